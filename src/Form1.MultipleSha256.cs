/*
 * Runs one verification pass per queued file and handles the controls around it.
 * BackgroundWorker4_DoWork computes a SHA-256 digest of the path it is given on a worker thread.
 * Its ProgressChanged and RunWorkerCompleted handlers run back on the form and share the progress
 * bars, status labels, stopWatch and timers with Button3_Click_1; the error path also calls
 * Button3_Click_1 to reset the form. listView1 works as a queue: after each pass the completion
 * handler removes the selected first row and clicks button4 again while rows remain, and when the
 * list is empty it restores the idle menus and shows a summary. The rest are hover status texts,
 * the abort and exit buttons, and context-menu copy and delete actions for listView1 (input files)
 * and listView2 (results).
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using WindowsGenuine_ISOVerifier.Properties;
using System.Security.Principal;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Drawing.Drawing2D;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows "Verify" in label4 and darkens button4's text while the pointer is over it, hiding
        /// label15 and label16 so only one status message is on screen.
        /// </summary>
        private void Button4_MouseHover(object sender, EventArgs e)
        {
            #region
            button4.Image = Resources.anim1;
            button4.BackgroundImage = Resources.podloga;
            label4.Visible = true;
            label4.Text = "Verify";

            button4.BackColor = Color.LightBlue;
            button4.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
            #endregion
        }

        /// <summary>
        /// Puts back the idle "Ready" text and the dimmed text colour when the pointer leaves
        /// button4; label4 stays visible because the hover handler already showed it.
        /// </summary>
        private void Button4_MouseLeave(object sender, EventArgs e)
        {
            #region
            button4.Image = Resources.anim1;
            button4.BackgroundImage = Resources.podloga;

            label4.Text = "Ready";

            button4.BackColor = Color.LightBlue;
            button4.ForeColor = Color.DimGray;
            label15.Visible = false;
            label16.Visible = false;
            #endregion
        }

        /// <summary>
        /// Aborts a running verification and returns the form to its idle state. CancelAsync only
        /// requests a stop: BackgroundWorker4_DoWork sees it at its next chunk and the completion
        /// handler then returns early on Cancelled, so the reset done here is the only UI cleanup
        /// for an abort. The error branch of BackgroundWorker4_RunWorkerCompleted also calls this
        /// method. All steps share one try with an empty catch, so the first step that throws
        /// silently skips every step after it.
        /// </summary>
        private void Button3_Click_1(object sender, EventArgs e)
        {
            try
            {
                timer6.Stop();
                // Items[0] needs at least one row; with an empty listView1 this throws
                // ArgumentOutOfRangeException, and the empty catch then skips the whole reset
                // below. Column 2 of the first row gets label36's text back.
                listView1.Items[0].SubItems[2].Text = label36.Text;

                // CancelAsync throws InvalidOperationException when a worker's
                // WorkerSupportsCancellation is false, which would end the reset here through the
                // catch.
                backgroundWorker3.CancelAsync();
                backgroundWorker4.CancelAsync();

                label3.Visible = false;
                label25.Visible = false;
                label23.Visible = false;
                label24.Visible = false;
                textBox6.Visible = false;
                // stopWatch is the run-wide clock that BackgroundWorker4_ProgressChanged reads for
                // the elapsed part of the status line; stopping it freezes that value until it is
                // restarted.
                stopWatch.Stop();
                mytimer.Enabled = false;
                timer11.Enabled = false; //new
                label10.Visible = false;
                listView1.Cursor = Cursors.Default;
                listView2.Cursor = Cursors.Default;

                ControlBox = true;
                progressBarEx1.Visible = false;
                label3.Visible = false;
                this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
                
                toolStripStatusLabel1.Visible = false;
                toolStripStatusLabel2.Visible = false;
                toolStripStatusLabel3.Visible = false;
                toolStripStatusLabel4.Visible = false;

                label4.Visible = true;
                label4.Text = "Ready";

                // Re-enables the menus and buttons a run turns off; deleteiso and the two
                // version-check items are deliberately left disabled.
                fajlToolStripMenuItem.Enabled = true;
                openIso.Enabled = true;
                deleteiso.Enabled = false;
                izlaz.Enabled = true;
                helpPomocToolStripMenuItem.Enabled = true;
                aboutAutorToolStripMenuItem.Enabled = true;

                infoUputstvoToolStripMenuItem.Enabled = true;
                editToolStripMenuItem.Enabled = true;
                osvezi.Enabled = true;
                windowToolStripMenuItem.Enabled = true;
                SelectFileButton.Enabled = true;

                // button1 is hidden and button2 shown, and both are enabled, so the next time
                // button1 is made visible it is already clickable.
                button1.Visible = false;
                button2.Visible = true;

                button4.Enabled = true; //OK
                btnClear.Enabled = true;
                button1.Enabled = true; //OK
                button2.Enabled = true;
                checkSingleISOToolStripMenuItem.Enabled = true;
                newVersionToolStripMenuItem.Enabled = false;
                checkForTheLatestVersionToolStripMenuItem.Enabled = false;

                // The abort and exit buttons exist only while a run is active, so they are hidden
                // again here.
                button3.Visible = false; //OK
                button5.Visible = false;//OK
                listView1.Items[0].Selected = false;

                label41.Visible = false;
                pictureBox8.Visible = false;
                label44.Visible = false;
                button7.Visible = true;
                textBox30.Clear();
                textBox31.Clear();
                timer9.Stop();
                toolStripProgressBar2.Value = 0;
                // textBox35 shows how many rows are still queued, and textBox34 goes back to "0";
                // the completion handler later fills textBox34 from toolStripProgressBar2.
                textBox35.Text = listView1.Items.Count.ToString();

                textBox34.Text = "0";
                listBox3.Items.Clear(); //new
                toolStripProgressBar2.Visible = false;
                toolStripProgressBar1.Visible = false; 
                toolStripProgressBar1.Value = 0;

                // The first row gets back a white background and its column 0 text from textBox26.
                listView1.Items[0].SubItems[0].BackColor = Color.White;
                listView1.Items[0].SubItems[0].Text = textBox26.Text;

                deletesve();

                pictureBox11.Image = null; 
                pictureBox11.Visible = false;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs delupdtefiles and then ends the process immediately with Kill, which skips
        /// FormClosing and every other shutdown handler, so any cleanup must happen in
        /// delupdtefiles first. If delupdtefiles throws, the empty catch swallows it, Kill never
        /// runs and the application stays open.
        /// </summary>
        private void Button5_Click_1(object sender, EventArgs e)
        {
            try
            {
                delupdtefiles();
                Process.GetCurrentProcess().Kill();
            }
            catch
            {
            }
        }

        //---------------- mysha ---------------------

        private void Button3_MouseHover(object sender, EventArgs e)
        {
            #region
            // Makes sure the pointer is visible as the normal arrow while it is over the abort
            // button, then shows the "Abort verification" hint.
            Cursor.Show();
            Cursor.Current = Cursors.Default;
            label4.Visible = true;
            label4.Text = "Abort verification";

            button3.BackColor = Color.LightBlue;
            button3.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;

            #endregion
        }

        /// <summary>
        /// Back to "Ready" and the dimmed colour when the pointer leaves the abort button.
        /// </summary>
        private void Button3_MouseLeave(object sender, EventArgs e)
        {
            #region
            label4.Text = "Ready";

            button3.BackColor = Color.LightBlue;
            button3.ForeColor = Color.DimGray;
            label15.Visible = false;
            label16.Visible = false;

            #endregion

        }

        /// <summary>
        /// Same hover pattern for the exit button: pointer shown as the default arrow and "Exit"
        /// written to label4.
        /// </summary>
        private void Button5_MouseHover(object sender, EventArgs e)
        {
            #region
            Cursor.Show();
            Cursor.Current = Cursors.Default;

            label4.Visible = true;
            label4.Text = "Exit";

            button5.BackColor = Color.LightBlue;
            button5.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;

            #endregion
        }

        /// <summary>
        /// Back to "Ready" and the dimmed colour when the pointer leaves the exit button.
        /// </summary>
        private void Button5_MouseLeave(object sender, EventArgs e)
        {
            # region
            label4.Text = "Ready";

            button5.BackColor = Color.LightBlue;
            button5.ForeColor = Color.DimGray;
            label15.Visible = false;
            label16.Visible = false;

            #endregion

        }

        /// <summary>
        /// Hashes the file whose path arrives in e.Argument and returns the 32-byte SHA-256 digest
        /// in e.Result. It reads 4096-byte chunks one step ahead: each chunk is hashed only after
        /// the next read, so the code knows whether it was the last one and must go to
        /// TransformFinalBlock. Progress goes out through ReportProgress, which needs
        /// WorkerReportsProgress set on backgroundWorker4, with the ETA string as user state.
        /// </summary>
        private void BackgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            // Exceptions from File.OpenRead or Read, such as a missing file or denied access,
            // leave DoWork and arrive as e.Error in RunWorkerCompleted, which resets the form and
            // shows the message.
            using (Stream input = File.OpenRead((string)e.Argument))
            {
                long current_read_position = 0;
                using (HashAlgorithm sha256 = SHA256.Create())
                {
                    long size = input.Length;
                    byte[] buffer = new byte[4096];

                    Stopwatch sw = new Stopwatch();
                    sw.Start();
                    long lastReportTimeMs = 0;
                    // The first chunk is read before the loop. For an empty file this returns 0,
                    // but the do-loop still runs once and finalises zero bytes, which gives the
                    // digest of empty input.
                    int bytesRead = input.Read(buffer, 0, buffer.Length);
                    current_read_position += bytesRead;

                    do
                    {
                        // Cancellation is checked once per chunk, so a stop takes effect within
                        // one 4096-byte read. Setting e.Cancel marks the run as Cancelled for the
                        // completion handler, and the using blocks still close the file and the
                        // hash object on return.
                        if (backgroundWorker4.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // Keeps the chunk that is about to be hashed and gives the look-ahead read
                        // a new array, so the next Read cannot overwrite bytes that have not been
                        // hashed yet.
                        int bytesInBuffer = bytesRead;
                        byte[] bufferCopy = buffer;
                        buffer = new byte[4096];
                        bytesRead = input.Read(buffer, 0, buffer.Length);
                        current_read_position += bytesRead;

                        // A read of 0 bytes means the kept chunk was the last, so
                        // TransformFinalBlock hashes it and completes the digest. Any other count
                        // goes through TransformBlock, whose output arguments name the same array
                        // and offset, so it only copies the input over itself.
                        if (bytesRead == 0)
                        {
                            sha256.TransformFinalBlock(bufferCopy, 0, bytesInBuffer);
                        }
                        else
                        {
                            sha256.TransformBlock(bufferCopy, 0, bytesInBuffer, bufferCopy, 0);
                        }

                        // CALC elapsed time and ETA

                        double progress = size > 0 ? (double)current_read_position / size : 1;
                        // progress counts the look-ahead chunk as well, so it stays one chunk
                        // ahead of the hashing and reaches 1.0 once the final read returns 0; a
                        // zero-length file counts as 1. The ETA extrapolates linearly as elapsed /
                        // progress − elapsed: 3 s elapsed at 0.25 gives 12 s in total, so 9 s
                        // remain. Any negative result is clamped to zero.
                        TimeSpan ETA = TimeSpan.Zero;
                        if (progress > 0)
                        {
                            long elapsedTicks = sw.Elapsed.Ticks;
                            long remainingTicks = (long)(elapsedTicks / progress) - elapsedTicks;
                            if (remainingTicks < 0)
                            {
                                remainingTicks = 0;
                            }
                            ETA = TimeSpan.FromTicks(remainingTicks);
                        }
                        // hh is the TimeSpan hours component (0–23), so whole days do not appear;
                        // an ETA of 25 hours is formatted as "01:00:00".
                        var stETA = string.Format(@"{0:hh\:mm\:ss}", ETA);


                        // Reports are throttled to one per 200 ms, with two exceptions: the final
                        // chunk always reports, so 100 is always sent, and every chunk within the
                        // first 50000 bytes reports so the bar moves at once. The percentage is
                        // truncated; progress 0.505 sends 50.
                        if (sw.ElapsedMilliseconds > lastReportTimeMs + 200 || bytesRead == 0 || current_read_position < 50000)
                        {
                            lastReportTimeMs = sw.ElapsedMilliseconds;
                            backgroundWorker4.ReportProgress((int)(100 * progress), stETA);

                        }
                    } while (bytesRead != 0);

                    sw.Stop();
                    // Hash can only be read after TransformFinalBlock. It goes out as a byte[]
                    // that the completion handler turns into hex.
                    e.Result = sha256.Hash;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. It copies the percentage into both
        /// progress bars and label3, and label20 gets the bar's value as plain digits.
        /// </summary>
        private void BackgroundWorker4_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarEx1.Value = e.ProgressPercentage;
            toolStripProgressBar1.Value = e.ProgressPercentage;
            label3.Text = e.ProgressPercentage + "%";
            label20.Text = progressBarEx1.Value.ToString();

            // UserState carries the ETA string from DoWork. The status line joins label11's text,
            // stopWatch's elapsed time as two-digit hours:minutes:seconds (the Hours component,
            // like the ETA) and that remaining time.
            if (e.UserState != null) // check for estimated time 
            {
                string stateELTime = e.UserState.ToString(); // casted to string
                toolStripStatusLabel1.Text = label11.Text + " " + stopWatch.Elapsed.Hours.ToString("00") + ":" + stopWatch.Elapsed.Minutes.ToString("00") + ":" + stopWatch.Elapsed.Seconds.ToString("00") + "  | Remaining for current: " + stateELTime + " -> ";
            }

        }

        /// <summary>
        /// Handles the end of DoWork in a fixed order. A cancelled run returns without touching the
        /// form, because Button3_Click_1 has already reset it. A failed run resets the form and
        /// shows a warning. A finished run formats the digest, runs the chain of hash steps, calls
        /// rezultat and then moves on to the next queued row or finishes the whole run.
        /// </summary>
        private void BackgroundWorker4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Placed before the Cancelled check so textBox34 is updated whatever the outcome;
            // timer9 is stopped in every case too.
            textBox34.Text = toolStripProgressBar2.Value.ToString();
            timer9.Enabled = false;
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null)
            {
                // The form is reset before the modal warning, so it is already idle while the
                // message is on screen; RunWorkerCompletedEventArgs is passed as the EventArgs
                // parameter.
                Button3_Click_1(sender, e);
                MessageBox.Show(e.Error.Message, "Windows and Office Genuine ISO Verifier", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // e.Result is read only after the Cancelled and Error checks, because reading Result
            // on a failed or cancelled run throws instead of returning. Each byte becomes two
            // uppercase hex digits: 0x0A, 0xFF gives "0AFF", and the 32 digest bytes give 64
            // characters.
            StringBuilder sb = new StringBuilder(); // convert bytes to readable format
            label3.Visible = false;
            foreach (byte b in (byte[])e.Result)
            {
                sb.AppendFormat("{0:X2}", b);

            }
            // The SHA-256 hex string goes into txtSHA1HashData whatever its name says, before any
            // of the steps below runs.
            txtSHA1HashData.Text = sb.ToString();

            if (progressBarEx1.Value == 99) 
            { label3.Text = "100"; }
            // The bar is shown full for the hashed file and is then reused below as a step
            // counter. Those values are fixed per call, from 1 up to 100, and not measured from
            // any work done.
            progressBarEx1.Value = 100;
            label3.Text = "100";
            button1.Enabled = false;
            btnClear.Enabled = false;

            //==============================  mysha  =====================

            Hashonline1();
            // The Hash_*, Hash14a, Hash51, dodatak_* and SHA calls run one after another on the UI
            // thread, each finishing before the next percentage is set; their order is fixed here,
            // and the bar values between them only mark how far along the chain is.
            Hash_1();
            progressBarEx1.Value = 1;
            label3.Text = "1%";
            Hash_1a();
            progressBarEx1.Value = 2;
            label3.Text = "2%";
            Hash_2();

            Hash_2a();

            progressBarEx1.Value = 4;
            label3.Text = "4%";
            Hash_3();
            progressBarEx1.Value = 6;
            label3.Text = "6%";
            Hash_4();
            progressBarEx1.Value = 8;
            label3.Text = "8%";
            Hash_5();

            Hash_5a();

            progressBarEx1.Value = 10;
            label3.Text = "10%";
            Hash_6();
            progressBarEx1.Value = 12;
            label3.Text = "12%";
            Hash_7();
            progressBarEx1.Value = 14;
            label3.Text = "14%";
            Hash_8();         
            Hash_8a();

            progressBarEx1.Value = 16;
            label3.Text = "16%";
            Hash_9();
            progressBarEx1.Value = 18;
            label3.Text = "18%";
            Hash_10();

            Hash_10a();

            progressBarEx1.Value = 20;
            label3.Text = "20%";
            Hash_11();
            progressBarEx1.Value = 22;
            label3.Text = "22%";
            Hash_12();
            progressBarEx1.Value = 24;
            label3.Text = "24%";
            Hash_13();
            progressBarEx1.Value = 26;
            label3.Text = "26%";
            Hash_14();
            progressBarEx1.Value =27;
            label3.Text = "27%";
            Hash14a();
            Hash_14a();

            progressBarEx1.Value = 28;
            label3.Text = "28%";
            Hash_15();
            progressBarEx1.Value = 30;
            label3.Text = "30%";
            Hash_16();
            progressBarEx1.Value = 32;
            label3.Text = "32%";
            Hash_17();
            progressBarEx1.Value = 34;
            label3.Text = "34%";
            Hash_18();
            
            Hash_18a();

            progressBarEx1.Value = 36;
            label3.Text = "36%";
            Hash_19();
            progressBarEx1.Value = 38;
            label3.Text = "38%";
            Hash_20();
            
            Hash_20a();

            progressBarEx1.Value = 40;
            label3.Text = "40%";
            Hash_21();
            progressBarEx1.Value = 42;
            label3.Text = "42%";
            Hash_22();

            Hash_22a();

            progressBarEx1.Value = 44;
            label3.Text = "44%";
            Hash_23();
            progressBarEx1.Value = 46;
            label3.Text = "46%";
            Hash_24();
            progressBarEx1.Value = 48;
            label3.Text = "48%";
            Hash_25();
          
            Hash_25a();

            progressBarEx1.Value = 50;
            label3.Text = "50%";
            Hash_26();
            progressBarEx1.Value = 52;
            label3.Text = "52%";
            Hash_27();
            progressBarEx1.Value = 54;
            label3.Text = "54%";
            Hash_28();
            Hash_28a();
            
            progressBarEx1.Value = 56;
            label3.Text = "56%";
            Hash_29();
            progressBarEx1.Value = 58;
            label3.Text = "58%";
            Hash_30();
            
            Hash_30a();

            progressBarEx1.Value = 60;
            label3.Text = "60%";
            Hash_31();
            progressBarEx1.Value = 62;
            label3.Text = "62%";
            Hash_32();
            progressBarEx1.Value = 64;
            label3.Text = "64%";
            Hash_33();
            Hash_33a();

            progressBarEx1.Value = 66;
            label3.Text = "66%";
            Hash_34();
            progressBarEx1.Value =68;
            label3.Text ="68%";

            Hash_35();

            progressBarEx1.Value = 70;
            label3.Text = "70%";
           
            Hash_35a();

            progressBarEx1.Value = 71;
            label3.Text = "71%";

            Hash_36();
            progressBarEx1.Value = 72;
            label3.Text = "72%";
            Hash_37();
            progressBarEx1.Value = 74;
            label3.Text = "74%";
            Hash_38();
            Hash_38a();

            progressBarEx1.Value = 76;
            label3.Text = "76%";
            Hash_39();
            progressBarEx1.Value = 78;
            label3.Text = "78%";
            Hash_40();

            Hash_40a();

            progressBarEx1.Value = 80;
            label3.Text = "80%";
            Hash_41();
            progressBarEx1.Value = 82;
            label3.Text = "82%";

            Hash_42();

            Hash_42a();

            progressBarEx1.Value = 84;
            label3.Text = "84%";
            Hash_43();
            progressBarEx1.Value = 86;
            label3.Text = "86%";
            Hash_44();          
            progressBarEx1.Value = 88;
            label3.Text = "88%";
            Hash_45();
           
            progressBarEx1.Value = 90;
            label3.Text = "90%";

            Hash_45a();

            progressBarEx1.Value = 91;
            label3.Text = "91%";

            Hash_46();

            progressBarEx1.Value = 92;
            label3.Text = "92%";
            Hash_47();
            progressBarEx1.Value = 94;
            label3.Text = "94%";
            Hash_48();

            progressBarEx1.Value = 95;
            label3.Text = "95%";

            Hash_48a();

            Hash_49();

            progressBarEx1.Value = 96;
            label3.Text = "96%";
            Hash_50();

            Hash_50a();

            progressBarEx1.Value = 97;
            label3.Text = "97%";

            Hash51();
            Hash_51();

            progressBarEx1.Value = 98;
            label3.Text = "98%";

            Hash_52();
            Hash_52a();

            progressBarEx1.Value = 99;
            label3.Text = "99%";

            Hash_53();
            Hash_53a();
            Hash_54();
            dodatak_();
            dodatak_1();

            dodatak_2();

            dodatak_2a();

            dodatak_2b();

            // HashSHA256 and sha1sha256 are the last steps of the chain before the counter is set
            // to 100.
            HashSHA256();
            sha1sha256();


            progressBarEx1.Value = 100;
            label3.Text = "100%";

            SelectFileButton.Enabled = true; 
            

            // textBox1 goes back to black regular text; the second Font constructor takes only the
            // family and size 10, which also gives regular style.
            textBox1.ForeColor = Color.Black;
            textBox1.Font = new Font(textBox1.Font, FontStyle.Regular);
            textBox1.Font = new Font(textBox1.Font.FontFamily, 10);

            // deletesve runs after the chain and before rezultat, as it also does in
            // Button3_Click_1.
            deletesve();   

            button4.Image = Resources.anim1;


            //=========================================================
            rezultat();

            // Row 0's background goes back to white after rezultat has run.
            listView1.Items[0].SubItems[0].BackColor = Color.White;


            // Selecting the first row marks the row that was just verified, so the loop below
            // removes it; Select gives listView1 the focus.
            if (listView1.Items.Count > 0)
            {
                listView1.Items[0].Selected = true;
                listView1.Select();

            }
            // Removes every selected row. The i-- makes the loop look again at the slot the next
            // row slides into: with rows A, B, C and A selected, A is removed at i = 0, i becomes
            // −1, and the loop's ++ brings it back to 0, which is now B.
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                if (listView1.Items[i].Selected)
                {
                    listView1.Items[i].Remove(); 
                    i--;
                }
            }
            // Both radio branches refresh the counts the same way and differ only in button4's
            // label; if neither radio button is checked, the counts and label stay as they were.
            if (radioButton1.Checked == true)
            {   
                    groupBox3.Text = " Input Files  ( " + listView1.Items.Count + " ) ";
                    label41.Text = "( " + listView1.Items.Count + " ) remaining items";
                    button4.Text = ("Verify (SHA-1)");
            }
            if (radioButton2.Checked == true)
            {
                groupBox3.Text = " Input Files  ( " + listView1.Items.Count + " ) ";
                label41.Text = "( " + listView1.Items.Count + " ) remaining items";
                button4.Text = ("Verify (SHA-256)");
            }
            // While rows remain, the new first row is selected, button4 is enabled and its Click
            // is raised from code, continuing the run with that row, so the list shrinks by one
            // row each time this handler finishes.
            if (listView1.Items.Count > 0)
            {   
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                    button4.Enabled = true; 
                    button4.PerformClick();
            }
            // The queue is empty: the form goes back to idle, a summary is shown and the handler
            // returns.
            if (listView1.Items.Count == 0)
            {
                listView1.Cursor = Cursors.Default;
                listView2.Cursor = Cursors.Default;
                label3.Visible = false;
                label25.Visible = false;

                label23.Visible = false;
                label24.Visible = false;
                textBox6.Visible = false;
                label11.Visible = false;
                Cursor.Current = Cursors.Default;
                ControlBox = true;
                // The bar is set to 100 and label3 to "100%" just before both are hidden, so they
                // start from a full state next time.
                progressBarEx1.Value = 100;
                pictureBox8.Visible = false;
                label41.Visible = false;
                
                label44.Visible = false;
                button7.Visible = true;
                label3.Text = "100%";
                progressBarEx1.Visible = false;
                mylabel.Visible = false;
                this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
                
                toolStripStatusLabel1.Visible = false;
                toolStripStatusLabel2.Visible = false;
                toolStripStatusLabel3.Visible = false;
                toolStripStatusLabel4.Visible = false;
                label4.Visible = true;
                label4.Text = "Ready";
                
                fajlToolStripMenuItem.Enabled = true;
                openIso.Enabled = true;
                izlaz.Enabled = true;
                helpPomocToolStripMenuItem.Enabled = true;
                aboutAutorToolStripMenuItem.Enabled = true;                
                
                infoUputstvoToolStripMenuItem.Enabled = true;
                editToolStripMenuItem.Enabled = true;
                windowToolStripMenuItem.Enabled = true;               
                osvezi.Enabled = true;
                // Both generate-hash buttons are re-enabled here, which Button3_Click_1 does not
                // do.
                GenerateHashButton.Enabled = true;
                GenerateHashButton1.Enabled = true;
               
                SelectFileButton.Enabled = true;               
                btnClear.Enabled = true;
                // btnClear gets back its "Delete" caption and del image.
                btnClear.Text = "Delete";
                btnClear.Image= Resources.del;

                button1.Visible = false;
                button2.Visible = true;

                button4.Enabled = true; //OK
                checkSingleISOToolStripMenuItem.Enabled = true;
                                       
                stopWatch.Stop();
                mytimer.Enabled = false;
                label10.Visible = false;               
                timer11.Enabled = false; //new
                timer6.Enabled = false;

                button3.Visible = false; //OK            
                button5.Visible = false;//OK
                
                // Menu items that act on a single row are turned off because no row remains.
                saveVerificationDataToolStripMenuItem.Enabled = false;  
                openFileLocationToolStripMenuItem2.Enabled = false;  
                renameToolStripMenuItem.Enabled = false;
                verifyiso.Enabled = false;  
                verifyISOFileToolStripMenuItem.Enabled = false;
                deleteiso.Enabled = false;
                newVersionToolStripMenuItem.Enabled = false;
                checkForTheLatestVersionToolStripMenuItem.Enabled = false;              
               
                textBox30.Clear();
                textBox31.Clear();           
             
                toolStripProgressBar2.Visible = false;
                toolStripProgressBar2.Value = 0;

                toolStripProgressBar1.Visible=false; 
                toolStripProgressBar1.Value = 0; 

                // Counters, the three timers and the status progress bars are all reset so the
                // next run starts from zero.
                textBox34.Text = "0";
                textBox35.Text = "";
                timer9.Stop();
                timer10.Stop();
                timer12.Stop();
                // ukupno runs before textBox2 and the summary labels are cleared, and deletesve
                // runs again after listBox3 is emptied.
                ukupno();
                textBox2.Text = "";
                label14.Text = "";
                label21.Text = "";
                label22.Text = "";
                label23.Text = "";                
                listBox3.Items.Clear(); //new
                deletesve();
                // MessageBox.Show blocks until it is dismissed, so muzika plays before the summary
                // appears and muzika1 only after the user closes it. The summary reads label39 and
                // label40 as the Genuine and Hashes-not-found counts and label47 as the elapsed
                // time.
                muzika();
                
                MessageBox.Show("Genuine: " + label39.Text + " items" + Environment.NewLine + "Hashes not found: " + label40.Text + " items" + Environment.NewLine +label47.Text+ "hrs/min/sec " +"|", "Verification complete!",MessageBoxButtons.OK ,MessageBoxIcon.Information);
                // 4 - Exclamation, 64 - Information,16 = Stop,32 - Question                   
                muzika1();

                return;
            }

        }
        //---------------- mysha ---------------------
        // ------------------- popup meni 

        private void CopySelectedValuesToClipboard()
        {
            // Builds one block for each selected listView1 row from columns 0, 1, 2, 3 and 5;
            // column 4 is not copied. With nothing selected the text is empty, Clipboard.SetText
            // rejects an empty string with ArgumentNullException, and the catch leaves the
            // clipboard as it was.
            try
            {
                var builder = new StringBuilder();

                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    builder.
                        AppendLine
                        ("Path: " + item.SubItems[0].Text +
                         Environment.NewLine +
                         "File Name: " + item.SubItems[1].Text +
                         Environment.NewLine +
                         "Size: " + item.SubItems[2].Text +
                         Environment.NewLine +
                         "Extension: " + item.SubItems[3].Text +
                         Environment.NewLine +
                         "Created: " + item.SubItems[5].Text);

                }

                Clipboard.SetText(builder.ToString());
            }
            catch
            {
            }
        }

        private void CopySelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Menu entry for CopySelectedValuesToClipboard; that method already swallows its
                // own exceptions.
                CopySelectedValuesToClipboard();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes all selected rows between BeginUpdate and EndUpdate so the list redraws only
        /// once. There is no catch here, so an exception still escapes after the finally block has
        /// run.
        /// </summary>
        private void DeleteSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listView1.BeginUpdate();


                foreach (ListViewItem eachItem in listView1.SelectedItems)
                {

                    listView1.Items.Remove(eachItem);
                }
            }
            finally
            {
                // The finally block always calls EndUpdate, otherwise the list would stay frozen,
                // and refreshes the three count displays even if the removal failed.
                listView1.EndUpdate();
                groupBox3.Text = " Input Files  ( " + listView1.Items.Count + " ) ";
                label41.Text = "( " + listView1.Items.Count + " ) remaining items";
                textBox35.Text = listView1.Items.Count.ToString(); //new

            }
        }

        /// <summary>
        /// Copies every listView1 row. MultiSelect is turned on so selections add up, each pass
        /// selects one more row, and the clipboard is rewritten with all rows selected so far; with
        /// rows A, B, C it holds A, then A+B, then A+B+C. Afterwards single-select is restored and
        /// the selection cleared. With no rows the loop does nothing and the clipboard is
        /// unchanged.
        /// </summary>
        private void CopyAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listView1.MultiSelect = true;
                foreach (ListViewItem itemx in listView1.Items)
                {
                    itemx.Selected = true;
                    StringBuilder sb = new StringBuilder();
                    foreach (ListViewItem item in listView1.SelectedItems)
                    {
                        sb.
                            AppendLine("File:" + Environment.NewLine + 
                            "Path: " + item.SubItems[0].Text +
                             Environment.NewLine +
                             "File Name: " + item.SubItems[1].Text +
                             Environment.NewLine +
                             "Size: " + item.SubItems[2].Text +
                             Environment.NewLine +
                             "Extension: " + item.SubItems[3].Text +
                             Environment.NewLine +
                             "Created: " + item.SubItems[5].Text+
                             Environment.NewLine+" ");
                    }
                    Clipboard.SetText(sb.ToString());
                }
                listView1.MultiSelect = false;
                listView1.SelectedIndices.Clear();

            }
            catch
            {
            }
        }

        private void ClearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // Asks first; only Yes empties listView1. textBox35 is blanked rather than set to
                // "0".
                DialogResult answer = MessageBox.Show("Do you want to delete content?", "Warning - Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // 4 - Exclamation, 64 - Information,16 = Stop,32 - Question  
                if (answer == DialogResult.Yes)
                {
                    listView1.Items.Clear();
                    groupBox3.Text = " Input Files  ( " + listView1.Items.Count + " ) ";
                    label41.Text = "( " + listView1.Items.Count + " ) remaining items";
                    textBox35.Text = "";
                }
                else
                {

                }
            }
            catch
            {
            }
        }

        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Enables the six list actions only when listView1 has rows; the two conditions
                // exclude each other and cover every count.
                if (listView1.Items.Count == 0)
                {
                    copySelectedToolStripMenuItem.Enabled = false;
                    copyAllToolStripMenuItem.Enabled = false;
                    deleteSelectedToolStripMenuItem.Enabled = false;
                    clearAllToolStripMenuItem.Enabled = false;
                    openFileLocationToolStripMenuItem.Enabled = false;
                    openSelectedInNotepadToolStripMenuItem1.Enabled = false;
                }
                if (listView1.Items.Count > 0)
                {
                    copySelectedToolStripMenuItem.Enabled = true;
                    copyAllToolStripMenuItem.Enabled = true;
                    deleteSelectedToolStripMenuItem.Enabled = true;
                    clearAllToolStripMenuItem.Enabled = true;
                    openFileLocationToolStripMenuItem.Enabled = true;

                    openSelectedInNotepadToolStripMenuItem1.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passes the column 0 text of each selected row to Process.Start. Meeting an unselected
        /// row disables this menu item, and ContextMenuStrip1_Opening turns it back on the next
        /// time the menu opens with rows present. With no try block, a failing Process.Start
        /// propagates out of the handler.
        /// </summary>
        private void OpenFileLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView1.Items)
            {
                if (!item.Selected)
                {
                    openFileLocationToolStripMenuItem.Enabled = false;
                }

                if (item.Selected)
                {
                    Process.Start(item.SubItems[0].Text);
                }
            }
        }

        //--------------------
        private void CopySelectedRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // listView2 columns are read as 0 hash, 1 result, 2 path, 3 size and 4 input file
            // name, and the text puts the name before the size. radioButton1 labels the hash SHA1
            // and radioButton2 SHA256; if neither is checked, nothing is copied.
            try
            {
                if (radioButton1.Checked)
                {

                    var builder = new StringBuilder();

                    foreach (ListViewItem items in listView2.SelectedItems)
                    {
                        builder
                            .
                            AppendLine


                            ("File:" + Environment.NewLine +
                             "Hashes: SHA1: " + items.SubItems[0].Text +
                             Environment.NewLine +
                             "Result of verification: " + items.SubItems[1].Text +
                             Environment.NewLine +
                             "Path: " + items.SubItems[2].Text +
                             Environment.NewLine +
                             "Name of input file: " + items.SubItems[4].Text +
                             Environment.NewLine +
                          "Size: " + items.SubItems[3].Text +
                             Environment.NewLine);
                    }

                    Clipboard.SetText(builder.ToString());
                }

                if (radioButton2.Checked)
                {
                    var builder = new StringBuilder();

                    foreach (ListViewItem items in listView2.SelectedItems)
                    {
                        builder
                            .
                            AppendLine("File:" + Environment.NewLine +
                             "Hashes: SHA256: " + items.SubItems[0].Text +
                             Environment.NewLine +
                             "Result of verification: " + items.SubItems[1].Text +
                             Environment.NewLine +
                             "Path: " + items.SubItems[2].Text +
                             Environment.NewLine +
                             "Name of input file: " + items.SubItems[4].Text +
                             Environment.NewLine 
                             + "Size: " + items.SubItems[3].Text +
                             Environment.NewLine);
                    }

                    Clipboard.SetText(builder.ToString());
                }
            }
            catch
            {
            }
        }

        private void CopySelectedHashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies only the hash column of each selected listView2 row, with the algorithm
                // label taken from the checked radio button. An empty selection gives empty text,
                // which Clipboard.SetText rejects, and the catch leaves the clipboard unchanged.
                if (radioButton1.Checked)
                {
                    var builder = new StringBuilder();

                    foreach (ListViewItem items in listView2.SelectedItems)
                    {
                        builder.AppendLine
                             ("Hashes: SHA1: " + items.SubItems[0].Text);
                    }

                    Clipboard.SetText(builder.ToString());
                }

                if (radioButton2.Checked)
                {
                    var builder = new StringBuilder();

                    foreach (ListViewItem items in listView2.SelectedItems)
                    {
                        builder.AppendLine
                              ("Hashes: SHA256: " + items.SubItems[0].Text);
                    }

                    Clipboard.SetText(builder.ToString());
                }

            }
            catch
            {
            }
        }

        private void CopyAllHashesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the hash of every listView2 row using the same growing selection as
                // CopyAllToolStripMenuItem_Click, so the last pass leaves all hashes on the
                // clipboard; afterwards single-select is restored and the selection cleared.
                if (radioButton1.Checked)
                {
                    listView2.MultiSelect = true;
                    foreach (ListViewItem itemx in listView2.Items)
                    {
                        itemx.Selected = true;
                        StringBuilder sb = new StringBuilder();
                        foreach (ListViewItem item in listView2.SelectedItems)
                        {
                            sb.AppendLine
                            ("Hashes: SHA1: " + item.SubItems[0].Text);
                        }
                        Clipboard.SetText(sb.ToString());
                    }

                    listView2.MultiSelect = false;
                    listView2.SelectedIndices.Clear();
                }

                if (radioButton2.Checked)
                {
                    listView2.MultiSelect = true;
                    foreach (ListViewItem itemx in listView2.Items)
                    {
                        itemx.Selected = true;
                        StringBuilder sb = new StringBuilder();
                        foreach (ListViewItem item in listView2.SelectedItems)
                        {
                            sb.AppendLine
                            ("Hashes: SHA256: " + item.SubItems[0].Text);
                        }
                        Clipboard.SetText(sb.ToString());
                    }

                    listView2.MultiSelect = false;
                    listView2.SelectedIndices.Clear();
                }
            }
            catch
            {
            }
        }

        private void CopySelectedResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies only column 1, the verification result, of each selected listView2 row, with
            // no prefix and whichever radio button is checked.
            try
            {
                var builder = new StringBuilder();

                foreach (ListViewItem items in listView2.SelectedItems) 
                {
                    builder.AppendLine
                         (items.SubItems[1].Text);
                }

                Clipboard.SetText(builder.ToString());
            }
            catch
            {
            }
        }

        private void CopyAllResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the result column of every listView2 row with the growing selection, so
                // after the last pass the clipboard holds one line per row.
                listView2.MultiSelect = true;
                foreach (ListViewItem itemx in listView2.Items)
                {
                    itemx.Selected = true;
                    StringBuilder sb = new StringBuilder();
                    foreach (ListViewItem item in listView2.SelectedItems)
                    {
                        sb.AppendLine
                        (item.SubItems[1].Text);
                    }
                    Clipboard.SetText(sb.ToString());
                }

                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();
            }
            catch
            {
            }
        }

        private void CopyAllTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the full listView2 table row by row with the growing selection; each
                // block has the same layout as CopySelectedRowToolStripMenuItem_Click plus a
                // trailing space line, and the hash label follows the checked radio button.
                if (radioButton1.Checked)
                {
                    listView2.MultiSelect = true;
                    foreach (ListViewItem itemx in listView2.Items)
                    {
                        itemx.Selected = true;
                        StringBuilder sb = new StringBuilder();
                        foreach (ListViewItem item in listView2.SelectedItems)
                        {
                            sb.
                            AppendLine
                            ("File:" + Environment.NewLine +
                                 "Hashes: SHA1: " + item.SubItems[0].Text +
                                 Environment.NewLine +
                                 "Result of verification: " + item.SubItems[1].Text +
                                 Environment.NewLine +
                                 "Path: " + item.SubItems[2].Text +
                                 Environment.NewLine +
                                 "Name of input file: " + item.SubItems[4].Text +
                                 Environment.NewLine
                            + "Size: " + item.SubItems[3].Text +
                             Environment.NewLine+ " ");
                        }
                        Clipboard.SetText(sb.ToString());
                    }

                    listView2.MultiSelect = false;
                    listView2.SelectedIndices.Clear();
                }

                if (radioButton2.Checked)
                {
                    listView2.MultiSelect = true;
                    foreach (ListViewItem itemx in listView2.Items)
                    {
                        itemx.Selected = true;
                        StringBuilder sb = new StringBuilder();
                        foreach (ListViewItem item in listView2.SelectedItems)
                        {
                            sb.
                            AppendLine("File:" + Environment.NewLine +
                             "Hashes: SHA256: " + item.SubItems[0].Text +
                             Environment.NewLine +
                             "Result of verification: " + item.SubItems[1].Text +
                             Environment.NewLine +
                             "Path: " + item.SubItems[2].Text +
                             Environment.NewLine +
                             "Name of input file: " + item.SubItems[4].Text +
                             Environment.NewLine 
                             + "Size: " + item.SubItems[3].Text +
                             Environment.NewLine+ " ");
                        }
                        Clipboard.SetText(sb.ToString());
                    }

                    listView2.MultiSelect = false;
                    listView2.SelectedIndices.Clear();

                }
            }
            catch
            {
            }
        }

        // ------------------- popup meni
    }
}
