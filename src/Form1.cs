using System;
using System.Security.Cryptography;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.IO;
using System.Text.RegularExpressions;
using System.ComponentModel;
using WindowsGenuine_ISOVerifier.Properties;



namespace Md5Creator
{
	public partial class Form1 : Form
    {
        private Stopwatch stopWatch = new Stopwatch();
        private IdentifikatorJezika identifikator = new IdentifikatorJezika();

        // Handed to and from the Shej dialog: its result, the mode (textBox24) and the algorithm (textBox28).
        public static string MyTextBoxValue1 = "";
        public static string MyTextBoxValue2 = "";
        public static string MyTextBoxValue3 = "";

        public Form1(string[] args)
        {
            InitializeComponent();
            // The file host's address prefix, so that a run can point it at another host.
            label37.Text = Environment.GetEnvironmentVariable("ISOVERIFIER_HOST") ?? label37.Text;
            enabledisable();
            enabledisable1();
            enabledisable2();
            if (label31.Text + label32.Text + label33.Text != "")
            {
                enabledToolStripMenuItem_Click_1(this, EventArgs.Empty);
            }
            // A file given on the command line (Explorer's "%1") opens ready to verify.
            if (args.Length > 0 && File.Exists(args[0]))
            {
                otvorifajl(args[0]);
            }
        }

