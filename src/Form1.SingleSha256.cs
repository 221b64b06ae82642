/*
 * Computes a SHA-256 checksum of a chosen file on a BackgroundWorker, then looks up the uppercase
 * hex result in a line-based hash list stored at the path in baza, and switches the form between a
 * "found" and a "not found" layout. A separate path downloads that list: Downloadsha256a starts a
 * WebClient transfer from label37.Text + bazaId into baza, and Completed256a either discards a
 * failed or empty file or restores the ready state. A verification starts in
 * GenerateHashButton1_Click or VerifyISOFileToolStripMenuItem_Click. These lock most controls and
 * pass FileTextBox.Text to backgroundWorker2. BackgroundWorker2_DoWork streams and hashes the
 * file, and BackgroundWorker2_RunWorkerCompleted writes the hex into txtSHA1HashData, runs a fixed
 * sequence of comparison calls and picks the layout from what textBox1 then holds. searchsha256
 * and searchsha256a share baza, txtSHA1HashData and textBox1, and the radio-button handlers swap
 * the controls between SHA-1 and SHA-256 mode.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using WindowsGenuine_ISOVerifier.Properties;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts an asynchronous download of the hash list and returns at once. disable() and the
        /// visible progressBarEx2 stay in effect until Completed256a restores them. If starting the
        /// download throws, the catch restores the controls only when a file already exists at
        /// baza, and it deletes that file first.
        /// </summary>
        private void Downloadsha256a()
        {
            try
            {
                disable();
                progressBarEx2.Visible = true;

                // Both handlers are attached before DownloadFileAsync is called, so no progress or
                // completion event can be raised before they are subscribed.
                WebClient wc = new WebClient();
                wc.DownloadFileCompleted += Completed256a;
                wc.DownloadProgressChanged += ProgressChanged256a;
                // The address is plain string concatenation of label37.Text and bazaId. Errors
                // thrown while setting up, such as a malformed URI, reach the catch below. Errors
                // during the transfer arrive later in Completed256a through e.Error.
                wc.DownloadFileAsync(new Uri(label37.Text + bazaId), baza);
            }
            catch
            {
                if (File.Exists(baza))
                {
                    File.Delete(baza);
                    enable();
                    progressBarEx2.Visible = false;
                }
            }

        }

        /// <summary>
        /// Copies WebClient's 0–100 percentage straight into the download progress bar, with no
        /// scaling.
        /// </summary>
        private void ProgressChanged256a(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBarEx2.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// The || short-circuits, so the file length is read only when the transfer reported no
        /// error. On an error or a zero-byte result, the partial file is deleted, so a later lookup
        /// in baza never reads an empty or broken list.
        /// </summary>
        private void Completed256a(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null || new FileInfo(baza).Length == 0)
            {
                if (File.Exists(baza))
                {
                    File.Delete(baza);
                }
                enable();
                progressBarEx2.Visible = false;
                return;
            }

            if (new FileInfo(baza).Length > 0)
            {
                progressBarEx2.Visible = false;
            }
            enable();
            // A successful download ends by clearing textBox2 and putting the title and the status
            // label back to their ready text.
            textBox2.Text = "";
            this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
            label4.Text = "Ready";
        }

        /// <summary>
        /// Returns the line at a 1-based LineNumber by reading lines from the start until that
        /// count is reached. For example, LineNumber 3 runs the loop for i = 0, 1, 2 and keeps the
        /// third line. It returns "" when the file is missing, LineNumber is 0 or negative, or
        /// reading throws. It returns null when the file has fewer lines than requested, because
        /// StreamReader.ReadLine yields null past the end. Each call reopens the file, so its cost
        /// grows with the line number.
        /// </summary>
        public string ReadLine(string FilePath, int LineNumber)
        {
            string Result = "";
            try
            {
                if (File.Exists(FilePath))
                {
                    using (StreamReader sr = new StreamReader(FilePath))
                    {
                        for (int i = 0; i < LineNumber; i++)
                        {
                            Result = sr.ReadLine();
                        }
                    }
                }
            }
            catch { /*ignored*/ }
            return Result;
        }

        private void searchsha256()
        {
            try
            {
                // Index is zero-based in Select, so adding 1 turns it into the 1-based numbering
                // that ReadLine expects.
                foreach (var number in File.ReadLines(baza)
                                         .Select((text, index) => new { text, lineNumber = index + 1 })
                                         .Where(x => x.text == this.txtSHA1HashData.Text))
                {
                    textBox1.Text = ReadLine(baza, number.lineNumber + 1);
                    lblTitle6.Text = textBox1.Text;
                }
            }
            catch { /*ignored*/ }
        }

        /// <summary>
        /// Alternative lookup for lists where the hash and its description share one line. Every
        /// line containing the hash as a substring overwrites textBox1, so the last matching line
        /// wins. An empty hash text is contained in every line and selects the file's last line.
        /// </summary>
        private void searchsha256a()
        {
            try
            {
                foreach (string line in File.ReadLines(baza))
                {
                    // lblTitle6 receives the whole matching line, before the trailing hash is
                    // stripped from textBox1 below.
                    if (line.Contains(txtSHA1HashData.Text))
                    {
                        textBox1.Text = line;
                        lblTitle6.Text = textBox1.Text;
                    }
                }

                // Removes the hash from the end of the kept line. For example, a line "Some
                // edition ABC…" ending in the 64-character hash becomes "Some edition " in
                // textBox1. If the hash appears elsewhere in the line, the text is kept unchanged.
                if (textBox1.Text.EndsWith(txtSHA1HashData.Text))
                {
                    textBox1.Text = textBox1.Text.Substring(0, textBox1.Text.Length - txtSHA1HashData.Text.Length);
                }
            }
            catch { /*ignored*/ }
        }

        /// <summary>
        /// Runs on the worker thread with the file path in e.Argument and hashes the file in
        /// 4096-byte chunks. It reads one chunk ahead, so it knows which chunk is the last one and
        /// can pass that chunk to TransformFinalBlock. An empty file still runs the loop once:
        /// TransformFinalBlock gets zero bytes, and the result is the SHA-256 of empty input.
        /// </summary>
        private void BackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            using (Stream file = File.OpenRead((string)e.Argument))

            using (HashAlgorithm hashAlgorithm = SHA256.Create())

            {
                // The length is read once, before hashing, and serves only as the denominator of
                // the progress fraction.
                long length = file.Length;
                long done = 0;
                byte[] oldBuffer = new byte[4096];
                Stopwatch elapsedTime = new Stopwatch();
                elapsedTime.Start();
                long lastReported = 0;

                // Primes the look-ahead. From here on, done counts bytes read, which is one chunk
                // ahead of the bytes actually hashed.
                int len = file.Read(oldBuffer, 0, oldBuffer.Length);
                done += len;

                do
                {
                    // Check for cancellation.
                    if (backgroundWorker2.CancellationPending)
                    {
                        // Returning here disposes the stream and the hash object through the using
                        // blocks. RunWorkerCompleted then sees e.Cancelled and leaves the UI
                        // untouched.
                        e.Cancel = true;

                        return;
                    }

                    // The chunk read on the previous pass moves into buffer to be hashed now. A
                    // fresh array takes the next read, so that data is never overwritten before it
                    // is hashed. Short reads are handled because oldLen, not the array size,
                    // limits each transform.
                    int oldLen = len;
                    byte[] buffer = oldBuffer;
                    oldBuffer = new byte[4096];
                    len = file.Read(oldBuffer, 0, oldBuffer.Length);
                    done += len;
                    // A zero-length read means the chunk in buffer is the last one, so it
                    // finalizes the hash. After this, hashAlgorithm.Hash becomes available and the
                    // loop condition ends the loop.
                    if (len == 0)
                    {
                        hashAlgorithm.TransformFinalBlock(buffer, 0, oldLen);
                    }
                    else
                    {
                        // The output arguments point back at the input buffer. TransformBlock
                        // copies the input there unchanged, so the content is not altered.
                        hashAlgorithm.TransformBlock(buffer, 0, oldLen, buffer, 0);
                    }

                    // Estimate remaining time
                    double fraction = length > 0 ? (double)done / length : 1;
                    // Remaining time is extrapolated linearly from elapsed ticks. For example, 25
                    // MB read of a 100 MB file after 10 s gives a fraction of 0.25, an estimated
                    // total of 40 s and a left value of 30 s, shown as "00:00:30 remaining". A
                    // negative estimate is clamped to zero, and a zero fraction leaves remaining
                    // at zero.
                    TimeSpan remaining = TimeSpan.Zero;
                    if (fraction > 0)
                    {
                        long elapsed = elapsedTime.Elapsed.Ticks;
                        long estimatedTotal = (long)(elapsed / fraction);
                        long estimatedLeft = estimatedTotal - elapsed;
                        remaining = TimeSpan.FromTicks(estimatedLeft < 0 ? 0 : estimatedLeft);
                    }
                    // The hh specifier shows only the hours component, so an estimate of a day or
                    // more wraps around.
                    string remainingText = string.Format("{0:hh\\:mm\\:ss} remaining", remaining);

                    // Limits UI updates to about one every 200 ms. It still always reports the
                    // final chunk and every chunk within the first 50,000 bytes, so small files
                    // and the start of large ones show progress at once. The percentage truncates,
                    // so 0.999 is reported as 99.
                    if (elapsedTime.ElapsedMilliseconds > lastReported + 200 || len == 0 || done < 50000)
                    {
                        lastReported = elapsedTime.ElapsedMilliseconds;
                        // Set progress.
                        backgroundWorker2.ReportProgress((int)(fraction * 100), remainingText);
                    }
                }
                while (len != 0);
                elapsedTime.Stop();

                // The 32-byte digest is handed to RunWorkerCompleted through e.Result.
                e.Result = hashAlgorithm.Hash;
            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. label20 keeps the last percentage as
        /// text, and both start handlers later compare it with "1". From 98 percent on, label23
        /// takes label24's text in navy.
        /// </summary>
        private void BackgroundWorker2_ProgressChanged(
            object sender, ProgressChangedEventArgs e)
        {
            this.textBox6.Visible = true;
            this.progressBarEx1.Value = e.ProgressPercentage;
            this.label3.Text = e.ProgressPercentage + "%";
            this.label20.Text = progressBarEx1.Value.ToString();
            this.label4.Text = "Operations are in progress, please wait....";

            if (this.progressBarEx1.Value >= 98)
            {
                this.label23.Text = label24.Text;
                this.label23.ForeColor = Color.Navy;
            }

            // UserState carries the "hh:mm:ss remaining" string built in DoWork.
            if (e.UserState != null)
            {
                string remaining = e.UserState.ToString();
                this.textBox6.Text =
                    "Status: " + e.ProgressPercentage + "% - " +
                    remaining;
            }
        }

        /// <summary>
        /// Checks cancellation and errors before reading e.Result, because
        /// RunWorkerCompletedEventArgs.Result throws when the work was cancelled or failed. On an
        /// error it first runs button1_Click with the same sender and args, then shows the
        /// exception message.
        /// </summary>
        private void BackgroundWorker2_RunWorkerCompleted(
            object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled) return;
            if (e.Error != null)
            {
                button1_Click(sender, e);
                MessageBox.Show(e.Error.Message, "Windows and Office Genuine ISO Verifier", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            StringBuilder result = new StringBuilder();
            label3.Visible = false;
            label4.Text = "";

            // Each byte becomes two uppercase hex digits, for example 0x0A gives "0A", so the
            // 32-byte digest gives 64 characters. The == match in searchsha256 is case-sensitive
            // and will not equal a lowercase entry in the list.
            foreach (byte b in (byte[])e.Result)
            {
                result.AppendFormat("{0:X2}", b);
            }

            txtSHA1HashData.Text = result.ToString();
            panel2.Visible = false;
            panel5.Visible = true;
            panel5.BackgroundImage = WindowsGenuine_ISOVerifier.Properties.Resources.SHA256C;
            progressBarEx1.Visible = true;
            if (progressBarEx1.Value == 99)
            {
                label3.Text = "100";
                label10.Text = "Compares...";
            }
            progressBarEx1.Value = 100;
            label3.Text = "100";
            label10.Text = "Compares...";
            panel3.Visible = true;
            // button1, btnClear and timer4 are switched off before the long comparison sequence
            // starts.
            button1.Enabled = false;
            btnClear.Enabled = false;
            timer4.Enabled = false;
            timer4.Stop();

            // The comparison calls run one after another on the UI thread in this fixed order. The
            // percentages set between them are hard-coded stage markers, not measured progress,
            // and the bar is restarted from 1 after the hashing phase. The layout chosen below
            // depends only on what textBox1 and txtSHA1HashData hold once these calls return.
            Hashonline1();
            Hash_1();
            progressBarEx1.Value = 1;
            label3.Text = "1%";
            label10.Text = "Compares...";
            Hash_1a();
            progressBarEx1.Value = 2;
            label3.Text = "2%";
            label10.Text = "Compares...";
            Hash_2();
            Hash_2a();
            progressBarEx1.Value = 4;
            label3.Text = "4%";
            label10.Text = "Compares...";
            Hash_3();
            progressBarEx1.Value = 6;
            label3.Text = "6%";
            label10.Text = "Compares...";
            Hash_4();
            progressBarEx1.Value = 8;
            label3.Text = "8%";
            label10.Text = "Compares...";
            Hash_5();
            Hash_5a();
            progressBarEx1.Value = 10;
            label3.Text = "10%";
            label10.Text = "Compares...";
            Hash_6();
            progressBarEx1.Value = 12;
            label3.Text = "12%";
            label10.Text = "Compares...";
            Hash_7();
            progressBarEx1.Value = 14;
            label3.Text = "14%";
            label10.Text = "Compares...";
            Hash_8();
            Hash_8a();
            progressBarEx1.Value = 16;
            label3.Text = "16%";
            label10.Text = "Compares...";
            Hash_9();
            progressBarEx1.Value = 18;
            label3.Text = "18%";
            label10.Text = "Compares...";
            Hash_10();
            Hash_10a();
            progressBarEx1.Value = 20;
            label3.Text = "20%";
            label10.Text = "Compares...";
            Hash_11();
            progressBarEx1.Value = 22;
            label3.Text = "22%";
            label10.Text = "Compares...";
            Hash_12();
            progressBarEx1.Value = 24;
            label3.Text = "24%";
            label10.Text = "Compares...";
            Hash_13();
            progressBarEx1.Value = 26;
            label3.Text = "26%";
            label10.Text = "Compares...";
            Hash_14();
            progressBarEx1.Value = 27;
            label3.Text = "27%";
            label10.Text = "Compares...";
            Hash_14a();
            progressBarEx1.Value = 28;
            label3.Text = "28%";
            label10.Text = "Compares...";
            Hash_15();
            progressBarEx1.Value = 30;
            label3.Text = "30%";
            label10.Text = "Compares...";
            Hash_16();
            progressBarEx1.Value = 32;
            label3.Text = "32%";
            label10.Text = "Compares...";
            Hash_17();
            progressBarEx1.Value = 34;
            label3.Text = "34%";
            label10.Text = "Compares...";
            Hash_18();
            Hash_18a();
            progressBarEx1.Value = 36;
            label3.Text = "36%";
            label10.Text = "Compares...";
            Hash_19();
            progressBarEx1.Value = 38;
            label3.Text = "38%";
            label10.Text = "Compares...";
            Hash_20();
            Hash_20a();
            progressBarEx1.Value = 40;
            label3.Text = "40%";
            label10.Text = "Compares...";
            Hash_21();
            progressBarEx1.Value = 42;
            label3.Text = "42%";
            label10.Text = "Compares...";
            Hash_22();
            Hash_22a();
            progressBarEx1.Value = 44;
            label3.Text = "44%";
            label10.Text = "Compares...";
            Hash_23();
            progressBarEx1.Value = 46;
            label3.Text = "46%";
            label10.Text = "Compares...";
            Hash_24();
            progressBarEx1.Value = 48;
            label3.Text = "48%";
            label10.Text = "Compares...";
            Hash_25();
            Hash_25a();
            progressBarEx1.Value = 50;
            label3.Text = "50%";
            label10.Text = "Compares...";
            Hash_26();
            progressBarEx1.Value = 52;
            label3.Text = "52%";
            label10.Text = "Compares...";
            Hash_27();
            progressBarEx1.Value = 54;
            label3.Text = "54%";
            label10.Text = "Compares...";
            Hash_28();
            Hash_28a();
            progressBarEx1.Value = 56;
            label3.Text = "56%";
            label10.Text = "Compares...";
            Hash_29();
            progressBarEx1.Value = 58;
            label3.Text = "58%";
            label10.Text = "Compares...";
            Hash_30();
            Hash_30a();
            progressBarEx1.Value = 60;
            label3.Text = "60%";
            label10.Text = "Compares...";
            Hash_31();
            progressBarEx1.Value = 62;
            label3.Text = "62%";
            label10.Text = "Compares...";
            Hash_32();
            progressBarEx1.Value = 64;
            label3.Text = "64%";
            label10.Text = "Compares...";
            Hash_33();
            Hash_33a();
            progressBarEx1.Value = 66;
            label3.Text = "66%";
            label10.Text = "Compares...";
            Hash_34();
            progressBarEx1.Value = 68;
            label3.Text = "68%";
            label10.Text = "Compares...";
            Hash_35();
            progressBarEx1.Value = 70;
            label3.Text = "70%";
            label10.Text = "Compares...";
            Hash_35a();
            progressBarEx1.Value = 71;
            label3.Text = "71%";
            label10.Text = "Compares...";
            Hash_36();
            progressBarEx1.Value = 72;
            label3.Text = "72%";
            label10.Text = "Compares...";
            Hash_37();
            progressBarEx1.Value = 74;
            label3.Text = "74%";
            label10.Text = "Compares...";
            Hash_38();
            Hash_38a();
            progressBarEx1.Value = 76;
            label3.Text = "76%";
            label10.Text = "Compares...";
            Hash_39();
            progressBarEx1.Value = 78;
            label3.Text = "78%";
            label10.Text = "Compares...";
            Hash_40();
            Hash_40a();
            progressBarEx1.Value = 80;
            label3.Text = "80%";
            label10.Text = "Compares...";
            Hash_41();
            progressBarEx1.Value = 82;
            label3.Text = "82%";
            label10.Text = "Compares...";
            Hash_42();
            Hash_42a();
            progressBarEx1.Value = 84;
            label3.Text = "84%";
            label10.Text = "Compares...";
            Hash_43();
            progressBarEx1.Value = 86;
            label3.Text = "86%";
            label10.Text = "Compares...";
            Hash_44();
            progressBarEx1.Value = 88;
            label3.Text = "88%";
            label10.Text = "Compares...";
            Hash_45();
            progressBarEx1.Value = 90;
            label3.Text = "90%";
            label10.Text = "Compares...";
            Hash_45a();
            progressBarEx1.Value = 91;
            label3.Text = "91%";
            label10.Text = "Compares...";
            Hash_46();
            progressBarEx1.Value = 92;
            label3.Text = "92%";
            label10.Text = "Compares...";
            Hash_47();
            progressBarEx1.Value = 94;
            label3.Text = "94%";
            label10.Text = "Compares...";
            Hash_48();
            progressBarEx1.Value = 95;
            label3.Text = "95%";
            label10.Text = "Compares...";
            Hash_48a();
            Hash_49();
            progressBarEx1.Value = 96;
            label3.Text = "96%";
            label10.Text = "Compares...";
            Hash_50();
            Hash_50a();
            progressBarEx1.Value = 97;
            label3.Text = "97%";
            label10.Text = "Compares...";
            Hash_51();
            progressBarEx1.Value = 98;
            label3.Text = "98%";
            label10.Text = "Compares...";
            Hash_52();
            Hash_52a();
            progressBarEx1.Value = 99;
            label3.Text = "99%";
            label10.Text = "Compares...";
            Hash_53();
            Hash_53a();
            Hash_54();
            dodatak_();
            dodatak_1();
            dodatak_2();
            dodatak_2a();
            dodatak_2b();
            HashSHA256();
            sha1sha256();
            progressBarEx1.Value = 100;
            label3.Text = "100%";
            label10.Text = "              Comparison...";
            samomsdn();
            SelectFileButton.Enabled = true;
            // textBox1 is set back to black and to a 10-point font before a layout is chosen. The
            // not-found branch then changes it to red at 13 points.
            textBox1.ForeColor = Color.Black;
            textBox1.Font = new Font(textBox1.Font, FontStyle.Regular);
            textBox1.Font = new Font(textBox1.Font.FontFamily, 10);

            panel3.Visible = false;
            panel6.Visible = true;
            button1.Enabled = true;
            GenerateHashButton1.Image = WindowsGenuine_ISOVerifier.Properties.Resources.anim1;
            deletesve();

            // An empty textBox1 after all the lookups means no match. This branch shows the
            // not-found layout, re-enables the menus and the mode controls, and returns, so
            // neither match block below runs.
            if (string.IsNullOrEmpty(textBox1.Text))
            {
                lblTitle5.Visible = true;
                lblTitle5.Text = "NOT GENUINE (MSFT)";
                textBox1.Text = "Hash is not found in base!";
                pictureBox12.Image = null;
                textBox1.ForeColor = Color.Red;
                textBox1.Font = new Font(textBox1.Font, FontStyle.Bold);
                textBox1.Font = new Font(textBox1.Font.FontFamily, 13);

                pictureBox2.Visible = true;
                pictureBox3.Visible = false;
                this.button1.Visible = false;
                this.button2.Visible = true;
                this.btnClear.Enabled = true;
                button7.Enabled = true;
                button7.Visible = true;
                button6.Visible = true;
                this.btnClear.Text = "Delete";
                this.btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.del;

                Cursor.Current = Cursors.Default;
                this.ControlBox = true;
                timer1.Enabled = true;
                this.progressBarEx1.Visible = true;
                progressBarEx1.Value = 100;
                this.label3.Visible = true;
                this.label3.Text = "100%";
                this.Text = "Successfully verified...100% \\SHA-256-Done! \\Comparison-Done!";
                this.label10.Visible = true;
                this.label10.Text = "              Comparison...";
                this.label11.Visible = false;
                this.mylabel.Visible = false;

                fajlToolStripMenuItem.Enabled = true;
                openIso.Enabled = true;
                deleteiso.Enabled = true;
                izlaz.Enabled = true;
                helpPomocToolStripMenuItem.Enabled = true;
                aboutAutorToolStripMenuItem.Enabled = true;
                infoUputstvoToolStripMenuItem.Enabled = true;
                newVersionToolStripMenuItem.Enabled = true;
                windowToolStripMenuItem.Enabled = true;
                osvezi.Enabled = true;
                radioButton1.Enabled = true;
                radioButton2.Enabled = true;
                mytimer.Enabled = false;
                mytimer.Stop();

                // Only the controls for the currently checked mode are re-enabled, and label2 is
                // set to name that algorithm.
                if (radioButton1.Checked == true)
                {
                    GenerateHashButton.Enabled = true;
                    verifyiso.Enabled = true;
                    label2.Text = "SHA-1";
                }

                if (radioButton2.Checked == true)
                {
                    GenerateHashButton1.Enabled = true;
                    verifyISOFileToolStripMenuItem.Enabled = true;
                    label2.Text = "SHA-256";
                }

                SelectFileButton.Enabled = true;
                button6.Enabled = true;
                deletesve();
                return;
            }

            // Runs whenever a hash string is present. It is independent of the next block, so for
            // one found result both blocks run, and deletesve, slike and eval are each called
            // twice.
            if (txtSHA1HashData.TextLength > 0)
            {
                radioButton1.Enabled = true;
                radioButton2.Enabled = true;

                if (radioButton1.Checked == true)
                {
                    GenerateHashButton.Enabled = true;
                    verifyiso.Enabled = true;
                    label2.Text = "SHA-1";
                }
                if (radioButton2.Checked == true)
                {
                    GenerateHashButton1.Enabled = true;
                    verifyISOFileToolStripMenuItem.Enabled = true;
                    label2.Text = "SHA-256";
                }

                btnClear.Enabled = true;
                deletesve();
                slike();
                eval();
            }

            // Match layout: it shows lblTitle6 and pictureBox1, restores the window controls and
            // menus, and turns btnClear back into the Delete button.
            if (textBox1.TextLength > 0)
            {
                lblTitle6.Visible = true;
                pictureBox3.Visible = false;
                pictureBox1.Visible = true;

                Cursor.Current = Cursors.Default;
                this.ControlBox = true;
                timer1.Enabled = true;
                this.progressBarEx1.Visible = true;
                progressBarEx1.Value = 100;
                this.label3.Visible = true;
                this.label3.Text = "100%";
                this.Text = "Successfully verified...100% \\SHA-256-Done! \\Comparison-Done!";
                this.label10.Visible = true;
                this.label10.Text = "              Comparison...";
                this.label11.Visible = false;
                this.mylabel.Visible = false;

                fajlToolStripMenuItem.Enabled = true;
                openIso.Enabled = true;
                deleteiso.Enabled = true;
                izlaz.Enabled = true;
                helpPomocToolStripMenuItem.Enabled = true;
                aboutAutorToolStripMenuItem.Enabled = true;
                infoUputstvoToolStripMenuItem.Enabled = true;
                newVersionToolStripMenuItem.Enabled = true;
                windowToolStripMenuItem.Enabled = true;
                osvezi.Enabled = true;

                if (radioButton1.Checked == true)
                {
                    GenerateHashButton.Enabled = true;
                    verifyiso.Enabled = true;
                    label2.Text = "SHA-1";
                }

                if (radioButton2.Checked == true)
                {
                    GenerateHashButton1.Enabled = true;
                    verifyISOFileToolStripMenuItem.Enabled = true;
                    label2.Text = "SHA-256";
                }

                SelectFileButton.Enabled = true;
                btnClear.Enabled = true;
                btnClear.Text = "Delete";
                btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.del;
                button7.Visible = true;
                button6.Visible = true;
                this.button1.Visible = false;
                this.button2.Visible = true;
                button6.Enabled = true;
                mytimer.Enabled = false;
                mytimer.Stop();
                deletesve();
                slike();
                eval();
            }
        }

        /// <summary>
        /// Requires a path in either FileTextBox or textBox4, but the worker always receives
        /// FileTextBox.Text. When only textBox4 is filled, File.OpenRead fails in DoWork, and the
        /// error branch of RunWorkerCompleted handles the failure. Any exception in this handler is
        /// swallowed.
        /// </summary>
        private void GenerateHashButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileTextBox.Text == "" && textBox4.Text == "")
                {
                    MessageBox.Show("Please find path to the file!", "Windows and Office Genuine ISO Verifier", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                button6.Enabled = false;
                pictureBox3.Visible = true;
                GenerateHashButton1.Image = null;

                textBox1.Visible = true;
                textBox11.Visible = false;
                progressBarEx1.Visible = true;
                label6.Visible = true;
                label7.Visible = true;
                // Hiding the control box and swapping btnClear to an Exit button stays in effect
                // until RunWorkerCompleted restores them.
                ControlBox = false;

                button1.Visible = true;
                button2.Visible = false;
                btnClear.Text = "Exit";
                btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.exit;

                textBox4.Focus();
                textBox4.Select(0, 0);
                panel2.Visible = true;
                panel2.BackgroundImage = WindowsGenuine_ISOVerifier.Properties.Resources.SHA256U;
                panel5.Visible = false;

                label3.Visible = true;
                mylabel.Visible = true;
                label11.Visible = true;
                label10.Visible = true;
                label10.Text = "Checksum calculating...";

                // GenerateHashButton1 and the menu entry are disabled before RunWorkerAsync. This
                // keeps a second click from starting the worker while it is still busy.
                GenerateHashButton1.Enabled = false;
                verifyISOFileToolStripMenuItem.Enabled = false;
                SelectFileButton.Enabled = false;
                fajlToolStripMenuItem.Enabled = false;
                helpPomocToolStripMenuItem.Enabled = false;
                newVersionToolStripMenuItem.Enabled = false;
                windowToolStripMenuItem.Enabled = false;

                // Earlier results are cleared here, so the check on textBox1 after completion
                // reflects only this run.
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                pictureBox12.Image = null;
                lblTitle6.Visible = false;
                lblTitle5.Visible = false;
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;

                radioButton1.Enabled = false;
                radioButton2.Enabled = false;

                // Starts DoWork on a pool thread and returns at once. Progress and the result come
                // back through ProgressChanged and RunWorkerCompleted.
                this.backgroundWorker2.RunWorkerAsync(this.FileTextBox.Text);

                timer2.Enabled = true;
                timer2.Start();
                timer4.Enabled = true;
                timer4.Start();

                label23.Visible = true;
                label23.ForeColor = Color.DarkBlue;
                label25.Visible = true;

                // A new Stopwatch replaces the shared stopWatch field for each run. It is started
                // together with mytimer, which RunWorkerCompleted stops again.
                stopWatch = new Stopwatch();
                mytimer.Enabled = true;
                stopWatch.Start();

                // label20 still holds the percentage left by the previous run's ProgressChanged.
                // Only when that text is exactly "1" is textBox6 shown with this fixed color and
                // size.
                if (this.label20.Text == "1")
                {
                    this.textBox6.Visible = true;
                    this.textBox6.BackColor = Color.FromArgb(163, 195, 218);
                    this.textBox6.AutoSize = false;
                    this.textBox6.Size = new System.Drawing.Size(186, 21);
                }
            }
            catch { /*ignored*/}
        }

        /// <summary>
        /// Switches the form to SHA-1 mode and clears any previous hash and result. The handler
        /// does not read Checked, so it applies this layout on every change of radioButton1,
        /// including when the button is being unchecked. verifyiso is enabled only when textBox4
        /// holds a path.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                textBox28.Text = "";
                txtSHA1HashData.Text = "";
                GenerateHashButton.Visible = true;
                GenerateHashButton.Enabled = true;
                GenerateHashButton1.Visible = false;
                GenerateHashButton1.Enabled = false;
                verifyUsingSHA1ToolStripMenuItem.Enabled = false;
                verifyUsingSHA256ToolStripMenuItem.Enabled = true;
                label2.Text = "SHA-1";
                verifyiso.Visible = true;
                verifyISOFileToolStripMenuItem.Visible = false;
                lblTitle6.Visible = false;
                lblTitle5.Visible = false;
                lblTitle6.Text = "";
                lblTitle5.Text = "";
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;

                textBox1.Text = "";
                pictureBox12.Image = null;
                textBox28.Text = "sha-1";

                if (textBox4.Text != "")
                {
                    verifyiso.Enabled = true;
                }
                if (textBox4.Text == "")
                {
                    verifyiso.Enabled = false;
                }
            }
            catch { /*ignored*/ }
        }

        /// <summary>
        /// Mirror of the SHA-1 handler for SHA-256 mode. It shows GenerateHashButton1 and the
        /// SHA-256 menu item, and sets textBox28 to "sha-256". The SHA-256 verify item is enabled
        /// only when textBox4 holds a path.
        /// </summary>
        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                textBox28.Text = "";
                txtSHA1HashData.Text = "";
                GenerateHashButton.Visible = false;
                GenerateHashButton.Enabled = false;
                GenerateHashButton1.Visible = true;
                GenerateHashButton1.Enabled = true;
                verifyUsingSHA1ToolStripMenuItem.Enabled = true;
                verifyUsingSHA256ToolStripMenuItem.Enabled = false;
                label2.Text = "SHA-256";
                verifyiso.Visible = false;
                verifyISOFileToolStripMenuItem.Visible = true;
                lblTitle6.Visible = false;
                lblTitle5.Visible = false;
                lblTitle6.Text = "";
                lblTitle5.Text = "";
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;

                textBox1.Text = "";
                pictureBox12.Image = null;
                textBox28.Text = "sha-256";

                if (textBox4.Text != "")
                {
                    verifyISOFileToolStripMenuItem.Enabled = true;
                }
                if (textBox4.Text == "")
                {
                    verifyISOFileToolStripMenuItem.Enabled = false;
                }
            }
            catch { /*ignored*/ }
        }

        /// <summary>
        /// Menu entry for the same SHA-256 run as GenerateHashButton1_Click, with the same path
        /// check and control locking. It differs in focusing FileTextBox instead of textBox4 and in
        /// leaving GenerateHashButton1's image in place.
        /// </summary>
        private void VerifyISOFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileTextBox.Text == "" && textBox4.Text == "")
                {
                    MessageBox.Show("Please find path to the file!", "Windows and Office Genuine ISO Verifier", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                button6.Enabled = false;

                pictureBox3.Visible = true;

                textBox1.Visible = true;
                textBox11.Visible = false;
                progressBarEx1.Visible = true;
                label6.Visible = true;
                label7.Visible = true;
                ControlBox = false;

                button1.Visible = true;
                button2.Visible = false;
                btnClear.Text = "Exit";
                btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.exit;

                FileTextBox.Focus();
                FileTextBox.Select(0, 0);
                panel2.Visible = true;
                panel2.BackgroundImage = WindowsGenuine_ISOVerifier.Properties.Resources.SHA256U;
                panel5.Visible = false;

                label3.Visible = true;
                mylabel.Visible = true;
                label11.Visible = true;
                label10.Visible = true;
                label10.Text = "Checksum calculating...";

                GenerateHashButton1.Enabled = false;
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

                this.backgroundWorker2.RunWorkerAsync(this.FileTextBox.Text);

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

                if (this.label20.Text == "1")
                {
                    this.textBox6.Visible = true;
                    this.textBox6.BackColor = Color.FromArgb(163, 195, 218);
                    this.textBox6.AutoSize = false;
                    this.textBox6.Size = new System.Drawing.Size(186, 21);
                }
            }
            catch { /*ignored*/}
        }

        /// <summary>
        /// Hover and leave set the same images and back color. They differ only in the status text
        /// and in the button's foreground color.
        /// </summary>
        private void GenerateHashButton1_MouseHover(object sender, EventArgs e)
        {
            GenerateHashButton1.Image = WindowsGenuine_ISOVerifier.Properties.Resources.anim1;
            GenerateHashButton1.BackgroundImage = WindowsGenuine_ISOVerifier.Properties.Resources.podloga;
            label4.Visible = true;
            label4.Text = "Verify";
            GenerateHashButton1.BackColor = Color.LightBlue;
            GenerateHashButton1.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
            return;
        }

        private void GenerateHashButton1_MouseLeave(object sender, EventArgs e)
        {
            GenerateHashButton1.Image = WindowsGenuine_ISOVerifier.Properties.Resources.anim1;
            GenerateHashButton1.BackgroundImage = WindowsGenuine_ISOVerifier.Properties.Resources.podloga;
            label4.Text = "Ready";
            GenerateHashButton1.BackColor = Color.LightBlue;
            GenerateHashButton1.ForeColor = Color.DimGray;
            label15.Visible = false;
            label16.Visible = false;
            return;
        }

        /// <summary>
        /// On each mouse entry it builds a balloon tooltip showing the current hash text. This lets
        /// the full 64-character value be read when it does not fit the box.
        /// </summary>
        private void TxtSHA1HashData_MouseEnter(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip()
            {
                ToolTipTitle = "Result of verification",
                UseFading = true,
                UseAnimation = true,
                IsBalloon = true,
                ShowAlways = true,
                AutoPopDelay = 10000,
                InitialDelay = 500,
                ReshowDelay = 200,
            };
            ToolTip1.SetToolTip(txtSHA1HashData, txtSHA1HashData.Text);
        }
        /// <summary>
        /// Hides the controls of the single-file verification view. Any exception is swallowed, so
        /// a failure midway leaves the controls already set hidden as they are.
        /// </summary>
        private void sakrisingle()
        {
            try
            {
                label1.Visible = false;
                FileTextBox.Visible = false;
                label6.Visible = false;
                label7.Visible = false;
                label25.Visible = false;
                label23.Visible = false;
                textBox6.Visible = false;
                groupBox2.Visible = false;
                groupBox1.Visible = false;
                GenerateHashButton.Visible = false;
                label9.Visible = false;
                textBox4.Visible = false;
                label2.Visible = false;
                txtSHA1HashData.Visible = false;
                label34.Visible = false;
                label35.Visible = false;
                panel5.Visible = false;
                panel2.Visible = false;
                panel3.Visible = false;
                panel6.Visible = false;
                radioButton1.Visible = false;
                radioButton2.Visible = false;
                button2.Visible = false;
                button1.Visible = false;
                btnClear.Visible = false;
                lblTitle6.Visible = false;
                lblTitle5.Visible = false;
                textBox11.Visible = false;
                textBox1.Visible = false;
                pictureBox4.Visible = false;
                pictureBox3.Visible = false;
                pictureBox2.Visible = false;
                pictureBox1.Visible = false;
            }
            catch { /*ignored*/}
        }
    }
}
