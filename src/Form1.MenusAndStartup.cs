/*
 * Handles the main form's menu, button and timer events. These cover opening one or many input
 * files, clearing results, aborting a run, switching context-menu entries, offering a newer build
 * from four sources and downloading a hash database. Hover handlers share label4 as a status line,
 * which each MouseLeave sets back to "Ready". A verification run goes through BackgroundWorker1,
 * whose DoWork only reports progress in ten steps; its completion handler then feeds the hash from
 * the Shej dialog into a long, fixed sequence of routines. Timers drive the elapsed-time labels,
 * the clock, a one-shot update notice and a one-shot check, and button1_Click stops several of
 * them on abort. Several handlers discard exceptions in an empty catch, so a failure silently
 * skips the remaining steps.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using WindowsGenuine_ISOVerifier;
namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Calls delupdtefiles first, then picks the open path from which mode menu item is
        /// enabled. An enabled multiple-ISO item leads to opensingle, and an enabled single-ISO
        /// item leads to openmultiple. The two checks are independent, so if both items were
        /// enabled, both would run in turn.
        /// </summary>
        private void openIso_Click(object sender, EventArgs e)
        {
            try
            {
                delupdtefiles();

                if (checkMultipleISOToolStripMenuItem.Enabled)
                {
                    opensingle();
                }
                if (checkSingleISOToolStripMenuItem.Enabled)
                {
                    openmultiple();
                // This block and the next sit inside the openmultiple branch, so the count labels
                // refresh only after that path. With 3 items in listView1, the group caption
                // becomes " Input Files  ( 3 ) " and label41 becomes "( 3 ) remaining items". The
                // checked radio button picks the SHA-1 or SHA-256 caption for button4; with
                // neither checked, nothing here changes.
                if (radioButton1.Checked == true)
                {
                    groupBox3.Text = " Input Files  ( " + listView1.Items.Count.ToString() + " ) ";
                    label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                    button4.Text = "Verify (SHA-1)";
                    // textBox35 gets the same item count as bare digits, for example "3".
                    textBox35.Text = listView1.Items.Count.ToString();
                }
                if (radioButton2.Checked == true)
                {
                    groupBox3.Text = " Input Files  ( " + listView1.Items.Count.ToString() + " ) ";
                    label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                    button4.Text = "Verify (SHA-256)";
                    textBox35.Text = listView1.Items.Count.ToString();
                }
                }             
            }
            catch
            {
            }
        }
        /// <summary>
        /// Refuses with an info box when FileTextBox is empty; otherwise it asks for a Yes/No
        /// confirmation before resetting the result fields, images and markers.
        /// </summary>
        private void deleteiso_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only the file path decides whether there is anything to clear; the other result
                // fields are not inspected.
                if (string.IsNullOrEmpty(FileTextBox.Text))
                {
                    MessageBox.Show("Text boxes are already empty!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                DialogResult result1;
                result1 = System.Windows.Forms.MessageBox.Show("Do you want to delete content?", "Warning - Delete", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                // Only Yes clears anything; No falls through to the empty else and leaves the form
                // as it was.
                if (result1 == DialogResult.Yes)
                {
                    FileTextBox.Text = "";
                    textBox1.Text = "";
                    pictureBox12.Image = null;
                    textBox4.Text = "";
                    txtSHA1HashData.Text = "";
                    lblTitle6.Text = "";
                    lblTitle5.Text = "";
                    pictureBox1.Visible = false;
                    pictureBox2.Visible = false;
                    pictureBox3.Visible = false;
                    label6.Visible = false;
                    label7.Visible = false;

                    // The verify button and its menu entry are disabled together, so neither can
                    // start a run on the cleared path.
                    verifyiso.Enabled = false;
                    verifyISOFileToolStripMenuItem.Enabled = false;
                }
                else
                {
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Hover handlers share one pattern: label4 shows what the control does, the control's text
        /// turns black, and label15 and label16 are hidden. The matching MouseLeave sets label4
        /// back to "Ready" and the text to DimGray.
        /// </summary>
        private void SelectFileButton_MouseHover(object sender, EventArgs e)
        {
            label4.Visible = true;
            label4.Text = "Input file (full path)";
            SelectFileButton.BackColor = Color.LightBlue;
            SelectFileButton.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void SelectFileButton_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            SelectFileButton.BackColor = Color.LightBlue;
            SelectFileButton.ForeColor = Color.DimGray;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void GenerateHashButton_MouseHover(object sender, EventArgs e)
        {
            // The same two images are assigned on hover and on leave, so the button always ends up
            // with this look whichever event fires last.
            GenerateHashButton.Image = WindowsGenuine_ISOVerifier.Properties.Resources.anim1;
            GenerateHashButton.BackgroundImage = WindowsGenuine_ISOVerifier.Properties.Resources.podloga;
            label4.Visible = true;
            label4.Text = "Verify";
            GenerateHashButton.BackColor = Color.LightBlue;
            GenerateHashButton.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void GenerateHashButton_MouseLeave(object sender, EventArgs e)
        {
            GenerateHashButton.Image = WindowsGenuine_ISOVerifier.Properties.Resources.anim1;
            GenerateHashButton.BackgroundImage = WindowsGenuine_ISOVerifier.Properties.Resources.podloga;
            label4.Text = "Ready";
            GenerateHashButton.BackColor = Color.LightBlue;
            GenerateHashButton.ForeColor = Color.DimGray;
            label15.Visible = false;
            label16.Visible = false;
        }

        /// <summary>
        /// Shows label4 without changing its text, so the status line keeps whatever the previous
        /// hover wrote.
        /// </summary>
        private void txtSHA1HashData_MouseHover(object sender, EventArgs e)
        {
            label4.Visible = true;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void txtSHA1HashData_MouseLeave(object sender, EventArgs e)
        {
            label15.Visible = false;
            label16.Visible = false;
        }
        /// <summary>
        /// The status text follows btnClear's current caption: "Exit" and "Delete" each get their
        /// own text and icon, and any other caption changes nothing. button1_Click sets the caption
        /// back to "Delete" after an abort.
        /// </summary>
        private void btnClear_MouseHover(object sender, EventArgs e)
        {
            if (btnClear.Text == "Exit")
            {
                label4.Visible = true;
                label4.Text = "Exit";
                btnClear.BackColor = Color.LightBlue;
                btnClear.ForeColor = Color.Black;
                label15.Visible = false;
                label16.Visible = false;
                btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.exit;
            }
            if (btnClear.Text == "Delete")
            {
                label4.Visible = true;
                label4.Text = "Delete content";
                btnClear.BackColor = Color.LightBlue;
                btnClear.ForeColor = Color.Black;
                label15.Visible = false;
                label16.Visible = false;
                btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.del;
            }
        }
        private void btnClear_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            btnClear.BackColor = Color.LightBlue;
            btnClear.ForeColor = Color.DimGray;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void textBox1_MouseHover(object sender, EventArgs e)
        {
            label4.Visible = true;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void textBox1_MouseLeave(object sender, EventArgs e)
        {
            SelectFileButton.BackColor = Color.LightBlue;
            SelectFileButton.ForeColor = Color.DimGray;
            label15.Visible = false;
            label16.Visible = false;
        }
        /// <summary>
        /// ShowDialog opens the window modally, so the main form is blocked until it is closed; the
        /// help entry below works the same way.
        /// </summary>
        private void aboutAutorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            About f = new About();
            f.ShowDialog();
        }

        private void infoUputstvoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Information f = new Information();
            f.ShowDialog();
        }
        /// <summary>
        /// Formats stopWatch's elapsed time with two-digit fields; for example, 1 h 2 min 5 s gives
        /// "01:02:05  | ". label17 and label18 receive only the minute and second parts so that
        /// secunde can parse them into a total.
        /// </summary>
        private void mytimer_Tick(object sender, System.EventArgs e)
        {
            mylabel.Text = stopWatch.Elapsed.Hours.ToString("00") + ":" + stopWatch.Elapsed.Minutes.ToString("00") + ":" + stopWatch.Elapsed.Seconds.ToString("00") + "  | ";
            label18.Text = stopWatch.Elapsed.Seconds.ToString("00");
            label17.Text = stopWatch.Elapsed.Minutes.ToString("00");
        }

        /// <summary>
        /// Aborts a verification and returns the form to its idle layout. CancelAsync only sets a
        /// request: BackgroundWorker1's loop stops at its next CancellationPending check, and
        /// backgroundWorker2 receives the same request.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            BackgroundWorker.CancelAsync();
            backgroundWorker2.CancelAsync();
            textBox6.Visible = false;
            // Reapplies the fixed background color; textBox6's own handlers also keep it pinned to
            // this value.
            textBox6.BackColor = Color.FromArgb(163, 195, 218); 
            mylabel.Visible = false;
            label11.Visible = false;
            label10.Visible = false;
            label3.Visible = false;
            progressBarEx1.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            panel6.Visible = false;
            btnClear.Visible = true;
            button1.Visible = false;
            button2.Visible = true;
            // The window's control box comes back along with the other controls, so the form can
            // again be closed or minimized from its title bar.
            ControlBox = true;
            label4.Text = "Ready";
            pictureBox3.Visible = false;
            GenerateHashButton.Enabled = true;
            GenerateHashButton1.Enabled = true;
            verifyiso.Enabled = true;
            verifyISOFileToolStripMenuItem.Enabled = true;
            SelectFileButton.Enabled = true;
            fajlToolStripMenuItem.Enabled = true;
            helpPomocToolStripMenuItem.Enabled = true;
            newVersionToolStripMenuItem.Enabled = true;
            // Restoring the "Delete" caption makes btnClear's hover handler show the delete text
            // and icon again.
            btnClear.Text = "Delete";
            windowToolStripMenuItem.Enabled = true;
            btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.del;
            button6.Enabled = true;
            openIso.Enabled = true;
            deleteiso.Enabled = true;
            izlaz.Enabled = true;
            label26.Visible = false;
            label25.Visible = false;
            label24.Visible = false;
            label23.Visible = false;
            label13.Visible = false;
            radioButton1.Enabled = true;
            radioButton2.Enabled = true;

                // Focus moves to textBox4 with the caret at its start. Then the elapsed-time,
                // clock and totals timers are stopped so their labels stop changing.
                textBox4.Focus();
                textBox4.Select(0, 0);
                mytimer.Stop();
                timer2.Stop(); 
                timer4.Stop();
        }
        private void button1_MouseHover(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            label4.Visible = true;
            label4.Text = "Abort verification";
            button1.BackColor = Color.LightBlue;
            button1.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            button1.BackColor = Color.LightBlue;
            button1.ForeColor = Color.DimGray;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void button2_MouseHover(object sender, EventArgs e)
        {
            label4.Visible = true;
            label4.Text = "Check SHA-1 for Windows and Office";
            button2.BackColor = Color.LightBlue;
            button2.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            button2.BackColor = Color.LightBlue;
            button2.ForeColor = Color.DimGray;
            label15.Visible = false;
            label16.Visible = false;
        }

        /// <summary>
        /// Shows the current local date and time in the current culture's default format on each
        /// tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            label12.Text = System.DateTime.Now.ToString();
        }
        /// <summary>
        /// Reveals the new-version menu entry in royal blue with regular weight, then stops timer3
        /// so the notice is applied once per timer start.
        /// </summary>
        private void NotifyUserOfUpdate()
        {
            newVersionToolStripMenuItem.Visible = true;
            newVersionToolStripMenuItem.ForeColor = Color.RoyalBlue;
            newVersionToolStripMenuItem.Font = new Font(newVersionToolStripMenuItem.Font, FontStyle.Regular);
            timer3.Stop();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            NotifyUserOfUpdate();
        }
        /// <summary>
        /// Refreshes the three totals on every tick until the timer is stopped, which button1_Click
        /// does on abort.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            total();
            total1();
            total2();
        }
        /// <summary>
        /// Converts label17 (minutes) and label18 (seconds), both written by mytimer_Tick, into
        /// total seconds in label19. Both must parse as integers, or nothing changes. Minute "00"
        /// copies the seconds, and "01" through "10" give minutes × 60 + seconds; for example, "03"
        /// and "25" give 205. Any other minute text, such as "11", leaves label19 at its last
        /// value. Hours are not part of label17, so 1 h 05 min 00 s yields 300.
        /// </summary>
        private void secunde()
        {
            try
            {
            int i;
            int j;
            if (int.TryParse(label17.Text, out i) && int.TryParse(label18.Text, out j))
            {
                // For "00" the result equals 0 × 60 + j, so it matches the general formula used by
                // the other branches.
                if (label17.Text == "00")
                {
                    label19.Text = j.ToString();
                }
                if (label17.Text == "01")
                {
                    label19.Text = (i * 60 + j).ToString();
                }
                if (label17.Text == "02")
                {
                    label19.Text = (i * 60 + j).ToString();
                }
                if (label17.Text == "03")
                {
                    label19.Text = (i * 60 + j).ToString();
                }
                if (label17.Text == "04")
                {
                    label19.Text = (i * 60 + j).ToString();
                }
                if (label17.Text == "05")
                {
                    label19.Text = (i * 60 + j).ToString();
                }
                if (label17.Text == "06")
                {
                    label19.Text = (i * 60 + j).ToString();
                }
                if (label17.Text == "07")
                {
                    label19.Text = (i * 60 + j).ToString();
                }
                if (label17.Text == "08")
                {
                    label19.Text = (i * 60 + j).ToString();
                }
                if (label17.Text == "09")
                {
                    label19.Text = (i * 60 + j).ToString();
                }
                if (label17.Text == "10")
                {
                    label19.Text = (i * 60 + j).ToString();
                }
            }
            }
            catch
            {

            }
        }
        private void timer5_Tick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each text change turns AutoSize off and pins textBox6 to 186 × 16 pixels with the fixed
        /// background, so new content cannot resize or recolor it.
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            textBox6.BackColor = Color.FromArgb(163, 195, 218);
            textBox6.AutoSize = false;
            textBox6.Size = new Size(186, 16);
        }
        /// <summary>
        /// Pins the form's background to the fixed color, so any other color assigned later is
        /// replaced at once. Assigning the value the form already has does not raise
        /// BackColorChanged again, so this handler does not recurse.
        /// </summary>
        private void Form1_BackColorChanged(object sender, EventArgs e)
        {   
            BackColor = Color.FromArgb(163, 195, 218);
        }
        private void textBox6_BackColorChanged(object sender, EventArgs e)
        {
            textBox6.BackColor = Color.FromArgb(163, 195, 218);
        }
        /// <summary>
        /// Clears every result field and image, resets MyTextBoxValue1, and copies textBox24 and
        /// textBox28 into MyTextBoxValue2 and MyTextBoxValue3. It then opens the Shej dialog
        /// modally. The title shows "Please wait..." only while the fields are cleared and is
        /// restored before the dialog appears.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            try
            {
            this.Text = "Please wait...";

            txtSHA1HashData.Text = "";
            textBox1.Text = "";
            pictureBox12.Image = null;
            // textBox1 is hidden and textBox11 is shown in its place.
            textBox1.Visible = false;
            textBox11.Visible = true;
            lblTitle6.Text = "";
            lblTitle5.Text = "";
            MyTextBoxValue1 = "";
            MyTextBoxValue2 = textBox24.Text;
            MyTextBoxValue3 = textBox28.Text;
            textBox4.Text = "";
            FileTextBox.Text = "";
            pictureBox1.Visible = false;
            pictureBox2.Visible = false;
            pictureBox3.Visible = false;
            label6.Visible = false;
            label7.Visible = false;
            this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
            Shej f = new Shej();
            f.ShowDialog();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Calls exe1, iso and esd, then deletecheck, deleteverify and deleteprovjer, then checkE,
        /// verifyE and provjerE, in that order. It then swaps which of the two menu items is
        /// enabled, so only the opposite action is offered. The parent item is labeled ON in green
        /// before the three enabledisable routines run.
        /// </summary>
        private void enabledToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            exe1();iso();esd();deletecheck();deleteverify();deleteprovjer();
            checkE();verifyE();provjerE();
            enabledToolStripMenuItem.Enabled = false;
            disabledToolStripMenuItem.Enabled = true;
            programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu - ON";
            programOnTheContextMenuToolStripMenuItem.ForeColor = Color.Green;
            programOnTheContextMenuToolStripMenuItem.Image = WindowsGenuine_ISOVerifier.Properties.Resources.on;
            enabledisable();
            enabledisable1();
            enabledisable2();
        }

        /// <summary>
        /// Mirrors the enable handler: it calls the delete and obrisi routines, re-enables the ON
        /// item and disables this one, labels the parent item OFF in red, and blanks label31 to
        /// label33.
        /// </summary>
        private void disabledToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            deleteiso1();deleteesd1();deleteexe();deletecheck();deleteverify();deleteprovjer();
            obrisi();obrisi1();obrisi2();
            enabledToolStripMenuItem.Enabled = true;
            disabledToolStripMenuItem.Enabled = false;
            programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu - OFF";
            programOnTheContextMenuToolStripMenuItem.ForeColor = Color.Red;
            programOnTheContextMenuToolStripMenuItem.Image = WindowsGenuine_ISOVerifier.Properties.Resources.off;
            label31.Text = "";
            label32.Text = "";
            label33.Text = "";
        } 
        /// <summary>
        /// Performs the same steps as button2_Click_2, reached from the menu instead of the button;
        /// a change to one needs the same change in the other.
        /// </summary>
        private void checkSHA1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
            this.Text = "Please wait...";

            txtSHA1HashData.Text = "";
            textBox1.Text = "";
            pictureBox12.Image = null;
            textBox1.Visible = false;
            textBox11.Visible = true;
            lblTitle6.Text = "";
            lblTitle5.Text = "";
            MyTextBoxValue1 = "";
            MyTextBoxValue2 = textBox24.Text;
            MyTextBoxValue3 = textBox28.Text;
            textBox4.Text = "";
            FileTextBox.Text = "";
            pictureBox1.Visible = false;
            pictureBox2.Visible = false;
            pictureBox3.Visible = false;
            label6.Visible = false;
            label7.Visible = false;
            this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
            Shej f = new Shej();
            f.ShowDialog();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Compares the first line of textBox5 with textBox3 to decide whether a newer build
        /// exists; equal text counts as up to date. Otherwise a Yes/No box, titled with that first
        /// line, offers the download. Yes starts DownloadA1, and No clears textBox2 and restores
        /// the title and status. The three sibling handlers follow the same flow and differ only in
        /// the download method they call.
        /// </summary>
        private void link1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Text = "Loading, please wait...";
            label4.Text = "Loading, please wait...";
            if (textBox5.Lines[0] == textBox3.Text)
            {
                MessageBox.Show("You have the latest version of this program!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Reached only when the texts differ, because the equal case has already returned.
            if (textBox5.Lines[0] != textBox3.Text)
            {
                DialogResult result1;
                result1 = System.Windows.Forms.MessageBox.Show("New Version of the Windows and Office Genuine Iso Verifier is Available!\r\nDo you want to the latest version?", "Download\r\n| " + textBox5.Lines[0] + " |", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (result1 == DialogResult.Yes)
                {
                    this.Text = "Loading, please wait...";
                    label4.Text = "Loading, please wait...";
                    DownloadA1();
                }
                if (result1 == DialogResult.No)
                {
                    textBox2.Text = "";
                    this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
                    label4.Text = "Ready";
                    return;
                }
            }
        }
        /// <summary>
        /// Same flow as link1, calling DownloadA2 on Yes.
        /// </summary>
        private void link2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
                this.Text = "Loading, please wait...";
                label4.Text = "Loading, please wait...";
                if (textBox5.Lines[0] == textBox3.Text)
                {
                    MessageBox.Show("You have the latest version of this program!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (textBox5.Lines[0] != textBox3.Text)
                {
                    DialogResult result1;
                    result1 = System.Windows.Forms.MessageBox.Show("New Version of the Windows and Office Genuine Iso Verifier is Available!\r\nDo you want to download the latest version?", "Download\r\n| " + textBox5.Lines[0] + " |", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (result1 == DialogResult.Yes)
                    {
                        this.Text = "Loading, please wait...";
                        label4.Text = "Loading, please wait...";
                        DownloadA2();
                    }
                    if (result1 == DialogResult.No)
                    {
                        textBox2.Text = "";
                        this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
                        label4.Text = "Ready";
                        return;
                    }
                }
        }
        /// <summary>
        /// Same flow as link1, calling Download on Yes.
        /// </summary>
        private void server1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Text = "Loading, please wait...";
            label4.Text = "Loading, please wait...";
            if (textBox5.Lines[0] == textBox3.Text)
            {
                MessageBox.Show("You have the latest version of this program!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (textBox5.Lines[0] != textBox3.Text)
            {
                DialogResult result1;
                result1 = System.Windows.Forms.MessageBox.Show("New Version of the Windows and Office Genuine Iso Verifier is Available!\r\nDo you want to download the latest version?", "Download\r\n| " + textBox5.Lines[0] + " |", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (result1 == DialogResult.Yes)
                {
                    this.Text = "Loading, please wait...";
                    label4.Text = "Loading, please wait...";
                    Download();
                }
                if (result1 == DialogResult.No)
                {
                    textBox2.Text = "";
                    this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
                    label4.Text = "Ready";
                    return;
                }
            }
        }
        /// <summary>
        /// Same flow as link1, calling Download1 on Yes.
        /// </summary>
        private void server2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Text = "Loading, please wait...";
            label4.Text = "Loading, please wait...";
            if (textBox5.Lines[0] == textBox3.Text)
            {
                MessageBox.Show("You have the latest version of this program!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (textBox5.Lines[0] != textBox3.Text)
            {
                DialogResult result1;
                result1 = System.Windows.Forms.MessageBox.Show("New Version of the Windows and Office Genuine Iso Verifier is Available!\r\nDo you want to download the latest version?", "Download\r\n| " + textBox5.Lines[0] + " |", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (result1 == DialogResult.Yes)
                {
                    this.Text = "Loading, please wait...";
                    label4.Text = "Loading, please wait...";
                    Download1();
                }
                if (result1 == DialogResult.No)
                {
                    textBox2.Text = "";
                    this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
                    label4.Text = "Ready";
                    return;
                }
            }
        }
        /// <summary>
        /// Waits two seconds, runs drajvsve only when textBox23 is empty, and then runs provjera.
        /// Afterwards it fills and hides progressBarEx2 and stops timer7, so the work happens once
        /// per timer start. A WinForms timer ticks on the UI thread, so the Sleep holds the form
        /// for those two seconds.
        /// </summary>
        private void Timer7_Tick(object sender, EventArgs e)
        {
            try
            {
            System.Threading.Thread.Sleep(2000);
            if (textBox23.Text == "")
            {
                drajvsve();
            }
            provjera();
            progressBarEx2.Value = 100;
            // Stop comes after provjera, so an exception before it, discarded by the catch, leaves
            // timer7 running and the tick repeats on the next interval.
            timer7.Stop();
            this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
            label4.Text = "Ready";
            progressBarEx2.Value = 100;
            progressBarEx2.Visible = false;
            }
            catch
            {

            }
        }
        /// <summary>
        /// deletesve runs as the form closes; any exception it throws is discarded, so closing
        /// continues.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
            deletesve();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Reports 10, 20, … 100 percent in ten steps without other work. Before each step it
        /// checks CancellationPending; when that is set, it marks the result cancelled and leaves
        /// the loop. The real checking happens afterwards in BackgroundWorker1_RunWorkerCompleted.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
            BackgroundWorker worker = sender as BackgroundWorker;
            for (int i = 1; i <= 10; i++)
            {
                if ((worker.CancellationPending == true))
                {
                    e.Cancel = true;
                    break;
                }
                else
                {
                    worker.ReportProgress(i * 10);
                }
            }
            }
            catch
            {

            }
        }
        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// Copies the hash from Shej.MyTextBoxValue into txtSHA1HashData, then runs Hashonline1 and
        /// the fixed chain of Hash, dodatak, Hash_ and dodatak_ routines. It finishes with
        /// HashSHA256 and sha1sha256, in that order. e.Cancelled is not read, so the same chain
        /// also runs after an abort.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
            txtSHA1HashData.Text = Shej.MyTextBoxValue;
            Hashonline1();

            Hash1();
            HashSHA1();
            Hash1a();
            Hash2();
            Hash2a();
            Hash3();
            Hash4();
            Hash5();
            Hash5a();
            Hash6();
            Hash7();
            Hash8();
            Hash8a();
            Hash9();
            Hash10();
            Hash10a();
            Hash11();
            Hash12();
            Hash13();
            Hash14();
            Hash14a();
            Hash15();
            Hash16();
            Hash17();
            Hash18();
            Hash18a();
            Hash19();
            Hash20();
            Hash20a();
            Hash21();
            Hash22();
            Hash22a();
            Hash23();
            Hash24();
            Hash25();
            Hash25a();
            Hash26();
            Hash27();
            Hash28();
            Hash28a();
            Hash29();
            Hash30();
            Hash30a();
            Hash31();
            Hash32();
            Hash33();
            Hash33a();
            Hash34();
            Hash35();
            Hash35a();
            Hash36();
            Hash37();
            Hash38();
            Hash38a();
            Hash39();
            Hash40();
            Hash40a();
            Hash41();
            Hash42();
            Hash42a();
            Hash43();
            Hash44();
            Hash45();
            Hash45a();
            Hash46();
            Hash47();
            Hash48();
            Hash48a();
            Hash49();
            Hash50();
            Hash50a();
            Hash51();
            Hash52();
            Hash52a();
            Hash53();
            Hash53a();
            Hash54();
            dodatak();
            dodatak1();
            dodatak2();
            dodatak2a();
            dodatak2b();

            Hash_1();
            Hash_1a();
            Hash_2();
            Hash_2a();
            Hash_3();
            Hash_4();
            Hash_5();
            Hash_5a();
            Hash_6();
            Hash_7();
            Hash_8();
            Hash_8a();
            Hash_9();
            Hash_10();
            Hash_10a();
            Hash_11();
            Hash_12();
            Hash_13();
            Hash_14();
            Hash_14a();
            Hash_15();
            Hash_16();
            Hash_17();
            Hash_18();
            Hash_18a();
            Hash_19();
            Hash_20();
            Hash_20a();
            Hash_21();
            Hash_22();
            Hash_22a();
            Hash_23();
            Hash_24();
            Hash_25();
            Hash_25a();
            Hash_26();
            Hash_27();
            Hash_28();
            Hash_28a();
            Hash_29();
            Hash_30();
            Hash_30a();
            Hash_31();
            Hash_32();
            Hash_33();
            Hash_33a();
            Hash_34();
            Hash_35();
            Hash_35a();
            Hash_36();
            Hash_37();
            Hash_38();
            Hash_38a();
            Hash_39();
            Hash_40();
            Hash_40a();
            Hash_41();
            Hash_42();
            Hash_42a();
            Hash_43();
            Hash_44();
            Hash_45();
            Hash_45a();
            Hash_46();
            Hash_47();
            Hash_48();
            Hash_48a();
            Hash_49();
            Hash_50();
            Hash_50a();
            Hash_51();
            Hash_52();
            Hash_52a();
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

            // textBox1's result is saved into MyTextBoxValue1 before the fields are cleared; doing
            // these steps in the other order would store an empty string.
            MyTextBoxValue1 = textBox1.Text;
            txtSHA1HashData.Text = "";
            textBox1.Text = "";
            pictureBox12.Image = null;
            lblTitle6.Text = "";
            lblTitle5.Text = "";
            }
            catch
            {

            }
        }
        private void Hash_1()
        {

        }
        private void Hash_1a()
        {

        }
        private void Hash_2()
        {

        }
        private void Hash_2a()
        {

        }
        private void Hash_3()
        {

        }
        private void Hash_4()
        {

        }
        private void Hash_5()
        {

        }
        private void Hash_5a()
        {

        }
        private void Hash_6()
        {

        }
        private void Hash_7()
        {

        }
        private void Hash_8()
        {

        }
        private void Hash_8a()
        {

        }
        private void Hash_9()
        {

        }
        private void Hash_10()
        {

        }
        private void Hash_10a()
        {

        }
        private void Hash_11()
        {

        }
        private void Hash_12()
        {

        }
        private void Hash_13()
        {

        }
        private void Hash_14()
        {

        }
        private void Hash_14a()
        {

        }
        private void Hash_15()
        {

        }
        private void Hash_16()
        {

        }
        private void Hash_17()
        {

        }
        private void Hash_18()
        {

        }
        private void Hash_18a()
        {

        }
        private void Hash_19()
        {

        }
        private void Hash_20()
        {

        }
        private void Hash_20a()
        {

        }
        private void Hash_21()
        {

        }
        private void Hash_22()
        {

        }
        private void Hash_22a()
        {

        }
        private void Hash_23()
        {

        }
        private void Hash_24()
        {

        }
        private void Hash_25()
        {

        }
        private void Hash_25a()
        {

        }
        private void Hash_26()
        {

        }
        private void Hash_27()
        {

        }
        private void Hash_28()
        {

        }
        private void Hash_28a()
        {

        }
        private void Hash_29()
        {

        }
        private void Hash_30()
        {

        }
        private void Hash_30a()
        {

        }
        private void Hash_31()
        {

        }
        private void Hash_32()
        {

        }
        private void Hash_33()
        {

        }
        private void Hash_33a()
        {

        }
        private void Hash_34()
        {

        }
        private void Hash_35()
        {

        }
        private void Hash_35a()
        {

        }
        private void Hash_36()
        {

        }
        private void Hash_37()
        {

        }
        private void Hash_38()
        {

        }
        private void Hash_38a()
        {

        }
        private void Hash_39()
        {

        }
        private void Hash_40()
        {

        }
        private void Hash_40a()
        {

        }
        private void Hash_41()
        {

        }
        private void Hash_42()
        {

        }
        private void Hash_42a()
        {

        }
        private void Hash_43()
        {

        }
        private void Hash_44()
        {

        }
        private void Hash_45()
        {

        }
        private void Hash_45a()
        {

        }
        private void Hash_46()
        {

        }
        private void Hash_47()
        {

        }
        private void Hash_48()
        {

        }
        private void Hash_48a()
        {

        }
        private void Hash_49()
        {

        }
        private void Hash_50()
        {

        }
        private void Hash_50a()
        {

        }
        private void Hash_51()
        {

        }
        private void Hash_52()
        {

        }
        private void Hash_52a()
        {

        }
        private void Hash_53()
        {

        }
        private void Hash_53a()
        {

        }
        private void Hash_54()
        {

        }
        private void dodatak_()
        {

        }
        private void dodatak_1()
        {

        }
        private void dodatak_2()
        {

        }
        private void dodatak_2a()
        {

        }
        private void dodatak_2b()
        {

        }
        /// <summary>
        /// Disables the form through disable(), shows progressBarEx2, and starts an asynchronous
        /// download from label37.Text plus bazaId into the file path held in baza. Progress and
        /// completion arrive through ProgressChanged256 and Completed256, so this method returns
        /// immediately.
        /// </summary>
        private void Downloadsha256()
        {
            try
            {
                disable();
                progressBarEx2.Visible = true;
                // Each call creates its own WebClient, and both handlers are attached before the
                // transfer starts so that no event is missed.
                WebClient wc = new WebClient();
                wc.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed256);
                wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged256);
                // DownloadFileAsync returns before the transfer ends, so errors during the
                // transfer reach Completed256 through e.Error rather than the catch below.
                wc.DownloadFileAsync(new Uri(label37.Text + bazaId), baza);

            }
            catch
            {
                // The catch handles failures raised while starting the download; a file already
                // present at baza is deleted.
                if (File.Exists(baza))
                {
                    File.Delete(baza);
                    enable();
                    progressBarEx2.Visible = false;
                }
            }
        }
        /// <summary>
        /// Copies WebClient's 0–100 percentage into progressBarEx2 on each progress report.
        /// </summary>
        private void ProgressChanged256(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBarEx2.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// A failed or zero-length download is deleted, and Downloadsha256a is called in its place.
        /// The || short-circuits, so the file length is read only when no error was reported. On
        /// success the bar is hidden, the form is re-enabled, and the title and status are reset.
        /// </summary>
        private void Completed256(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null || new FileInfo(baza).Length == 0)
            {
                if (File.Exists(baza))
                {
                    File.Delete(baza);
                }
                enable();
                progressBarEx2.Visible = false;
                Downloadsha256a();
                return;
            }
            // By this point the length is known to be above zero, because the zero-length case has
            // already returned.
            if (new FileInfo(baza).Length > 0)
            {
                progressBarEx2.Visible = false;
            }
            enable();
            textBox2.Text = "";
            this.Text = "Windows and Office Genuine ISO Verifier v.07.2026.";
            label4.Text = "Ready";
        }
    }
}