        private void GenerateHashButton_Click(object sender, EventArgs e)
		{
            try
            {
                if(FileTextBox.Text == "" & textBox4.Text == "")
                {
                    MessageBox.Show("Please find path to the file!", "Windows and Office Genuine ISO Verifier", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                button6.Enabled = false;
                pictureBox3.Visible = true;
                GenerateHashButton.Image = null;
                textBox1.Visible = true;
                textBox11.Visible = false;
                progressBarEx1.Visible = true;
                label6.Visible = true;
                label7.Visible = true;
                ControlBox = false;
                button1.Visible = true;
                button2.Visible = false;
                btnClear.Text = "Exit";
                btnClear.Image = Resources.exit;
                textBox4.Focus();
                textBox4.Select(0, 0);
                panel2.Visible = true;
                panel2.BackgroundImage = Resources.SHAU;
                panel5.Visible = false;
                label3.Visible = true;
                mylabel.Visible = true;
                label11.Visible = true;
                label10.Visible = true;
                label10.Text = "Checksum calculating...";
                GenerateHashButton.Enabled = false;
                verifyiso.Enabled = false;
                verifyISOFileToolStripMenuItem.Enabled = false;
                SelectFileButton.Enabled = false;
                fajlToolStripMenuItem.Enabled = false;
                helpPomocToolStripMenuItem.Enabled = false;
                newVersionToolStripMenuItem.Enabled = false;
                windowToolStripMenuItem.Enabled = false;

                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                pictureBox12.Image = null;
                lblTitle6.Visible = false;
                lblTitle5.Visible = false;
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;

                BackgroundWorker.RunWorkerAsync(FileTextBox.Text);

                timer2.Enabled = true;
                timer2.Start();
                timer4.Enabled = true;
                timer4.Start();
                label23.Visible = true;
                label23.ForeColor = Color.DarkBlue;
                label25.Visible = true;

                stopWatch = new Stopwatch();
                mytimer.Enabled = true;
                stopWatch.Start();

                if (label20.Text == "1")
                {
                    textBox6.Visible = true;
                    textBox6.BackColor = Color.FromArgb(163, 195, 218);
                    textBox6.AutoSize = false;
                    textBox6.Size = new Size(186, 21);
                }
            }
            catch
            {

            }
        }

        private static bool SadrziBilo(string tekst, params string[] dijelovi)
        {
            foreach (string dio in dijelovi)
            {
                if (tekst.Contains(dio))
                    return true;
            }
            return false;
        }

        private void slike1()
        {
            try
            {
                if (textBox1.Lines.Length >= 1)
                {
                    string naziv = textBox1.Lines[0];

                    if (SadrziBilo(naziv, "ar-sa_", "ar_", "_ARABIC_", "ar-sa."))
                        pictureBox12.Image = Resources.AR;
                    if (SadrziBilo(naziv, "bg-bg_", "bg_", "_BULGARIAN_", "bg-bg."))
                        pictureBox12.Image = Resources.BG;
                    if (SadrziBilo(naziv, "zh-cn_", "sc_", "cn_", "_CHNSIMP_", "_zh-cn."))
                        pictureBox12.Image = Resources.CN;
                    if (SadrziBilo(naziv, "cs-cz_", "cz_", "_CZECH_", "cs-cz."))
                        pictureBox12.Image = Resources.CS;
                    if (SadrziBilo(naziv, "zh-tw_", "cht_", "ct_", "_CHNTRAD_", "zh-tw.", "tw_", "tc_"))
                        pictureBox12.Image = Resources.CT;
                    if (SadrziBilo(naziv, "hk_", "zh-hk_", "_HONGKONG_"))
                        pictureBox12.Image = Resources.HK;
                    if (SadrziBilo(naziv, "da-dk_", "da_", "_DANISH_", "da-dk."))
                        pictureBox12.Image = Resources.DA;
                    if (SadrziBilo(naziv, "de-de_", "de_", "_GERMAN_", "de-de."))
                        pictureBox12.Image = Resources.DE;
                    if (SadrziBilo(naziv, "el-gr_", "el_", "_GREEK_", "el-gr."))
                        pictureBox12.Image = Resources.EL;
                    if (SadrziBilo(naziv, "en-us_", "en_", "_ENGLISH_", "en-us.", "_en-us"))
                        pictureBox12.Image = Resources.EN;
                    if (SadrziBilo(naziv, "en-gb_", "_Eng_Intl_", "_UNITED_KINGDOM_", "en-gb."))
                        pictureBox12.Image = Resources.GB;
                    if (SadrziBilo(naziv, "es-es_", "es-mx_", "es_", "_SPANISH_", "_SPANISH_LATAM_", "es-es.", "es-mx."))
                        pictureBox12.Image = Resources.ES;
                    if (SadrziBilo(naziv, "et-ee_", "et_", "_ESTONIAN_", "et-ee."))
                        pictureBox12.Image = Resources.ET;
                    if (SadrziBilo(naziv, "fi-fi_", "fi_", "_FINNISH_", "fi-fi."))
                        pictureBox12.Image = Resources.FI;
                    if (SadrziBilo(naziv, "fr-ca_", "fr-fr_", "fr_", "_FRENCH_", "_FRENCHCANADIAN_", "fr-fr.", "fr-ca."))
                        pictureBox12.Image = Resources.FR;
                    if (SadrziBilo(naziv, "he-il_", "he_", "_HEBREW_", "he-il."))
                        pictureBox12.Image = Resources.HE;
                    if (SadrziBilo(naziv, "hi-in_", "hi_", "_HINDI_", "hi-in."))
                        pictureBox12.Image = Resources.HI;
                    if (SadrziBilo(naziv, "hr-hr_", "hr_", "_CROATIAN_", "hr-hr."))
                        pictureBox12.Image = Resources.HR;
                    if (SadrziBilo(naziv, "hu-hu_", "hu_", "_HUNGARIAN_", "hu-hu."))
                        pictureBox12.Image = Resources.HU;
                    if (SadrziBilo(naziv, "id-id_", "id_", "_INDONESIAN_", "id-id."))
                        pictureBox12.Image = Resources.ID;
                    if (SadrziBilo(naziv, "it-it_", "it_", "_ITALIAN_", "it-it."))
                        pictureBox12.Image = Resources.IT;
                    if (SadrziBilo(naziv, "ja-jp_", "ja_", "_JAPANESE_", "ja-jp."))
                        pictureBox12.Image = Resources.JA_1;
                    if (SadrziBilo(naziv, "kk-kz_", "kk_", "_KAZAKH_", "kk-kz."))
                        pictureBox12.Image = Resources.KK;
                    if (SadrziBilo(naziv, "ko-kr_", "ko_", "_KOREAN_", "ko-kr."))
                        pictureBox12.Image = Resources.KO;
                    if (SadrziBilo(naziv, "lt-lt_", "lt_", "_LITHUANIAN_", "lt-lt."))
                        pictureBox12.Image = Resources.LT;
                    if (SadrziBilo(naziv, "lv-lv_", "lv_", "_LATVIAN_", "lv-lv."))
                        pictureBox12.Image = Resources.LV;
                    if (SadrziBilo(naziv, "ms-my_", "ms_", "_MALAY_", "ms-my."))
                        pictureBox12.Image = Resources.MS;
                    if (SadrziBilo(naziv, "nl-nl_", "nl_", "_DUTCH_", "nl-nl."))
                        pictureBox12.Image = Resources.NL;
                    if (SadrziBilo(naziv, "nb-no_", "nb_", "_NORWEGIAN_", "nb-no."))
                        pictureBox12.Image = Resources.NO;
                    if (SadrziBilo(naziv, "pl-pl_", "pl_", "_POLISH_", "pl-pl."))
                        pictureBox12.Image = Resources.PL;
                    if (SadrziBilo(naziv, "pt-pt_", "pt_", "_PORTUGUESE_", "pt-pt."))
                        pictureBox12.Image = Resources.PT;
                    if (SadrziBilo(naziv, "pt-br_", "br_", "_BRAZILIAN_", "pt-br."))
                        pictureBox12.Image = Resources.BR;
                    if (SadrziBilo(naziv, "ro-ro_", "ro_", "_ROMANIAN_", "ro-ro."))
                        pictureBox12.Image = Resources.RO;
                    if (SadrziBilo(naziv, "ru-ru_", "ru_", "_RUSSIAN_", "ru-ru."))
                        pictureBox12.Image = Resources.RU;
                    if (SadrziBilo(naziv, "sk-sk_", "sk_", "_SLOVAK_", "sk-sk."))
                        pictureBox12.Image = Resources.SK;
                    if (SadrziBilo(naziv, "sl-si_", "sl_", "_SLOVENIAN_", "sl-si."))
                        pictureBox12.Image = Resources.SL;
                    if (SadrziBilo(naziv, "sr-latn-rs_", "sr_", "_SERBIAN_LATIN_", "sr-latn-rs."))
                        pictureBox12.Image = Resources.SR;
                    if (SadrziBilo(naziv, "sv-se_", "sv_", "_SWEDISH_", "sv-se."))
                        pictureBox12.Image = Resources.SV;
                    if (SadrziBilo(naziv, "tr-tr_", "tr_", "_TURKISH_", "tr-tr."))
                        pictureBox12.Image = Resources.TR;
                    if (SadrziBilo(naziv, "uk-ua_", "uk_", "_UKRAINIAN_", "uk-ua."))
                        pictureBox12.Image = Resources.UK;
                    if (SadrziBilo(naziv, "vi-vn_", "vi_", "_VIETNAMESE_", "vi-vn."))
                        pictureBox12.Image = Resources.VI;
                }
                else
                {
                    pictureBox12.Image = null;
                }
            }
            catch
            {

            }
        }

        private void eval1()
        {
            try
            {
                if (textBox1.Lines.Length != 0)
                {
                    string[] linije = textBox1.Lines;
                    if (SadrziBilo(linije[0], "_EVAL_", "_Eval_", "_eval_", "_Evaluation_", "_evaluation_", "_EVALUATION_",
                        "_CLIENTENTERPRISEEVAL_", "_Cliententerpriseeval_", "_cliententerpriseeval_"))
                    {
                        linije[0] = linije[0].Replace("MSDN", "EVAL");
                        textBox1.Lines = linije;
                        lblTitle6.Text = "GENUINE (EVAL)";
                    }
                }
            }
            catch
            {

            }
        }

        private void eval()
        {
            try
            {
                if (textBox1.Lines.Length != 0)
                {
                    string[] linije = textBox1.Lines;
                    string naziv = linije[0];
                    string malaSlova = naziv.ToLower();

                    if (malaSlova.Contains("_eval_") || malaSlova.Contains("_evaluation_") || malaSlova.Contains("eval") || malaSlova.Contains("_cliententerpriseeval_"))
                    {
                        linije[0] = ZamijeniIgnorisuciSlova(naziv, "MSFT", "EVAL");
                        lblTitle6.Text = "GENUINE (EVAL)";
                    }
                    else if (malaSlova.Contains("sw_dvd5") || malaSlova.Contains("sw_dvd9"))
                    {
                        linije[0] = ZamijeniIgnorisuciSlova(naziv, "MSFT", "VLSC");
                        lblTitle6.Text = "GENUINE (VLSC)";
                    }
                    else if (malaSlova.Contains("_oem_") || malaSlova.Contains("grmcxfreo_"))
                    {
                        linije[0] = ZamijeniIgnorisuciSlova(naziv, "MSFT", "OEM");
                        lblTitle6.Text = "GENUINE  (OEM)";
                    }
                    else if (malaSlova.Contains("_retail_"))
                    {
                        linije[0] = ZamijeniIgnorisuciSlova(naziv, "MSFT", "RETAIL");
                    }
                    else if (malaSlova.Contains("_english_") || malaSlova.Contains("win11_") || malaSlova.Contains("win10_") ||
                             malaSlova.Contains("windows_") || malaSlova.Contains("office_") ||
                             Regex.IsMatch(naziv, "[a-z]{2}-[a-z]{2,4}_", RegexOptions.IgnoreCase) ||
                             Regex.IsMatch(naziv, "(?<=^|\\s)[a-z]{2}_", RegexOptions.IgnoreCase))
                    {
                        linije[0] = ZamijeniIgnorisuciSlova(naziv, "MSFT", "MSDN");
                        lblTitle6.Text = "GENUINE (MSDN)";
                    }

                    textBox1.Lines = linije;
                }
            }
            catch
            {

            }
        }

        private string ZamijeniIgnorisuciSlova(string izvor, string staMijenjas, string saCimMijenjas)
        {
            return Regex.Replace(izvor, Regex.Escape(staMijenjas), saCimMijenjas, RegexOptions.IgnoreCase);
        }

        private void slike()
        {
            if (textBox1.Lines.Length != 0 && !string.IsNullOrWhiteSpace(textBox1.Lines[0]))
            {
                string naziv = textBox1.Lines[0];
                identifikator.PostaviZastavu(naziv, pictureBox12);
                return;
            }
            pictureBox12.Image = null;
        }

        private void FileTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (FileTextBox.Text == "")
                {
                    if (panel1.BackgroundImage != null)
                        panel1.BackgroundImage.Dispose();
                    panel1.BackgroundImage = null;
                    panel1.Visible = false;
                    textBox29.Text = "";
                    openFileLocationToolStripMenuItem2.Enabled = false;
                }
                if (FileTextBox.Text != "")
                {
                    openFileLocationToolStripMenuItem2.Enabled = true;
                }
                if (radioButton1.Checked)
                {
                    verifyiso.Enabled = File.Exists(FileTextBox.Text);
                }
                if (radioButton2.Checked)
                {
                    verifyISOFileToolStripMenuItem.Enabled = File.Exists(FileTextBox.Text);
                }
            }
            catch
            {

            }
        }

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            long totalRead = 0;
            using (Stream stream = File.OpenRead((string)e.Argument))
            using (HashAlgorithm sha1 = SHA1.Create())
            {
                long length = stream.Length;
                byte[] buffer = new byte[4096];
                Stopwatch elapsed = new Stopwatch();
                elapsed.Start();
                long lastReport = 0;

                int bytesRead = stream.Read(buffer, 0, buffer.Length);
                totalRead += bytesRead;

                do
                {
                    if (BackgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    int previousRead = bytesRead;
                    byte[] previousBuffer = buffer;
                    buffer = new byte[4096];
                    bytesRead = stream.Read(buffer, 0, buffer.Length);
                    totalRead += bytesRead;

                    if (bytesRead == 0)
                        sha1.TransformFinalBlock(previousBuffer, 0, previousRead);
                    else
                        sha1.TransformBlock(previousBuffer, 0, previousRead, previousBuffer, 0);

                    double fraction = length > 0 ? (double)totalRead / length : 1;
                    TimeSpan remaining = TimeSpan.Zero;
                    if (fraction > 0)
                    {
                        long ticks = elapsed.Elapsed.Ticks;
                        long left = (long)(ticks / fraction) - ticks;
                        remaining = TimeSpan.FromTicks(left < 0 ? 0 : left);
                    }
                    string status = string.Format("{0:hh\\:mm\\:ss} remaining", remaining);

                    if (elapsed.ElapsedMilliseconds > lastReport + 200 || bytesRead == 0 || totalRead < 50000)
                    {
                        lastReport = elapsed.ElapsedMilliseconds;
                        BackgroundWorker.ReportProgress((int)(fraction * 100), status);
                    }
                } while (bytesRead != 0);

                elapsed.Stop();
                e.Result = sha1.Hash;
            }
        }
    }
}
