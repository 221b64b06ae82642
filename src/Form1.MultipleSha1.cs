/*
 * Switches the form between a single-file panel and a multi-file queue, and runs the queue one
 * file at a time. Each click on button4 starts a background worker that hashes the first queued
 * file. The worker reports percent and time left back to the UI thread. Its completion handler
 * turns the digest into hex in txtSHA1HashData and runs a long chain of lookup steps. rezultat
 * then records a row in listView2, and the handler removes the finished file and clicks button4
 * again until the queue is empty. State passes through control properties, not fields, and the
 * listBox1–3 and label39/label40 tallies build up across a batch until a mode switch clears them.
 */
namespace Md5Creator
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the single-file controls and blanks their text and result image, so the panel
        /// starts empty each time it is opened. Exceptions are swallowed, so a failure partway
        /// through leaves some controls shown and others not.
        /// </summary>
        private void otkrisingle()
        {
            try
            {
                this.label1.Visible = true;
                this.FileTextBox.Visible = true;
                this.FileTextBox.Text = "";

                this.groupBox2.Visible = true;
                this.groupBox1.Visible = true;
                this.GenerateHashButton.Visible = true;

                this.label9.Visible = true;
                this.textBox4.Visible = true;
                this.textBox4.Text = "";
                this.label2.Visible = true;
                this.txtSHA1HashData.Visible = true;
                this.txtSHA1HashData.Text = "";

                // textBox24 holds a code: "2" or "3" shows both algorithm radio buttons, while "1"
                // or "" hides them. Only "2" shows label34/label35 and only "1" hides them; "3",
                // "" and any other value leave those labels as they were.
                if (this.textBox24.Text == "2")
                {
                    this.radioButton1.Visible = true;
                    this.radioButton2.Visible = true;

                    this.label34.Visible = true;
                    this.label35.Visible = true;
                }
                if (this.textBox24.Text == "1")
                {
                    this.radioButton1.Visible = false;
                    this.radioButton2.Visible = false;

                    this.label34.Visible = false;
                    this.label35.Visible = false;
                }
                if (this.textBox24.Text == "")
                {
                    this.radioButton1.Visible = false;
                    this.radioButton2.Visible = false;
                }
                if (this.textBox24.Text == "3")
                {
                    this.radioButton1.Visible = true;
                    this.radioButton2.Visible = true;
                }

                this.button2.Visible = true;
                this.btnClear.Visible = true;
                this.textBox1.Visible = true;
                this.textBox1.Text = "";
                this.pictureBox12.Image = null;
            }
            catch
            { }
        }

        /// <summary>
        /// Hides exactly the five controls that otkrimultiple shows, so calling one after the other
        /// toggles the multi-file view.
        /// </summary>
        private void sakrimultiple()
        {
            try
            {
                this.groupBox3.Visible = false;
                this.groupBox4.Visible = false;
                this.listView1.Visible = false;
                this.listView2.Visible = false;
                this.button4.Visible = false;
            }
            catch
            { }
        }
        private void otkrimultiple()
        {
            try
            {
                this.groupBox3.Visible = true;
                this.groupBox4.Visible = true;
                this.listView1.Visible = true;
                this.listView2.Visible = true;
                this.button4.Visible = true;
            }
            catch
            { }
        }

        // ---------- SHA-1 & VERIFY
        #region
        private void sha1()
        {
            // Starts hashing the first queued file with backgroundWorker3. The path it passes is
            // whatever FileTextBox holds at that moment, which ListView1_SelectedIndexChanged
            // writes from the selected item. With an empty queue it only shows a message and
            // returns, so nothing is disabled and no worker starts.
            try
            {
                if (this.listView1.Items.Count == 0)
                {
                    MessageBox.Show("Please find path to the files!", "Windows and Office Genuine ISO Verifier",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return;
                }
                // Always true after the early return above; label36 takes the item's third column
                // (index 2), which rezultat later copies into the result row.
                if (this.listView1.Items.Count > 0)
                {
                    this.listView1.Items[0].Selected = true;
                    this.listView1.Select();
                    ListViewItem itm = this.listView1.SelectedItems[0];
                    this.label36.Text = itm.SubItems[2].Text;
                }

                // toolStripStatusLabel1 is hidden only before a batch starts, because the
                // completion handler hides it once the queue is empty. So stopWatch is created
                // once per batch, and later files keep the same running stopwatch, which times the
                // whole batch.
                if (this.toolStripStatusLabel1.Visible == false)
                {
                    this.stopWatch = new Stopwatch();
                    this.stopWatch.Start();
                    this.timer11.Enabled = true;

                    this.toolStripStatusLabel1.Visible = true;
                }
                this.toolStripStatusLabel2.Visible = true;
                this.toolStripStatusLabel3.Visible = true;
                this.toolStripStatusLabel4.Visible = true;
                this.label4.Visible = false;

                // Locks the menus, buttons and file selection while a file is hashed. Setting
                // ControlBox to false removes the title-bar buttons, so the form cannot be closed
                // mid-run; the completion handler restores all of this only when the queue is
                // empty.
                this.listView1.Cursor = Cursors.WaitCursor;
                this.listView2.Cursor = Cursors.WaitCursor;
                this.button4.Enabled = false;
                this.button3.Visible = true;
                this.button5.Visible = true;
                this.windowToolStripMenuItem.Enabled = false;
                this.checkSingleISOToolStripMenuItem.Enabled = false;
                this.pictureBox8.Visible = true;
                this.label44.Visible = true;
                this.label41.Visible = true;
                this.button7.Visible = false;
                this.ControlBox = false;
                this.FileTextBox.Focus();
                this.FileTextBox.Select(0, 0);
                this.verifyiso.Enabled = false;
                this.verifyISOFileToolStripMenuItem.Enabled = false;
                this.SelectFileButton.Enabled = false;
                this.fajlToolStripMenuItem.Enabled = false;
                this.helpPomocToolStripMenuItem.Enabled = false;
                this.newVersionToolStripMenuItem.Enabled = false;
                this.editToolStripMenuItem.Enabled = false;
                this.txtSHA1HashData.Text = "";
                this.textBox1.Text = "";
                this.pictureBox12.Image = null;
                this.timer6.Enabled = true;

                // The path is read from FileTextBox before the item is deselected on the next
                // line. Deselecting makes ListView1_SelectedIndexChanged clear FileTextBox, and by
                // then the worker already holds its own copy of the string.
                this.backgroundWorker3.RunWorkerAsync(FileTextBox.Text);
                this.listView1.SelectedItems[0].Selected = false;
                // Marks the file being hashed by colouring its first cell; the completion handler
                // sets it back to white before removing the item.
                this.listView1.Items[0].SubItems[0].BackColor = Color.FromArgb(180, 220, 240);
                this.toolStripProgressBar2.Visible = true;
                this.toolStripProgressBar1.Visible = true;
                this.timer9.Enabled = true;
            }
            catch
            { }
        }
        #endregion
        private void sha256()
        {
            // Same preparation as sha1, step for step; the only difference is that it starts
            // backgroundWorker4 instead of backgroundWorker3.
            try
            {
                if (this.listView1.Items.Count == 0)
                {
                    MessageBox.Show("Please find path to the files!", "Windows and Office Genuine ISO Verifier",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.listView1.Items.Count > 0)
                {
                    this.listView1.Items[0].Selected = true;
                    this.listView1.Select();
                    ListViewItem itm = this.listView1.SelectedItems[0];
                    this.label36.Text = itm.SubItems[2].Text;
                }

                if (this.toolStripStatusLabel1.Visible == false)
                {
                    this.stopWatch = new Stopwatch();
                    this.stopWatch.Start();
                    this.timer11.Enabled = true;

                    this.toolStripStatusLabel1.Visible = true;
                }
                this.toolStripStatusLabel2.Visible = true;
                this.toolStripStatusLabel3.Visible = true;
                this.toolStripStatusLabel4.Visible = true;
                this.label4.Visible = false;

                this.listView1.Cursor = Cursors.WaitCursor;
                this.listView2.Cursor = Cursors.WaitCursor;
                this.button4.Enabled = false;
                this.button3.Visible = true;
                this.button5.Visible = true;
                this.windowToolStripMenuItem.Enabled = false;
                this.checkSingleISOToolStripMenuItem.Enabled = false;
                this.pictureBox8.Visible = true;
                this.label44.Visible = true;
                this.label41.Visible = true;
                this.button7.Visible = false;
                this.ControlBox = false;
                this.FileTextBox.Focus();
                this.FileTextBox.Select(0, 0);
                this.verifyiso.Enabled = false;
                this.verifyISOFileToolStripMenuItem.Enabled = false;
                this.SelectFileButton.Enabled = false;
                this.fajlToolStripMenuItem.Enabled = false;
                this.helpPomocToolStripMenuItem.Enabled = false;
                this.newVersionToolStripMenuItem.Enabled = false;
                this.editToolStripMenuItem.Enabled = false;
                this.txtSHA1HashData.Text = "";
                this.textBox1.Text = "";
                this.pictureBox12.Image = null;
                this.timer6.Enabled = true;

                // backgroundWorker4 receives the same path argument as backgroundWorker3 does in
                // sha1.
                this.backgroundWorker4.RunWorkerAsync(FileTextBox.Text);
                this.listView1.SelectedItems[0].Selected = false;
                this.listView1.Items[0].SubItems[0].BackColor = Color.FromArgb(180, 220, 240);
                this.toolStripProgressBar2.Visible = true;
                this.toolStripProgressBar1.Visible = true;
                this.timer9.Enabled = true;
            }
            catch
            { }
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            // Chooses the algorithm from the radio buttons; if neither is checked, nothing starts.
            // The completion handler calls this through button4.PerformClick to move on to the
            // next queued file.
            try
            {
                if (this.radioButton1.Checked == true)
                {
                    sha1();
                    this.pictureBox11.Image = null;
                    this.pictureBox11.Visible = false;
                }
                if (this.radioButton2.Checked == true)
                {
                    sha256();
                    this.pictureBox11.Image = null;
                    this.pictureBox11.Visible = false;
                }
            }
            catch
            { }
        }
        // ---------- BackgroundWorker3. SHA-1
        private void BackgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            // Hashes the file in 4096-byte blocks while always holding one block in reserve. When
            // the next read returns 0, the held block is passed to TransformFinalBlock instead of
            // TransformBlock. Example, 10,000 bytes: reads give 4096, 4096, 1808, 0. The first two
            // blocks go through TransformBlock, and the 1808-byte block is finalised. An empty
            // file reads 0 twice: the loop runs once, finalises 0 bytes, and reports 100 percent
            // because length is 0.
            const int BufferSize = 4096;

            byte[] buffer;

            // bytesProcessed includes the read-ahead block, so the reported percentage runs one
            // block ahead of the bytes actually hashed.
            long bytesProcessed = 0; string remaining;
			
            // If File.OpenRead or a read throws, the exception reaches the completion handler as
            // e.Error, not the caller of RunWorkerAsync.
            using (var stream = File.OpenRead((string)e.Argument))
            using (var hashAlgorithm = SHA1.Create())
            {
                long length = stream.Length;

                // Start reading the first block.
                buffer = new byte[BufferSize];
                int bytesRead;

                var sw = new Stopwatch();
                sw.Start();

                long lastReport = 0;

                bytesRead = stream.Read(buffer, 0, buffer.Length);

                bytesProcessed += bytesRead;

                do
                {
                    // Cancellation is checked once per block. On cancel the method returns without
                    // setting e.Result, and the completion handler sees Cancelled.
                    if (this.backgroundWorker3.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Save number of bytes read into temporary variable, since
                    // we will overwrite that variable at the end of this loop iteration.
                    int lastBytesRead = bytesRead;

                    // Swap buffers.
                    // Current buffer is now the one that contains the data we just read.
                    byte[] lastBuffer = buffer;

                    // Create a new buffer for the next block.
                    buffer = new byte[BufferSize];

                    // Start reading next block (if any)
                    bytesRead = stream.Read(buffer, 0, buffer.Length);

                    bytesProcessed += bytesRead;

                    // If no more bytes are available then we are at the end of the file
                    // and must process the final block with "TransformFinalBlock" instead of "TransformBlock".
                    if (bytesRead == 0)
                    {
                        hashAlgorithm.TransformFinalBlock(lastBuffer, 0, lastBytesRead);
                    }
                    else
                    {
                        // The output buffer is the input buffer itself; the copied output is not
                        // used, only the running hash state.
                        hashAlgorithm.TransformBlock(lastBuffer, 0, lastBytesRead, lastBuffer, 0);
                    }

                    // Fraction from 0 to 1; a zero-length file counts as complete so the division
                    // never runs.
                    double percentage = length > 0 ? (double)bytesProcessed / length : 1;
                    TimeSpan estimatedRemaining = TimeSpan.Zero;
                    if (percentage > 0)
                    {
                        long ticksElapsed = sw.Elapsed.Ticks;
                        // Time left is elapsed divided by the fraction, minus elapsed. Example: 30
                        // s elapsed at 0.25 gives 120 − 30 = 90 s. The result is clamped at zero,
                        // because rounding near the end can make it slightly negative.
                        long ticksRemaining = (long)(ticksElapsed / percentage) - ticksElapsed;
                        estimatedRemaining = TimeSpan.FromTicks(ticksRemaining < 0 ? 0 : ticksRemaining);
                    }
                    
                    remaining = estimatedRemaining.ToString(@"hh\:mm\:ss");

                    // Reports progress at most about every 200 ms, to avoid flooding the UI
                    // thread. It also always reports at end of file and for every block in the
                    // first 50,000 bytes, so small files still show movement. The (int) cast
                    // truncates: 0.999 becomes 99.
                    if (sw.ElapsedMilliseconds > lastReport + 200 || bytesRead == 0 || bytesProcessed < 50000)
                    {
                        lastReport = sw.ElapsedMilliseconds;
                        this.backgroundWorker3.ReportProgress((int)(percentage * 100),
                                                              remaining);
                    }
                }
                while (bytesRead != 0);
                sw.Stop();

                // Hash can be read only after TransformFinalBlock has run, and it is the byte
                // array the completion handler converts to hex.
                e.Result = hashAlgorithm.Hash;
            }
        }


        /// <summary>
        /// Runs on the UI thread. It mirrors the percentage into both progress bars and label3, and
        /// copies the bar value into label20.
        /// </summary>
        private void BackgroundWorker3_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBarEx1.Value = e.ProgressPercentage;
            this.toolStripProgressBar1.Value = e.ProgressPercentage;

            this.label3.Text = e.ProgressPercentage.ToString() + "%";
            this.label20.Text = this.progressBarEx1.Value.ToString();

            if (e.UserState != null)
            {

                string s = e.UserState.ToString();

                // stopWatch is the batch-wide stopwatch from sha1/sha256, not the per-file sw
                // inside DoWork. So the elapsed part covers the whole batch, and s is only the
                // current file's estimate.
                this.toolStripStatusLabel1.Text = label11.Text + " " + stopWatch.Elapsed.Hours.ToString("00") + ":" + stopWatch.Elapsed.Minutes.ToString("00") + ":" + stopWatch.Elapsed.Seconds.ToString("00") + " | Remaining for current: " + s + " -> ";
            }
        }


        /// <summary>
        /// Runs on the UI thread after the worker ends. It saves toolStripProgressBar2's value into
        /// textBox34 and stops timer9 before checking the outcome.
        /// </summary>
        private void BackgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.textBox34.Text = toolStripProgressBar2.Value.ToString();
            this.timer9.Enabled = false;

            if (e.Cancelled)
            {
                // Nothing to do here.
                return;
            }
            // On error, Button3_Click_1 is called before the message box is shown, and the queue
            // does not advance.
            if (e.Error != null)
            {
                this.Button3_Click_1(sender, e);
                MessageBox.Show(e.Error.Message, "Windows and Office Genuine ISO Verifier", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var sb = new StringBuilder();

            // Get hash value.
            this.label3.Visible = false;
            // Each byte becomes two uppercase hex digits, so SHA-1 gives 40 characters and SHA-256
            // gives 64. txtSHA1HashData holds the digest for either algorithm, and rezultat reads
            // it from there.
            byte[] hash = (byte[])e.Result;
            foreach (byte b in hash)
            {
                sb.AppendFormat("{0:X2}", b);
            }

            this.txtSHA1HashData.Text = sb.ToString();

            if (this.progressBarEx1.Value == 99)
            {
                this.label3.Text = "100";
            }

            this.progressBarEx1.Value = 100;
            this.label3.Text = "100";
            this.button1.Enabled = false;
            this.btnClear.Enabled = false;

            // Online database
            Hashonline1();

            // These calls run one after another on the UI thread. The progress values set between
            // them are fixed step markers from 1 to 99, not measured progress, and restart the bar
            // after the 100 set above. Whatever they leave in lblTitle6 and textBox1 is what
            // rezultat reads at the end.
            Hash1();
            HashSHA1();
            sha1sha256();
            this.progressBarEx1.Value = 1; this.label3.Text = "1%";
            Hash1a();

            this.progressBarEx1.Value = 2; this.label3.Text = "2%";
            Hash2();
            Hash2a();

            this.progressBarEx1.Value = 4; this.label3.Text = "4%";
            Hash3();

            this.progressBarEx1.Value = 6; this.label3.Text = "6%";
            Hash4();

            this.progressBarEx1.Value = 8; this.label3.Text = "8%";
            Hash5();
            Hash5a();

            this.progressBarEx1.Value = 10; this.label3.Text = "10%";
            Hash6();

            this.progressBarEx1.Value = 12; this.label3.Text = "12%";
            Hash7();

            this.progressBarEx1.Value = 14; this.label3.Text = "14%";
            Hash8();
            Hash8a();

            this.progressBarEx1.Value = 16; this.label3.Text = "16%";
            Hash9();

            this.progressBarEx1.Value = 18; this.label3.Text = "18%";
            Hash10();
            Hash10a();

            this.progressBarEx1.Value = 20; this.label3.Text = "20%";
            Hash11();

            this.progressBarEx1.Value = 22; this.label3.Text = "22%";
            Hash12();

            this.progressBarEx1.Value = 24; this.label3.Text = "24%";
            Hash13();

            this.progressBarEx1.Value = 26; this.label3.Text = "26%";
            Hash14();

            this.progressBarEx1.Value = 27; this.label3.Text = "27%";
            Hash14a();

            this.progressBarEx1.Value = 28; this.label3.Text = "28%";
            Hash15();

            this.progressBarEx1.Value = 30; this.label3.Text = "30%";
            Hash16();

            this.progressBarEx1.Value = 32; this.label3.Text = "32%";
            Hash17();

            this.progressBarEx1.Value = 34; this.label3.Text = "34%";
            Hash18();
            Hash18a();

            this.progressBarEx1.Value = 36; this.label3.Text = "36%";
            Hash19();

            this.progressBarEx1.Value = 38; this.label3.Text = "38%";
            Hash20();
            Hash20a();

            this.progressBarEx1.Value = 40; this.label3.Text = "40%";
            Hash21();

            this.progressBarEx1.Value = 42; this.label3.Text = "42%";
            Hash22();
            Hash22a();

            this.progressBarEx1.Value = 44; this.label3.Text = "44%";
            Hash23();

            this.progressBarEx1.Value = 46; this.label3.Text = "46%";
            Hash24();

            this.progressBarEx1.Value = 48; this.label3.Text = "48%";
            Hash25();
            Hash25a();

            this.progressBarEx1.Value = 50; this.label3.Text = "50%";
            Hash26();

            this.progressBarEx1.Value = 52; this.label3.Text = "52%";
            Hash27();

            this.progressBarEx1.Value = 54; this.label3.Text = "54%";
            Hash28();
            Hash28a();

            this.progressBarEx1.Value = 56; this.label3.Text = "56%";
            Hash29();

            this.progressBarEx1.Value = 58; this.label3.Text = "58%";
            Hash30();
            Hash30a();

            this.progressBarEx1.Value = 60; this.label3.Text = "60%";
            Hash31();

            this.progressBarEx1.Value = 62; this.label3.Text = "62%";
            Hash32();

            this.progressBarEx1.Value = 64; this.label3.Text = "64%";
            Hash33();
            Hash33a();

            this.progressBarEx1.Value = 66; this.label3.Text = "66%";
            Hash34();

            this.progressBarEx1.Value = 68; this.label3.Text = "68%";
            Hash35();

            this.progressBarEx1.Value = 70; this.label3.Text = "70%";
            Hash35a();

            this.progressBarEx1.Value = 71; this.label3.Text = "71%";
            Hash36();

            this.progressBarEx1.Value = 72; this.label3.Text = "72%";
            Hash37();

            this.progressBarEx1.Value = 74; this.label3.Text = "74%";
            Hash38();
            Hash38a();

            this.progressBarEx1.Value = 76; this.label3.Text = "76%";
            Hash39();

            this.progressBarEx1.Value = 78; this.label3.Text = "78%";
            Hash40();
            Hash40a();

            this.progressBarEx1.Value = 80; this.label3.Text = "80%";
            Hash41();

            this.progressBarEx1.Value = 82; this.label3.Text = "82%";
            Hash42();
            Hash42a();

            this.progressBarEx1.Value = 84; this.label3.Text = "84%";
            Hash43();

            this.progressBarEx1.Value = 86; this.label3.Text = "86%";
            Hash44();

            this.progressBarEx1.Value = 88; this.label3.Text = "88%";
            Hash45();

            this.progressBarEx1.Value = 90; this.label3.Text = "90%";
            Hash45a();

            this.progressBarEx1.Value = 91; this.label3.Text = "91%";
            Hash46();

            this.progressBarEx1.Value = 92; this.label3.Text = "92%";
            Hash47();

            this.progressBarEx1.Value = 94; this.label3.Text = "94%";
            Hash48();

            this.progressBarEx1.Value = 95; this.label3.Text = "95%";
            Hash48a();
            Hash49();

            this.progressBarEx1.Value = 96; this.label3.Text = "96%";
            Hash50();
            Hash50a();

            this.progressBarEx1.Value = 97; this.label3.Text = "97%";
            Hash51();

            this.progressBarEx1.Value = 98; this.label3.Text = "98%";
            Hash52();
            Hash52a();

            this.progressBarEx1.Value = 99; this.label3.Text = "99%";
            Hash53();
            Hash53a();
            Hash54();

            dodatak();
            dodatak1();
            dodatak2();
            dodatak2a();
            dodatak2b();

            this.progressBarEx1.Value = 100;

            // Re-enabled after every file, not just at the end of the batch.
            this.SelectFileButton.Enabled = true;

            // Resets textBox1's colour, style and size to regular black 10 pt after each file.
            this.textBox1.ForeColor = Color.Black;
            this.textBox1.Font = new Font(this.textBox1.Font, FontStyle.Regular);
            this.textBox1.Font = new Font(this.textBox1.Font.FontFamily, 10);

            deletesve();
            this.button4.Image = global::WindowsGenuine_ISOVerifier.Properties.Resources.anim1;

            // Must come before the removal loop below, because it records a row using label36 and
            // textBox26/30/31, which still describe the finished item.
            rezultat();

            // Clears the highlight that sha1/sha256 set on the item now finished.
            this.listView1.Items[0].SubItems[0].BackColor = Color.White;

            // Reselects item 0, the file just hashed, so the loop below can find it as the
            // selected item and remove it.
            if (this.listView1.Items.Count > 0)
            {
                this.listView1.Items[0].Selected = true;
                this.listView1.Select();
            }

            // Removes selected items, stepping i back after each removal so no index is skipped.
            // The counters are rewritten on every pass. Example: 3 queued items with item 0
            // selected leaves 2 and shows "( 2 ) remaining items". With 1 item, the label reads "(
            // 0 ) remaining items" and the loop ends.
            for (int i = 0; i < this.listView1.Items.Count; i++)
            {
                if (this.listView1.Items[i].Selected == true)
                {
                    this.listView1.Items[i].Remove();
                    i--;
                }

                if (this.radioButton1.Checked == true)
                {
                    this.groupBox3.Text = " Input Files  ( " + this.listView1.Items.Count.ToString() + " ) ";
                    this.label41.Text = "( " + this.listView1.Items.Count.ToString() + " ) remaining items";
                    this.button4.Text = "Verify (SHA-1)";
                }
                if (this.radioButton2.Checked == true)
                {
                    this.groupBox3.Text = " Input Files  ( " + this.listView1.Items.Count.ToString() + " ) ";
                    this.label41.Text = "( " + this.listView1.Items.Count.ToString() + " ) remaining items";
                    this.button4.Text = "Verify (SHA-256)";
                }
            }


            // While files remain, this selects the next one, which refills FileTextBox, and clicks
            // button4 to hash it. BackgroundWorker has already cleared its busy flag before this
            // handler runs, so the same worker can be started again from here.
            if (this.listView1.Items.Count > 0)
            {
                this.listView1.Items[0].Selected = true;
                this.listView1.Select();

                // PerformClick does nothing on a disabled button, and sha1/sha256 disabled
                // button4, so it has to be enabled first.
                this.button4.Enabled = true;

                this.button4.PerformClick();
            }


            // Queue empty: restores every control that sha1/sha256 locked, stops the timers and
            // shows the batch summary.
            if (this.listView1.Items.Count == 0)
            {
                foreach (ListViewItem itm in this.listView1.Items)
                {
                    this.listView1.SmallImageList = this.imageList1;
                    itm.ImageIndex = 0;
                }

                this.listView1.Cursor = Cursors.Default;
                this.listView2.Cursor = Cursors.Default;

                this.label3.Visible = false;

                this.label25.Visible = false; this.label23.Visible = false; this.label24.Visible = false;
                this.textBox6.Visible = false;
                this.label11.Visible = false;

                Cursor.Current = Cursors.Default;

                // Gives back the title-bar buttons removed while hashing.
                this.ControlBox = true;
                this.progressBarEx1.Value = 100;
                this.label3.Text = "100%";
                this.progressBarEx1.Visible = false;

                this.pictureBox8.Visible = false;
                this.label41.Visible = false;
                this.label44.Visible = false;
                this.button7.Visible = true;

                this.label3.Visible = false;
                this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
                // Hiding toolStripStatusLabel1 is what makes the next sha1/sha256 call create a
                // new stopwatch for the next batch.
                this.toolStripStatusLabel1.Visible = false;
                this.toolStripStatusLabel2.Visible = false;
                this.toolStripStatusLabel3.Visible = false;
                this.toolStripStatusLabel4.Visible = false;
                this.label4.Visible = true;
                this.label4.Text = "Ready";
                this.fajlToolStripMenuItem.Enabled = true;
                this.openIso.Enabled = true;
                this.izlaz.Enabled = true;
                this.helpPomocToolStripMenuItem.Enabled = true;
                this.aboutAutorToolStripMenuItem.Enabled = true;
                this.infoUputstvoToolStripMenuItem.Enabled = true;
                this.newVersionToolStripMenuItem.Enabled = false;
                this.editToolStripMenuItem.Enabled = true;
                this.windowToolStripMenuItem.Enabled = true;
                this.osvezi.Enabled = true;
                this.GenerateHashButton.Enabled = true;
                this.GenerateHashButton1.Enabled = true;
                this.SelectFileButton.Enabled = true;

                this.btnClear.Enabled = true;
                this.btnClear.Text = "Delete";
                this.btnClear.Image = global::WindowsGenuine_ISOVerifier.Properties.Resources.del;

                this.button1.Visible = false;
                this.button2.Visible = true;
                this.button4.Enabled = true;
                this.checkSingleISOToolStripMenuItem.Enabled = true;
                // Stops the batch stopwatch, so the elapsed time stays fixed after the run.
                this.stopWatch.Stop();
                this.mytimer.Enabled = false;
                this.timer11.Enabled = false;
                this.label10.Visible = false;
                this.timer6.Enabled = false;

                this.button3.Visible = false;
                this.button5.Visible = false;
                this.toolStripProgressBar2.Visible = false;
                this.toolStripProgressBar2.Value = 0;
                this.toolStripProgressBar1.Visible = false;
                this.toolStripProgressBar1.Value = 0;
                this.textBox34.Text = "0";
                this.textBox35.Text = "";
                this.timer9.Stop();
                this.timer10.Stop();
                this.timer12.Stop();
                ukupno();
                this.textBox2.Text = "";
                this.label14.Text = "";
                this.label21.Text = "";
                this.label22.Text = "";
                this.label23.Text = "";
                this.listBox3.Items.Clear();

                this.saveVerificationDataToolStripMenuItem.Enabled = false;
                this.openFileLocationToolStripMenuItem2.Enabled = false;
                this.renameToolStripMenuItem.Enabled = false;
                this.verifyiso.Enabled = false;
                this.verifyISOFileToolStripMenuItem.Enabled = false;
                this.deleteiso.Enabled = false;
                this.checkForTheLatestVersionToolStripMenuItem.Enabled = false;

                deletesve();
                muzika();
                // The genuine and not-found counts come from label39 and label40, which rezultat
                // keeps in step with listBox1 and listBox2. The box is modal, so muzika1 runs only
                // after it is closed.
                MessageBox.Show("Genuine: " + label39.Text + " items" + Environment.NewLine + "Hashes not found: " + label40.Text + " items" + Environment.NewLine + this.label47.Text + "hrs/min/sec |", "Verification complete!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                muzika1();

                return;
            }
        }


        // ------------------MUZIKA
        private void muzika()
        {
            try
            {
                // Plays only when listView2 holds more than one result row. SoundPlayer.Play
                // returns at once and plays on another thread, so the message box that follows is
                // not delayed.
                if (this.listView2.Items.Count > 1)
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                    player.Stream = WindowsGenuine_ISOVerifier.Properties.Resources.lala;
                    player.Play();
                }
            }
            catch
            { }

        }

        private void muzika1()
        {
            try
            {
                System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                player.Stream = WindowsGenuine_ISOVerifier.Properties.Resources.lala;
                player.Stop();
            }
            catch
            { }

        }

        private void rezultat()
        {
            // Adds one row per distinct digest to listView2. A row is marked genuine when
            // lblTitle6 starts with "GENUINE" and not found otherwise. If textBox1 has fewer than
            // two lines, Lines[1] throws and the catch ends the method, so no row, tally or
            // lblTitle6 reset happens for that file.
            try
            {
                if (this.lblTitle6.Text.StartsWith("GENUINE"))
                {
                    eval();
                    // The first column is the digest, two spaces, then textBox1's second line. The
                    // other columns come from textBox1's first line and the fields copied from the
                    // queue item.
                    ListViewItem item = new ListViewItem(new string[] { this.txtSHA1HashData.Text + "  " + textBox1.Lines[1], textBox1.Lines[0], textBox26.Text, label36.Text, textBox30.Text, textBox31.Text });


                    // FindItemWithText does a prefix match on each row's first column, and genuine
                    // rows begin with the digest. So a file hashed a second time in the same
                    // batch, such as one queued twice, adds no row and leaves the counts
                    // unchanged.
                    if (this.listView2.FindItemWithText(this.txtSHA1HashData.Text) == null)
                    {
                        this.listView1.BeginUpdate();
                        ListViewItem m1 = this.listView2.Items.Add(item);
                        this.listView2.SmallImageList = this.imageList1;
                        item.ImageIndex = 5;
                        m1.EnsureVisible();
                        this.listView1.EndUpdate();

                        item.BackColor = Color.FromArgb(210, 230, 190);

                        // listBox1 counts genuine results, and each entry gets an algorithm
                        // prefix; label39 is set from its count.
                        if (this.radioButton1.Checked == true)
                        {
                            this.listBox1.Items.Add("SHA1: " + this.txtSHA1HashData.Text + "  " + textBox1.Lines[1]);
                            this.label39.Text = this.listBox1.Items.Count.ToString();
                        }
                        if (this.radioButton2.Checked == true)
                        {
                            this.listBox1.Items.Add("SHA256: " + this.txtSHA1HashData.Text + "  " + textBox1.Lines[1]);
                            this.label39.Text = this.listBox1.Items.Count.ToString();
                        }
                    }
                }

                if (!this.lblTitle6.Text.StartsWith("GENUINE"))
                {
                    // A not-found row keeps the bare digest as its first column, so the duplicate
                    // check matches it exactly.
                    ListViewItem item1 = new ListViewItem(new string[] { this.txtSHA1HashData.Text, "Hash is not found in base!", this.textBox26.Text, this.label36.Text, this.textBox30.Text, this.textBox31.Text });


                    if (this.listView2.FindItemWithText(this.txtSHA1HashData.Text) == null)
                    {
                        this.listView1.BeginUpdate();
                        ListViewItem m1 = this.listView2.Items.Add(item1);
                        this.listView2.SmallImageList = this.imageList1;
                        item1.ImageIndex = 6;
                        m1.EnsureVisible();
                        this.listView1.EndUpdate();

                        item1.BackColor = Color.FromArgb(240, 230, 198);
                        // listBox2 counts digests that were not found, and label40 mirrors its
                        // count.
                        this.listBox2.Items.Add(this.txtSHA1HashData.Text);
                        this.label40.Text = this.listBox2.Items.Count.ToString();
                    }
                }

                // Cleared so that the next file's result cannot reuse this file's "GENUINE" text.
                this.lblTitle6.Text = "";

                // listBox3 gets every digest, duplicates included, unlike listView2 and
                // listBox1/2.
                this.listBox3.Items.Add(this.txtSHA1HashData.Text);

                // The group title counts listView2 rows, which is distinct digests, not files
                // processed.
                if (this.radioButton1.Checked == true)
                {
                    this.groupBox4.Text = " Result of verification SHA-1  ( " + this.listView2.Items.Count.ToString() + " ) ";
                    this.button4.Text = "Verify (SHA-1)";
                }
                if (this.radioButton2.Checked == true)
                {
                    this.groupBox4.Text = " Result of verification SHA-256  ( " + this.listView2.Items.Count.ToString() + " ) ";
                    this.button4.Text = "Verify (SHA-256)";
                }
            }
            catch
            { }
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds the full path by joining the first column, textBox25's text and the second
            // column. It copies the first, second and fourth columns into textBox26/30/31 for
            // rezultat. There is no try/catch here, so an item with fewer than four columns throws
            // to the caller.
            if (this.listView1.SelectedItems.Count > 0)
            {
                ListViewItem itm = this.listView1.SelectedItems[0];
                this.FileTextBox.Text = itm.SubItems[0].Text + this.textBox25.Text + itm.SubItems[1].Text;

                this.textBox26.Text = itm.SubItems[0].Text;
                this.textBox30.Text = itm.SubItems[1].Text;
                this.textBox31.Text = itm.SubItems[3].Text;

                this.textBox2.Text = itm.SubItems[0].Text + this.textBox25.Text + itm.SubItems[1].Text;
                this.FileSize2();
            }

            else
            {
                // Deselection empties FileTextBox, which is why sha1/sha256 start the worker
                // before clearing the selection.
                this.FileTextBox.Text = string.Empty;
            }
        }

        private void CheckSingleISOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Enters single-file mode. It hides the queue views, shows the single panel and clears
            // every per-batch tally and field. It leaves SHA-256 selected and SHA-1 unchecked.
            try
            {
                sakrimultiple();
                otkrisingle();
                this.panel1.Visible = true;

                this.textBox29.Visible = true;
                this.checkSingleISOToolStripMenuItem.Enabled = false;
                this.checkMultipleISOToolStripMenuItem.Enabled = true;
                this.deleteiso.Enabled = true;
                this.newVersionToolStripMenuItem.Enabled = true;
                this.checkForTheLatestVersionToolStripMenuItem.Enabled = true;
                this.verifyUsingSHA1ToolStripMenuItem.Enabled = false;
                this.verifyUsingSHA256ToolStripMenuItem.Enabled = true;
                this.radioButton1.Checked = false;
                this.radioButton2.Checked = true;
                // Shows both radio buttons whatever otkrisingle decided from textBox24, because
                // these lines run after it.
                this.radioButton1.Visible = true;
                this.radioButton2.Visible = true;

                this.pictureBox5.Visible = false;
                this.label39.Visible = false;
                this.pictureBox7.Visible = false;
                this.label40.Visible = false;
                this.button7.Visible = false;
                this.button6.Visible = true;
                this.button1.Enabled = true;
                this.button2.Enabled = true;

                this.btnClear.Enabled = true;
                this.txtSHA1HashData.Text = "";
                this.textBox1.Text = "";
                this.pictureBox12.Image = null;
                this.FileTextBox.Text = "";
                this.textBox4.Text = "";
                this.ControlBox = true;
                this.listBox1.Items.Clear();
                this.listBox2.Items.Clear();
                this.listBox3.Items.Clear();
                this.textBox30.Clear();
                this.textBox31.Clear();

                this.toolStripProgressBar2.Visible = false;
                this.toolStripProgressBar2.Value = 0;
                this.toolStripProgressBar1.Visible = false;
                this.toolStripProgressBar1.Value = 0;
                this.textBox34.Text = "0";
                this.textBox35.Text = "";
                this.timer9.Stop();
                this.timer10.Stop();
                this.timer12.Stop();
                // The batch-level reset here matches the one in the completion handler for an
                // empty queue.
                ukupno();

                this.textBox2.Text = "";
                this.label14.Text = "";
                this.label21.Text = "";
                this.label22.Text = "";
                this.label23.Text = "";
                this.label10.Text = "";
                this.textBox8.Text = "";
                this.textBox9.Text = "";
                this.textBox10.Text = "";
                this.textBox17.Text = "";
                this.textBox18.Text = "";
                this.textBox19.Text = "";

                this.toolStripStatusLabel1.Visible = false;
                this.toolStripStatusLabel2.Visible = false;
                this.toolStripStatusLabel3.Visible = false;
                this.toolStripStatusLabel4.Visible = false;
                this.label4.Visible = true;
                this.label4.Text = "Ready";
                this.pictureBox11.Image = null;
                this.pictureBox11.Visible = false;

                // Code "3" also shows label34/label35, which otkrisingle leaves unchanged for that
                // value.
                if (this.textBox24.Text == "3")
                {
                    this.radioButton1.Visible = true;
                    this.radioButton2.Visible = true;
                    this.label34.Visible = true;
                    this.label35.Visible = true;
                }
            }
            catch
            { }
        }

        private void CheckMultipleISOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Enters multi-file mode. It empties both list views and resets the genuine and
            // not-found counters to "0" for a new batch. Unlike the single-file switch, it keeps
            // whichever algorithm radio button is already checked.
            try
            {
                sakrisingle();
                otkrimultiple();
                this.panel1.Visible = false;

                this.textBox29.Visible = false;
                this.checkMultipleISOToolStripMenuItem.Enabled = false;
                this.checkSingleISOToolStripMenuItem.Enabled = true;

                // The input queue and the results are both cleared, so files queued before the
                // switch are dropped.
                this.listView1.Items.Clear();
                this.listView2.Items.Clear();
                this.radioButton1.Visible = true;
                this.radioButton2.Visible = true;
                this.saveVerificationDataToolStripMenuItem.Enabled = false;
                this.openFileLocationToolStripMenuItem2.Enabled = false;
                this.renameToolStripMenuItem.Enabled = false;
                this.verifyiso.Enabled = false;
                this.verifyISOFileToolStripMenuItem.Enabled = false;
                this.deleteiso.Enabled = false;
                this.newVersionToolStripMenuItem.Enabled = false;
                this.checkForTheLatestVersionToolStripMenuItem.Enabled = false;
                this.verifyUsingSHA1ToolStripMenuItem.Enabled = false;
                this.verifyUsingSHA256ToolStripMenuItem.Enabled = false;

                this.pictureBox5.Visible = true;
                this.label39.Visible = true;
                this.button1.Enabled = true;
                this.button2.Enabled = true;
                this.btnClear.Enabled = true;
                this.pictureBox7.Visible = true;
                this.label40.Visible = true;
                this.label39.Text = "0";
                this.label40.Text = "0";
                this.label10.Text = "";
                this.button6.Visible = false;
                this.button7.Visible = true;
                this.txtSHA1HashData.Text = "";
                this.textBox1.Text = "";
                this.pictureBox12.Image = null;
                this.FileTextBox.Text = "";
                this.textBox4.Text = "";
                this.ControlBox = true;
                this.listBox1.Items.Clear();
                this.listBox2.Items.Clear();
                this.listBox3.Items.Clear();
                this.textBox30.Clear();
                this.textBox31.Clear();

                this.toolStripProgressBar2.Visible = false;
                this.toolStripProgressBar2.Value = 0;
                this.toolStripProgressBar1.Visible = false;
                this.toolStripProgressBar1.Value = 0;
                this.textBox34.Text = "0";
                this.textBox35.Text = "";
                this.timer9.Stop();
                this.timer10.Stop();
                this.timer12.Stop();
                ukupno();

                this.textBox2.Text = "";
                this.label14.Text = "";
                this.label21.Text = "";
                this.label22.Text = "";
                this.label23.Text = "";
                this.textBox8.Text = "";
                this.textBox9.Text = "";
                this.textBox10.Text = "";
                this.textBox17.Text = "";
                this.textBox18.Text = "";
                this.textBox19.Text = "";

                this.toolStripStatusLabel1.Visible = false;
                this.toolStripStatusLabel2.Visible = false;
                this.toolStripStatusLabel3.Visible = false;
                this.toolStripStatusLabel4.Visible = false;
                this.label4.Visible = true;
                this.label4.Text = "Ready";
                this.pictureBox11.Image = null;
                this.pictureBox11.Visible = false;

                // Group titles and button4's label follow the current radio choice; if neither is
                // checked, they keep their earlier text.
                if (this.radioButton1.Checked == true)
                {
                    this.groupBox4.Text = " Result of verification (SHA-1) ";
                    this.groupBox3.Text = " Input Files ";

                    this.button4.Text = "Verify (SHA-1)";
                }
                if (this.radioButton2.Checked == true)
                {
                    this.groupBox4.Text = " Result of verification (SHA-256) ";
                    this.groupBox3.Text = " Input Files ";

                    this.button4.Text = "Verify (SHA-256)";
                }
                if (this.textBox24.Text == "3")
                {
                    this.radioButton1.Visible = true;
                    this.radioButton2.Visible = true;
                    this.label34.Visible = true;
                    this.label35.Visible = true;
                }
            }
            catch
            { }
        }



    }
}
