/*
 * Backs the main form's verifying screens: it fetches the hash base and the newest version number
 * from a file host, looks a computed hash up in that base, formats file sizes while hashing, fills
 * the rename fields and adds or removes the Explorer context-menu entries in the registry. A
 * finished SHA-1 worker turns its bytes into hex; Hashonline1 makes sure the base exists; trazi
 * puts the matching result line in textBox1; and sha1sha256 appends the other algorithm's hash,
 * which also runs textBox1_TextChanged. Shared state ties the steps together: every URL starts
 * with label37.Text, and novaverzija reads the version line that provjera leaves in textBox5. The
 * network, base-file and registry steps here catch their exceptions and carry on, so a failure
 * shows only as blank labels or an unchanged screen.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        // The hash base that Downloadsha256 saves and searchsha256 / searchsha256a read.
        private readonly string baza = Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys";

        // Where the file host serves the base, the newest version number and the new program.
        private const string bazaId = "drive.google.com/uc?export=download&id=FILE_ID_PLACEHOLDER";
        /// <summary>
        /// None of these ids carries a scheme or host prefix; every use puts label37.Text in front,
        /// so that label must hold the start of the address before any download runs.
        /// </summary>
        private const string verzijaId = "drive.google.com/uc?export=download&id=VERSION_ID_PLACEHOLDER";
        private const string programId = "drive.google.com/uc?export=download&id=PROGRAM_ID_PLACEHOLDER";

        // Explorer's context-menu entry that starts this program with the file ("%1").
        private const string meni = @"\shell\WindowsGenuineISOVerifier";

        /// <summary>
        /// Makes sure the base is there before a lookup: after deletesve it is fetched again.
        /// </summary>
        private void Hashonline1()
        {
            try
            {
                if (!File.Exists(baza))
                {
                    // The download is synchronous, so the caller waits until the whole base is
                    // written. If fetching or writing fails, the catch hides it, and the lookups
                    // that follow simply find nothing.
                    new WebClient().DownloadFile(label37.Text + bazaId, baza);
                }
            }
            catch { }
        }

        private void HashSHA1()
        {
            // Forty hex characters are the 20 bytes of a SHA-1 digest. Any other length skips the
            // lookup and leaves textBox1 as it is.
            if (txtSHA1HashData.TextLength == 40)
            {
                trazi();
            }
        }

        private void HashSHA256()
        {
            // Sixty-four hex characters are the 32 bytes of a SHA-256 digest.
            if (txtSHA1HashData.TextLength == 64)
            {
                trazi();
            }
        }

        /// <summary>
        /// Finds txtSHA1HashData in the base, first as a hash line followed by its result line, then
        /// as one line holding the result and the hash.
        /// </summary>
        private void trazi()
        {
            // An empty textBox1 is read as "not found", so textBox1 must be cleared before trazi
            // runs. Otherwise an earlier result would count as a match and block the second search
            // form.
            searchsha256();
            if (textBox1.Text == "")
            {
                searchsha256a();
            }
            if (textBox1.Text != "")
            {
                lblTitle6.Text = "GENUINE (MSFT)";
            }
        }

        /// <summary>
        /// Adds the other algorithm's hash as the second line of textBox1. Every image stands in the
        /// base under both its hashes with the same result line.
        /// </summary>
        private void sha1sha256()
        {
            try
            {
                // The method expects exactly the single result line that trazi wrote. Zero lines,
                // or a second hash already appended, stops it, so calling it twice adds nothing.
                if (textBox1.Lines.Length != 1)
                {
                    return;
                }
                string naziv = textBox1.Lines[0].Trim();
                // The wanted length belongs to the other algorithm. For example, a 40-character
                // SHA-1 input asks for a 64-character SHA-256 line.
                int duzina = txtSHA1HashData.TextLength == 40 ? 64 : 40;
                string[] linije = File.ReadAllLines(baza);
                for (int i = 0; i < linije.Length; i++)
                {
                    string drugi = "";
                    // The first form is a line equal to the result, whose preceding line is a
                    // hash. The i > 0 test keeps the first line from reading index -1.
                    if (i > 0 && linije[i].Trim() == naziv)
                    {
                        drugi = linije[i - 1].Trim();
                    }
                    else if (linije[i].StartsWith(naziv))
                    {
                        // The second form is a line that starts with the result; whatever follows
                        // it, trimmed, is taken as the hash.
                        drugi = linije[i].Substring(naziv.Length).Trim();
                    }
                    // Entries give this image's hash under both algorithms. The same-algorithm
                    // hash has the wrong length, so it is passed over and the scan goes on.
                    // Example: with a SHA-1 input, a 40-character match is skipped, and the first
                    // 64-character one is appended as "SHA256: …".
                    if (drugi.Length == duzina)
                    {
                        // AppendText raises textBox1_TextChanged again, but Lines[0] is still the
                        // result line, so the rename fields keep the same name.
                        textBox1.AppendText(Environment.NewLine + (duzina == 64 ? "SHA256: " : "SHA1: ") + drugi);
                        return;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The single-file check shows a found image as MSDN until eval() finds its kind.
        /// </summary>
        private void samomsdn()
        {
            if (textBox1.Text != "")
            {
                lblTitle6.Text = "GENUINE (MSDN)";
            }
        }

        private void deletesve()
        {
            try
            {
                // Once the file is gone, the next Hashonline1 fetches a fresh base.
                if (File.Exists(baza))
                {
                    File.Delete(baza);
                }
            }
            catch { }
        }

        private void drajvsve()
        {
            Downloadsha256();
        }

        /// <summary>
        /// Reads the newest version from the file host into textBox5; a newer one shows the
        /// new-version menu through timer3.
        /// </summary>
        private void provjera()
        {
            // The installed version is written first, so that after a failed fetch textBox5 still
            // holds a usable version line and no update is signalled.
            textBox5.Text = textBox3.Text;
            try
            {
                // Trim drops the surrounding whitespace and trailing line break from the served
                // text before it is compared.
                textBox5.Text = new WebClient().DownloadString(label37.Text + verzijaId).Trim();
                // Only the first line is compared, and only as text. Any difference at all starts
                // timer3, not just a higher number.
                if (textBox5.Lines[0] != textBox3.Text)
                {
                    timer3.Start();
                }
            }
            catch { }
        }

        private void enable()
        {
            GenerateHashButton.Enabled = true;
            GenerateHashButton1.Enabled = true;
            button2.Enabled = true;
            button4.Enabled = true;
            editToolStripMenuItem.Enabled = true;
        }

        private void disable()
        {
            GenerateHashButton.Enabled = false;
            GenerateHashButton1.Enabled = false;
            button2.Enabled = false;
            button4.Enabled = false;
            editToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Downloads the new program beside this one, in the manner of Downloadsha256.
        /// </summary>
        private void Download()
        {
            try
            {
                // The buttons and the edit menu stay disabled while the file downloads.
                // CompletedProgram re-enables them on finish, and the catch below does so if the
                // download cannot start.
                disable();
                progressBarEx2.Visible = true;
                WebClient wc = new WebClient();
                wc.DownloadFileCompleted += new AsyncCompletedEventHandler(CompletedProgram);
                wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged256);
                // The catch only sees failures raised while starting, such as a bad address or an
                // empty textBox5 inside novaverzija. Errors during the transfer arrive later as
                // e.Error in CompletedProgram.
                wc.DownloadFileAsync(new Uri(label37.Text + programId), novaverzija());
            }
            catch
            {
                enable();
                progressBarEx2.Visible = false;
            }
        }

        // The mirrors serve the same program file.
        private void Download1()
        {
            Download();
        }

        private void DownloadA1()
        {
            Download();
        }

        private void DownloadA2()
        {
            Download();
        }

        private string novaverzija()
        {
            // The version text becomes part of the file name. This runs once for the download
            // target and again for the message, so both paths match only while textBox5 stays
            // unchanged.
            return Path.GetDirectoryName(Application.ExecutablePath) + "/WindowsGenuine_ISOVerifier v." + textBox5.Lines[0] + ".exe";
        }

        private void CompletedProgram(object sender, AsyncCompletedEventArgs e)
        {
            // The button state, progress bar, title and status are all reset whatever the outcome,
            // before the user is told the result.
            progressBarEx2.Visible = false;
            enable();
            this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
            label4.Text = "Ready";
            // A null Error means the whole file was written to the path built by novaverzija.
            if (e.Error == null)
            {
                MessageBox.Show("The new version is saved as:\r\n" + novaverzija(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Download failed!\r\n" + e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // ---------- Sizes while hashing: label14 bytes done, label21 KB, label22 MB, label23 text.
        private static string velicina(long bajtova)
        {
            // The units are binary: 1073741824 is 2^30 and 1048576 is 2^20. For example, 1,500,000
            // bytes gives "1.43 MB", and 0 gives "0.00 KB". The decimal separator follows the
            // current culture.
            if (bajtova >= 1073741824)
            {
                return String.Format("{0:0.00} GB", bajtova / 1073741824d);
            }
            if (bajtova >= 1048576)
            {
                return String.Format("{0:0.00} MB", bajtova / 1048576d);
            }
            return String.Format("{0:0.00} KB", bajtova / 1024d);
        }

        private void FileSize2()
        {
            try
            {
                label24.Text = velicina(new FileInfo(FileTextBox.Text).Length);
            }
            catch { }
        }

        private void total()
        {
            try
            {
                // Progress is treated as a percent of the file's length. The multiplication comes
                // before the division so that precision is kept: 4,000,000,000 bytes at 25 gives
                // 1,000,000,000.
                label14.Text = (new FileInfo(FileTextBox.Text).Length * progressBarEx1.Value / 100).ToString();
            }
            catch { }
        }

        private void total1()
        {
            long bajtova;
            // This reads what total left in label14, so total must run first; text that is not a
            // number leaves both labels unchanged.
            if (long.TryParse(label14.Text, out bajtova))
            {
                // Integer division truncates: 1,000,000,000 bytes shows as 976562 KB and 953 MB.
                label21.Text = (bajtova / 1024).ToString();
                label22.Text = (bajtova / 1048576).ToString();
            }
        }

        private void total2()
        {
            long bajtova;
            if (long.TryParse(label14.Text, out bajtova))
            {
                // The same 1,000,000,000 bytes reads here as "953.67 MB".
                label23.Text = velicina(bajtova);
            }
        }

        // ---------- Choosing files
        private const string filter = "Image files (*.iso;*.img;*.esd;*.exe)|*.iso;*.img;*.esd;*.exe|All files (*.*)|*.*";

        private void opensingle()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = filter;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's Cancel leaves the current file untouched.
                    otvorifajl(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Puts a file on the single-file screen, ready to verify.
        /// </summary>
        private void otvorifajl(string putanja)
        {
            FileTextBox.Text = putanja;
            textBox4.Text = Path.GetFileName(putanja);
            textBox29.Text = "        " + putanja;
            // ExtractAssociatedIcon throws for a path that does not exist, and nothing here
            // catches that, so the path must name an existing file.
            panel1.BackgroundImage = Icon.ExtractAssociatedIcon(putanja).ToBitmap();
            panel1.Visible = true;
            // This fills label24 with the size of the file just chosen.
            FileSize2();
        }

        /// <summary>
        /// Adds one listView1 row per chosen file: folder, name, size, extension, size in GB for
        /// ukupno, created.
        /// </summary>
        private void openmultiple()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = filter;
                dialog.Multiselect = true;
                // Cancel returns before timer10 starts, so the list is left as it was.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                foreach (string putanja in dialog.FileNames)
                {
                    FileInfo fajl = new FileInfo(putanja);
                    // The GB column uses decimal and the invariant culture, so it always has a dot
                    // and two places, for example 3221225472 bytes becomes "3.00". The size column
                    // uses velicina instead.
                    ListViewItem red = new ListViewItem(new string[] { fajl.DirectoryName, fajl.Name, velicina(fajl.Length), fajl.Extension, (fajl.Length / 1073741824m).ToString("0.00", CultureInfo.InvariantCulture), fajl.CreationTime.ToString() });
                    int vrsta = Array.IndexOf(new string[] { ".iso", ".img", ".esd", ".exe" }, fajl.Extension.ToLower());
                    // The extension is lowercased first, so ".ISO" still gets image 0. Extensions
                    // outside the four known ones get image 4.
                    red.ImageIndex = vrsta < 0 ? 4 : vrsta;
                    listView1.Items.Add(red);
                }
                timer10.Start();
            }
        }

        // ---------- Rename: the result line cut down to the original file name
        /// <summary>
        /// Single-file screen: the rename fields follow the result in textBox1.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The fields are filled only while checkMultipleISOToolStripMenuItem is enabled and a
            // file has been chosen; otherwise they keep their old values.
            if (checkMultipleISOToolStripMenuItem.Enabled && FileTextBox.Text != "")
            {
                textBox8.Text = FileTextBox.Text;
                textBox17.Text = Path.GetDirectoryName(FileTextBox.Text);
                textBox9.Text = textBox4.Text;
                // With an empty result there are no lines, so rename stays disabled and all three
                // name boxes become blank.
                renameToolStripMenuItem.Enabled = textBox1.Lines.Length > 0;
                textBox19.Text = textBox1.Lines.Length > 0 ? textBox1.Lines[0] : "";
                textBox18.Text = textBox19.Text;
                textBox10.Text = textBox19.Text;
            }
        }

        private void removebefore()
        {
            // The text must contain a ':'. With none, LastIndexOf gives -1 and Substring throws.
            // The colon itself is kept: "Edition: name.iso " becomes ": name.iso".
            textBox19.Text = textBox19.Text.Substring(textBox19.Text.LastIndexOf(':')).TrimEnd();
        }

        private void removebefore1()
        {
            int crta = textBox19.Text.IndexOf("- ");
            // A "- " at index 0, or none at all, leaves the text unchanged. Otherwise the text
            // from the first "- " on is kept: "abc - x.iso" becomes "- x.iso".
            if (crta > 0)
            {
                textBox19.Text = textBox19.Text.Substring(crta).TrimEnd();
            }
        }

        // ---------- SHA-1 single check
        /// <summary>
        /// Looks the SHA-1 hash up as BackgroundWorker3_RunWorkerCompleted does (its empty twins
        /// Hash1.. aside), then ends on the result screen of the SHA-256 check.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reading e.Result throws when the worker failed or was cancelled, so the bytes are
            // touched only inside this check.
            if (!e.Cancelled && e.Error == null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in (byte[])e.Result)
                {
                    // Each byte becomes two uppercase hex digits, so 20 SHA-1 bytes give the 40
                    // characters that HashSHA1 accepts.
                    sb.AppendFormat("{0:X2}", b);
                }
                txtSHA1HashData.Text = sb.ToString();
                // The order matters: the base must exist before the lookup, and the lookup must
                // fill textBox1 before sha1sha256 can add the second hash.
                Hashonline1();
                HashSHA1();
                sha1sha256();
            }
            // The SHA-256 completion handler runs even after cancel or error, so both checks end
            // on the same result screen.
            BackgroundWorker2_RunWorkerCompleted(sender, e);
            if (!e.Cancelled && e.Error == null)
            {
                // This comes after the shared handler so that its title replaces whatever that
                // handler set.
                this.Text = "Successfully verified...100% \\SHA-1-Done! \\Comparison-Done!";
            }
        }

        private void izlaz_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ---------- Program on the Explorer context menu (.iso, .esd, .exe)
        private void napravi(string kljuc, string vrijednost)
        {
            try
            {
                // CreateSubKey also creates any missing parent keys, so the command key can be
                // written whether or not its menu key already exists.
                using (RegistryKey k = Registry.ClassesRoot.CreateSubKey(@"SystemFileAssociations\" + kljuc))
                {
                    // The empty name sets the key's default value, which is the menu text or the
                    // command line.
                    k.SetValue("", vrijednost);
                }
            }
            catch { }
        }

        private void obrisikljuc(string kljuc)
        {
            try
            {
                // With false as the second argument, a missing key is not an error. Deleting a
                // menu key also removes its command subkey.
                Registry.ClassesRoot.DeleteSubKeyTree(@"SystemFileAssociations\" + kljuc, false);
            }
            catch { }
        }

        // Removes a key that ON created and that nothing else uses any more.
        private void obrisiprazan(string kljuc)
        {
            try
            {
                using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(@"SystemFileAssociations\" + kljuc))
                {
                    // Only an existing key with no subkeys and no values is removed, so keys
                    // another program still uses stay. The using block closes the key before the
                    // delete below.
                    if (k == null || k.SubKeyCount > 0 || k.ValueCount > 0)
                    {
                        return;
                    }
                }
                Registry.ClassesRoot.DeleteSubKey(@"SystemFileAssociations\" + kljuc, false);
            }
            catch { }
        }

        private string registrovan(string vrsta)
        {
            try
            {
                using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(@"SystemFileAssociations\" + vrsta + meni + @"\command"))
                {
                    // The result is the extension when its command key exists and an empty string
                    // otherwise, so the labels show either the type or nothing.
                    return k == null ? "" : vrsta;
                }
            }
            catch
            {
                return "";
            }
        }

        private void iso()
        {
            napravi(".iso" + meni, "Verify with Windows and Office Genuine ISO Verifier");
        }

        private void esd()
        {
            napravi(".esd" + meni, "Verify with Windows and Office Genuine ISO Verifier");
        }

        private void exe1()
        {
            napravi(".exe" + meni, "Verify with Windows and Office Genuine ISO Verifier");
        }

        private void checkE()
        {
            // Explorer replaces "%1" with the clicked file. The quotes keep paths with spaces
            // whole, both for this program and for that file.
            napravi(".iso" + meni + @"\command", "\"" + Application.ExecutablePath + "\" \"%1\"");
        }

        private void verifyE()
        {
            napravi(".esd" + meni + @"\command", "\"" + Application.ExecutablePath + "\" \"%1\"");
        }

        private void provjerE()
        {
            napravi(".exe" + meni + @"\command", "\"" + Application.ExecutablePath + "\" \"%1\"");
        }

        private void deleteiso1()
        {
            obrisikljuc(".iso" + meni);
        }

        private void deleteesd1()
        {
            obrisikljuc(".esd" + meni);
        }

        private void deleteexe()
        {
            obrisikljuc(".exe" + meni);
        }

        private void deletecheck()
        {
            obrisikljuc(".iso" + meni + @"\command");
        }

        private void deleteverify()
        {
            obrisikljuc(".esd" + meni + @"\command");
        }

        private void deleteprovjer()
        {
            obrisikljuc(".exe" + meni + @"\command");
        }

        private void obrisi()
        {
            obrisiprazan(@".iso\shell");
            // The shell key is tried first, so that once it is removed the extension key may
            // itself be empty. If another entry remains, both keys stay.
            obrisiprazan(".iso");
        }

        private void obrisi1()
        {
            obrisiprazan(@".esd\shell");
            obrisiprazan(".esd");
        }

        private void obrisi2()
        {
            obrisiprazan(@".exe\shell");
            obrisiprazan(".exe");
        }

        // label31..33 show which file types start this program from Explorer.
        private void enabledisable()
        {
            // This reflects the command key only, so an entry whose command was removed reads as
            // not registered.
            label31.Text = registrovan(".iso");
        }

        private void enabledisable1()
        {
            label32.Text = registrovan(".esd");
        }

        private void enabledisable2()
        {
            label33.Text = registrovan(".exe");
        }

        // ---------- The SHA-1 twins of Hash_1.. and dodatak_..
        private void Hash1()
        {

        }
        private void Hash1a()
        {

        }
        private void Hash2()
        {

        }
        private void Hash2a()
        {

        }
        private void Hash3()
        {

        }
        private void Hash4()
        {

        }
        private void Hash5()
        {

        }
        private void Hash5a()
        {

        }
        private void Hash6()
        {

        }
        private void Hash7()
        {

        }
        private void Hash8()
        {

        }
        private void Hash8a()
        {

        }
        private void Hash9()
        {

        }
        private void Hash10()
        {

        }
        private void Hash10a()
        {

        }
        private void Hash11()
        {

        }
        private void Hash12()
        {

        }
        private void Hash13()
        {

        }
        private void Hash14()
        {

        }
        private void Hash14a()
        {

        }
        private void Hash15()
        {

        }
        private void Hash16()
        {

        }
        private void Hash17()
        {

        }
        private void Hash18()
        {

        }
        private void Hash18a()
        {

        }
        private void Hash19()
        {

        }
        private void Hash20()
        {

        }
        private void Hash20a()
        {

        }
        private void Hash21()
        {

        }
        private void Hash22()
        {

        }
        private void Hash22a()
        {

        }
        private void Hash23()
        {

        }
        private void Hash24()
        {

        }
        private void Hash25()
        {

        }
        private void Hash25a()
        {

        }
        private void Hash26()
        {

        }
        private void Hash27()
        {

        }
        private void Hash28()
        {

        }
        private void Hash28a()
        {

        }
        private void Hash29()
        {

        }
        private void Hash30()
        {

        }
        private void Hash30a()
        {

        }
        private void Hash31()
        {

        }
        private void Hash32()
        {

        }
        private void Hash33()
        {

        }
        private void Hash33a()
        {

        }
        private void Hash34()
        {

        }
        private void Hash35()
        {

        }
        private void Hash35a()
        {

        }
        private void Hash36()
        {

        }
        private void Hash37()
        {

        }
        private void Hash38()
        {

        }
        private void Hash38a()
        {

        }
        private void Hash39()
        {

        }
        private void Hash40()
        {

        }
        private void Hash40a()
        {

        }
        private void Hash41()
        {

        }
        private void Hash42()
        {

        }
        private void Hash42a()
        {

        }
        private void Hash43()
        {

        }
        private void Hash44()
        {

        }
        private void Hash45()
        {

        }
        private void Hash45a()
        {

        }
        private void Hash46()
        {

        }
        private void Hash47()
        {

        }
        private void Hash48()
        {

        }
        private void Hash48a()
        {

        }
        private void Hash49()
        {

        }
        private void Hash50()
        {

        }
        private void Hash50a()
        {

        }
        private void Hash51()
        {

        }
        private void Hash52()
        {

        }
        private void Hash52a()
        {

        }
        private void Hash53()
        {

        }
        private void Hash53a()
        {

        }
        private void Hash54()
        {

        }
        private void dodatak()
        {

        }
        private void dodatak1()
        {

        }
        private void dodatak2()
        {

        }
        private void dodatak2a()
        {

        }
        private void dodatak2b()
        {

        }
    }
}
