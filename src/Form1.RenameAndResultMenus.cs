/*
 * Totals file sizes into a list column header and a size label, drives the overall progress bar
 * from timers, and renames files to the name held in textBox10, logging each rename to a text file
 * in the same folder. A batch rename walks listView2 one selected row per timer13 tick, counting
 * successes in label48 and label49 before reporting their sum. Button6 and Button7 switch the form
 * between multiple-file and single-file checking and reset the shared boxes, lists, timers and
 * progress bars, while the SHA-1 and SHA-256 menu items toggle which hash button and verify item
 * are active. Two background workers run a fixed chain of lookup methods up to ten times, and
 * whichever finishes requests cancellation of both. Handlers pass state through control text, with
 * textBox8, textBox9 and textBox10 holding a folder, a current name and a new name.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Security.Principal;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sums the numbers in column 4 of listView1 and writes the total into label45 and the
        /// matching column header. Unit suffixes are stripped and the numbers are added as they
        /// stand, so the sum is labelled GB; a row whose text does not parse is skipped. Example:
        /// "1.50 GB" and "700.00 GB" give 701.5 and the caption "Total size: 701.50 GB".
        /// </summary>
        private void ukupno()
        {
            decimal totalSize = 0;
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                decimal size;
                // "GB", "MB" and "TB" are removed before the lone "B", because removing "B" first
                // would leave a stray "G", "M" or "T" and the parse would fail. Invariant culture
                // with NumberStyles.Any reads "1,234.5" as 1234.5 whatever the system locale.
                if (decimal.TryParse(listView1.Items[i].SubItems[4].Text.Replace("GB", "").Replace("MB", "").Replace("TB", "").Replace("B", "").Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out size))
                {
                    totalSize += size;
                }
            }
            //TOTAL SIZE
            string unit = "GB";
            decimal unitSize = totalSize;
            // Only one step up is taken: 1536 becomes 1.50 TB, and a total of 2048000 shows as
            // 2000.00 TB.
            if (unitSize >= 1024)
            {
                unitSize /= 1024;
                unit = "TB";
            }

            // label45 holds the header's current caption and is the key for finding the size
            // column; the header and label45 are written together here so they stay equal. If they
            // ever differ, no column matches and the total is not shown.
            foreach (ColumnHeader column in listView1.Columns)
            {
                if (column.Text == label45.Text)
                {
                    label45.Text = string.Format("Total size: {0:0.00} {1}", unitSize, unit);
                    column.Text = label45.Text;
                    // With an empty list the caption falls back to "Size"; Button6_Click and
                    // Button7_Click call this after clearing listView1 to get that reset.
                    if (listView1.Items.Count == 0)
                    {
                        label45.Text = "Size";
                        column.Text = label45.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the overall progress bar from the finished amount in textBox34, the total in
        /// textBox35 and the current file's progressBarEx1. Text that does not parse leaves the bar
        /// unchanged, and any exception, such as dividing by a total of 0, is swallowed so the
        /// timer keeps ticking.
        /// </summary>
        void Timer9_Tick(object sender, EventArgs e)
        {
            try
            {
                // trenutnaVrednost - current value
                // ukupnaVrednost - total value
                int trenutnaVrednost, ukupnaVrednost, udioFajla, maksimum;
                int brojFajlova;
                if (int.TryParse(textBox34.Text, out trenutnaVrednost) && int.TryParse(textBox35.Text, out ukupnaVrednost))
                {
                    // The combined row count of both lists chooses the scale: up to 99 rows the
                    // bar uses a percentage scale, above that one step per file.
                    brojFajlova = listView1.Items.Count + listView2.Items.Count;

                    if (brojFajlova <= 99)
                    {
                        // Integer division gives each file an equal whole share of 99. Example: a
                        // total of 4 gives a share of 24, a maximum of 96 and a remainder dodatakA
                        // of 4; a total of 7 gives 14, 98 and 2.
                        udioFajla = 99 / ukupnaVrednost;
                        maksimum = ukupnaVrednost * udioFajla;
                        int dodatakA = 100 - maksimum;
                        toolStripProgressBar2.ProgressBarExControl.Maximum = maksimum;
                        // Adds the current item's own progress, scaled to its share, to the value
                        // reached when the previous item ended.
                        toolStripProgressBar2.Value = trenutnaVrednost + progressBarEx1.Value * udioFajla / 100;
                        // Example with a total of 4: textBox34 at 48 and progressBarEx1 at 50 give
                        // 48 + 50 * 24 / 100 = 60.
                        label46.Text = toolStripProgressBar2.Value.ToString() + "%";
                        // From 30 upward the remainder is added to the shown percentage, so the
                        // label can reach 100 while the bar's maximum is 96; in the example above
                        // the label reads "64%".
                        if (toolStripProgressBar2.Value >= 30)
                        {
                            label46.Text = (toolStripProgressBar2.Value + dodatakA).ToString() + "%";
                        }
                    }
                    if (brojFajlova > 99)
                    {
                        // Above 99 rows the bar counts files: its maximum is the total, its value
                        // is one past the finished count, and toolStripProgressBar1 mirrors the
                        // current file's progress directly.
                        toolStripProgressBar2.ProgressBarExControl.Maximum = ukupnaVrednost;
                        toolStripProgressBar2.Value = trenutnaVrednost + 1;
                        toolStripProgressBar1.Value = progressBarEx1.Value;
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Turns the whole number of megabytes in label22 into a readable size in label23. Example:
        /// 500 gives "500.00 MB", 1536 gives "1.50 GB" and 1572864 gives "1.50 TB". Values from
        /// 1073741824 up match no branch and leave label23 as it was, and text that does not parse
        /// changes nothing.
        /// </summary>
        private void total2a()
        {
            try
            {
                int velicina;
                if (int.TryParse(label22.Text, out velicina))
                {
                    // Exactly 1 gets its own text because the #.#0 format would show it as "1.00
                    // MB".
                    if (velicina == 1)
                    { label23.Text = "1 MB"; }
                    else
                    if (velicina < 1024)
                    { label23.Text = String.Format("{0:#.#0} MB", velicina); }
                    else
                    if (1024 <= velicina && velicina < 1048576)
                    { label23.Text = String.Format("{0:#.#0} GB", (velicina / 1024f)); }
                    else
                    if (1048576 <= velicina && velicina < 1073741824)
                    { label23.Text = String.Format("{0:#.#0} TB", (velicina / 1048576f)); }

                }
            }
            catch { }
        }

        /// <summary>
        /// Refreshes all size totals, including the listView1 header total from ukupno, on every
        /// tick; an exception in one step skips the steps after it until the next tick.
        /// </summary>
        void Timer10_Tick(object sender, EventArgs e)
        {
            try
            {
                ukupno();
                total();
                total1();
                total2a();
            }
            catch { }
        }
        /// <summary>
        /// Shows label11's text with the stopwatch time as HH:MM:SS. Elapsed.Hours is only the hour
        /// part, 0 to 23, so a run of 25 hours shows 01:00:00.
        /// </summary>
        void Timer11_Tick(object sender, EventArgs e)
        {
            label47.Text = label11.Text + " " + stopWatch.Elapsed.Hours.ToString("00") + ":" + stopWatch.Elapsed.Minutes.ToString("00") + ":" + stopWatch.Elapsed.Seconds.ToString("00") + "  | ";
        }

        /// <summary>
        /// Same refresh as timer10 without the listView1 header total.
        /// </summary>
        void Timer12_Tick(object sender, EventArgs e)
        {
            try
            {

                total();
                total1();
                total2a();
            }
            catch { }
        }

        /// <summary>
        /// Opens the folder of the file in FileTextBox through Process.Start. An empty box instead
        /// disables this menu item; errors from the path or the start are swallowed.
        /// </summary>
        void OpenFileLocationToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileTextBox.Text == "")
                {
                    openFileLocationToolStripMenuItem2.Enabled = false;
                }
                if (FileTextBox.Text != "")
                {
                    Process.Start(Path.GetDirectoryName(FileTextBox.Text));
                }
            }
            catch { }
        }

        /// <summary>
        /// Appends one line "old  =  new" to a log file in the folder textBox17 plus textBox25,
        /// taking the old name from textBox4 and the new one from textBox10. Both branches give the
        /// same result, one line added, since a new StreamWriter creates the missing file. It must
        /// run before textBox4 and textBox10 are changed.
        /// </summary>
        private void sacuvatibekap()
        {
            try
            {
                // The path is plain concatenation: the three parts are joined as they stand, with
                // no separator added.
                string pathString = textBox17.Text + textBox25.Text + "Backup of input file name.txt";
                if (!File.Exists(pathString))
                {
                    using (TextWriter tw = new StreamWriter(pathString))
                    {
                        tw.WriteLine(textBox4.Text + "  =  " + textBox10.Text);
                        tw.Close();
                    }
                }
                else if (File.Exists(pathString))
                {
                    using (StreamWriter w = File.AppendText(pathString))
                    {
                        w.WriteLine(textBox4.Text + "  =  " + textBox10.Text);
                        w.Close();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Renames the single-mode file at textBox8 to textBox10 in the folder textBox17 plus
        /// textBox25, logs it, points FileTextBox and textBox4 at the new name and clears the
        /// rename boxes. Nothing happens when the file is missing; if MoveTo fails, for example
        /// because the target exists, the exception is swallowed before any box changes.
        /// </summary>
        void RenameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Equal texts in textBox9 and textBox18 mean there is nothing to rename, so the
                // handler leaves before touching the file.
                if (textBox9.Text == textBox18.Text)
                { return; }
                if (textBox9.Text != textBox18.Text)
                {
                    FileInfo File = new FileInfo(textBox8.Text);
                    if (File.Exists)
                    {
                        File.MoveTo(textBox17.Text + textBox25.Text + textBox10.Text);
                        // Logged after the move succeeds and before textBox4 is overwritten, so
                        // the line holds the old name from textBox4.
                        sacuvatibekap();
                        renameToolStripMenuItem.Enabled = false;
                        FileTextBox.Text = textBox17.Text + textBox25.Text + textBox10.Text;
                        textBox4.Text = textBox10.Text;
                        textBox29.Text = "        " + FileTextBox.Text;
                        // Clearing these boxes raises their TextChanged handlers; for textBox19
                        // the empty text is passed on to removebefore1.
                        textBox8.Text = "";
                        textBox9.Text = "";
                        textBox10.Text = "";
                        textBox17.Text = "";
                        textBox18.Text = "";
                        textBox19.Text = "";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Strips a leading ": " or "- " left over from copying a result line. Setting Text raises
        /// this handler again, which then finds no prefix and stops.
        /// </summary>
        private void TextBox10_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //For single
                if (textBox10.Text.StartsWith(": "))
                {
                    // Replace removes every ": " in the text, not only the leading one. Setting
                    // Text re-enters this handler, so ": - name.iso" becomes "- name.iso", the
                    // nested call strips the dash to give "name.iso", and the check below then
                    // finds no prefix.
                    textBox10.Text = textBox10.Text.Replace(": ", "");//!
                }
                if (textBox10.Text.StartsWith("- "))
                {
                    // Substring drops only the first two characters, so a later "- " inside the
                    // name stays.
                    textBox10.Text = textBox10.Text.Substring(2);//!
                }
            }
            catch { }
        }
        /// <summary>
        /// Same logging as sacuvatibekap, but for the multiple-file list: the log sits in the
        /// folder textBox8 plus textBox25 and the line pairs the current name in textBox9 with the
        /// new name in textBox10. Callers run it right after MoveTo and before clearing those
        /// boxes.
        /// </summary>
        private void sacuvatibekap1()
        {
            try
            {
                string pathString = textBox8.Text + textBox25.Text + "Backup of input file name.txt";
                if (!File.Exists(pathString))
                {
                    using (TextWriter tw = new StreamWriter(pathString))
                    {
                        tw.WriteLine(textBox9.Text + "  =  " + textBox10.Text);
                        tw.Close();
                    }
                }
                else if (File.Exists(pathString))
                {
                    using (StreamWriter w = File.AppendText(pathString))
                    {
                        w.WriteLine(textBox9.Text + "  =  " + textBox10.Text);
                        w.Close();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Renames the file textBox9 in folder textBox8 to textBox10, logs it, writes the new name
        /// into column 4 of each selected listView2 row and clears the rename boxes. A missing
        /// file, equal textBox9 and textBox18, or a failing MoveTo leaves the list and boxes as
        /// they were.
        /// </summary>
        void RenameInputFileToOriginalFileNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBox9.Text == textBox18.Text)
                { return; }
                if (textBox9.Text != textBox18.Text)
                {
                    FileInfo File = new FileInfo(textBox8.Text + textBox25.Text + textBox9.Text);
                    if (File.Exists)
                    {
                        File.MoveTo(textBox8.Text + textBox25.Text + textBox10.Text);
                        sacuvatibekap1();
                        foreach (ListViewItem PickedItem in listView2.SelectedItems)
                        {
                            PickedItem.SubItems[4].Text = textBox10.Text;
                        }
                        // Clearing runs after the list update because column 4 takes the new name
                        // from textBox10.
                        textBox8.Text = "";
                        textBox9.Text = "";
                        textBox10.Text = "";
                        textBox17.Text = "";
                        textBox18.Text = "";
                        textBox19.Text = "";
                        renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// When the first line of textBox19 reports that the hash was not found, both rename menu
        /// items are disabled; nothing here enables them again. Then, on every change including the
        /// empty text, exactly one of removebefore and removebefore1 runs, chosen by whether the
        /// text has a colon.
        /// </summary>
        private void TextBox19_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox19.Text != "")
                {
                    // Lines[0] is read only for non-empty text, where the array has at least one
                    // line.
                    if (textBox19.Lines[0] == "Hash is not found in base!")
                    {
                        renameToolStripMenuItem.Enabled = false;
                        renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    }

                }
                if (textBox19.Text.Contains(":"))
                {
                    removebefore();
                }
                if (!textBox19.Text.Contains(":"))
                {
                    removebefore1();
                }
            }
            catch { }
        }

        /// <summary>
        /// Disables the single rename item when the result in textBox1 starts with the not-found
        /// line; the hover handler below runs the same test.
        /// </summary>
        void EditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text != "")
                {
                    if (textBox1.Lines[0] == "Hash is not found in base!")
                    {
                        renameToolStripMenuItem.Enabled = false;
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Same check as the click handler, run when the pointer rests on the menu item.
        /// </summary>
        void EditToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text != "")
                {
                    if (textBox1.Lines[0] == "Hash is not found in base!")
                    {
                        renameToolStripMenuItem.Enabled = false;
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Upper-cases textBox18 and strips ": " and "- " like TextBox10_TextChanged, but here both
        /// use Replace, which removes every occurrence. Example: "- AB - CD" becomes "AB CD". Each
        /// Text assignment re-enters this handler.
        /// </summary>
        void TextBox18_TextChanged(object sender, EventArgs e)
        {
            try
            {
                textBox18.CharacterCasing = CharacterCasing.Upper;
                //For single
                if (textBox18.Text.StartsWith(": "))
                {
                    textBox18.Text = textBox18.Text.Replace(": ", "");//!
                }
                if (textBox18.Text.StartsWith("- "))
                {
                    textBox18.Text = textBox18.Text.Replace("- ", "");//!
                }
            }
            catch { }
        }
        /// <summary>
        /// One batch step for the row Timer13_Tick has just selected: renames textBox9 to textBox10
        /// in folder textBox8, logs it, adds one to the success count in label48, updates the
        /// selected row's column 4 and clears the rename boxes. The row is skipped, and not
        /// counted, when the names already match, when textBox10 holds the not-found message, or
        /// when the file is missing.
        /// </summary>
        private void multirename()
        {
            try
            {
                if (textBox9.Text == textBox18.Text)
                { return; }
                // Keeps the not-found message itself from being used as a file name.
                if (textBox10.Text == "Hash is not found in base!")
                { return; }
                if (textBox9.Text != textBox18.Text)
                {
                    FileInfo File = new FileInfo(textBox8.Text + textBox25.Text + textBox9.Text);
                    if (File.Exists)
                    {
                        File.MoveTo(textBox8.Text + textBox25.Text + textBox10.Text);
                        sacuvatibekap1();
                        int k;
                        // label48 holds the running count as text; if it does not parse the count
                        // stays as it is, although the rename has already happened.
                        if (int.TryParse(label48.Text, out k))
                        {
                            label48.Text = (k + 1).ToString();
                        }
                        foreach (ListViewItem PickedItem in listView2.SelectedItems)
                        {
                            PickedItem.SubItems[4].Text = textBox10.Text;
                        }
                        textBox8.Text = "";
                        textBox9.Text = "";
                        textBox10.Text = "";
                        textBox17.Text = "";
                        textBox18.Text = "";
                        textBox19.Text = "";
                        renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same step as multirename, used for the last step of the batch; it sets label49 to "1"
        /// instead of adding to label48, so the final report is label48 plus label49.
        /// </summary>
        private void multirenameA()
        {
            try
            {
                if (textBox9.Text == textBox18.Text)
                { return; }
                if (textBox10.Text == "Hash is not found in base!")
                { return; }
                if (textBox9.Text != textBox18.Text)
                {
                    FileInfo File = new FileInfo(textBox8.Text + textBox25.Text + textBox9.Text);
                    if (File.Exists)
                    {
                        File.MoveTo(textBox8.Text + textBox25.Text + textBox10.Text);
                        sacuvatibekap1();
                        label49.Text = "1";
                        foreach (ListViewItem PickedItem in listView2.SelectedItems)
                        {
                            PickedItem.SubItems[4].Text = textBox10.Text;
                        }
                        textBox8.Text = "";
                        textBox9.Text = "";
                        textBox10.Text = "";
                        textBox17.Text = "";
                        textBox18.Text = "";
                        textBox19.Text = "";
                        renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    }
                }
            }
            catch { }
        }
        private void TextBox9_TextChanged(object sender, EventArgs e)
        {
            textBox9.CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// Starts a batch rename of listView2: selects row 0, zeroes both counters and leaves the
        /// walk to timer13. With an empty list Items[0] throws, the exception is swallowed and the
        /// timer never starts.
        /// </summary>
        private void RenameAllInputFileToOriginalFileNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listView2.Items[0].Selected = true;
                listView2.Select();
                label48.Text = "0";
                label49.Text = "0";
                timer13.Start();
            }
            catch { }
        }

        /// <summary>
        /// Moves the selection one row down per tick and renames that row; row 0 is selected at the
        /// start and renamed last. Example with 3 rows: ticks rename rows 1 and 2, and the third
        /// tick sees index 2 as last, reselects row 0, renames it with multirenameA, stops the
        /// timer and reports label48 plus label49. With one row the first tick goes straight to
        /// that last step.
        /// </summary>
        private void Timer13_Tick(object sender, EventArgs e)
        {
            try
            {
                // With no selection the tick does nothing and the timer keeps running.
                if (listView2.SelectedIndices.Count > 0)
                {
                    int selectedIndex = listView2.SelectedIndices[0];
                    // The selection is cleared first so that only the next row is selected when
                    // the rename step reads listView2.SelectedItems.
                    listView2.SelectedIndices.Clear();
                    if (selectedIndex + 1 >= listView2.Items.Count)
                    {
                        listView2.SelectedIndices.Add(0);
                        multirenameA();
                        listView2.SelectedItems.Clear();
                        progressBarEx2.Visible = false;
                        timer13.Stop();
                        int k, k1;
                        // The report and the reset of the counters and status text happen only
                        // when both labels parse.
                        if (int.TryParse(label48.Text, out k) && int.TryParse(label49.Text, out k1))
                        {
                            int k2;
                            k2 = k + k1;
                            MessageBox.Show("[ " + k2 + " ] items renamed!", "Done!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            label48.Text = "0";
                            label49.Text = "0";
                            label4.Text = "Ready";
                        }
                    }
                    else
                    {
                        progressBarEx2.Visible = true;
                        label4.Text = "Please wait...";
                        // progressBarEx1 shows how many rows have been passed, counting from 1.
                        progressBarEx1.Value = selectedIndex + 1;
                        listView2.SelectedIndices.Add(selectedIndex + 1);
                        multirename();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Switches the form to multiple-file checking: hides the single-file panel, empties both
        /// lists and the result boxes, stops timers 9, 10 and 12, resets both progress bars and
        /// status labels and swaps button6 for button7. The captions of the result group and the
        /// verify button follow whichever hash radio button is checked.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            try
            {
                sakrisingle();
                otkrimultiple();
                panel1.Visible = false;
                textBox29.Visible = false;
                checkMultipleISOToolStripMenuItem.Enabled = false;
                checkSingleISOToolStripMenuItem.Enabled = true;
                listView1.Items.Clear();
                listView2.Items.Clear();
                radioButton1.Visible = true;
                radioButton2.Visible = true;
                saveVerificationDataToolStripMenuItem.Enabled = false;
                openFileLocationToolStripMenuItem2.Enabled = false;
                renameToolStripMenuItem.Enabled = false;
                verifyiso.Enabled = false;
                verifyISOFileToolStripMenuItem.Enabled = false;

                deleteiso.Enabled = false;
                newVersionToolStripMenuItem.Enabled = false;
                checkForTheLatestVersionToolStripMenuItem.Enabled = false;
                verifyUsingSHA1ToolStripMenuItem.Enabled = false;
                verifyUsingSHA256ToolStripMenuItem.Enabled = false;

                pictureBox5.Visible = true;

                label39.Visible = true;
                pictureBox7.Visible = true;
                label40.Visible = true;
                label39.Text = "0";
                label40.Text = "0";

                button6.Visible = false;
                button7.Visible = true;
                button1.Enabled = true;
                button2.Enabled = true;
                btnClear.Enabled = true;
                ControlBox = true;
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                pictureBox12.Image = null;
                FileTextBox.Text = "";
                textBox4.Text = "";
                listBox1.Items.Clear();
                listBox2.Items.Clear();
                listBox3.Items.Clear();
                textBox30.Clear();
                textBox31.Clear();
                toolStripProgressBar2.Visible = false;
                toolStripProgressBar2.Value = 0;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                textBox34.Text = "0";
                textBox35.Text = "";
                timer9.Stop();
                timer10.Stop();
                timer12.Stop();
                // Called after listView1 is emptied, so the size header goes back to "Size".
                ukupno();
                textBox2.Text = "";

                label14.Text = "";
                label21.Text = "";
                label22.Text = "";
                label23.Text = "";
                label10.Text = "";
                textBox8.Text = "";
                textBox9.Text = "";
                textBox10.Text = "";
                textBox17.Text = "";
                textBox18.Text = "";
                textBox19.Text = "";
                toolStripStatusLabel1.Visible = false;
                toolStripStatusLabel2.Visible = false;
                toolStripStatusLabel3.Visible = false;
                toolStripStatusLabel4.Visible = false;

                label4.Visible = true;
                label4.Text = "Ready";
                pictureBox11.Image = null;
                pictureBox11.Visible = false;

                if (radioButton1.Checked)
                {
                    groupBox4.Text = " Result of verification (SHA-1) ";
                    groupBox3.Text = " Input Files ";
                    button4.Text = "Verify (SHA-1)";
                }
                if (radioButton2.Checked)
                {
                    groupBox4.Text = " Result of verification (SHA-256) ";
                    groupBox3.Text = " Input Files ";
                    button4.Text = "Verify (SHA-256)";
                }
                if (textBox24.Text == "3")
                {
                    radioButton1.Visible = true;
                    radioButton2.Visible = true;
                    label34.Visible = true;
                    label35.Visible = true;
                }
            }
            catch { }

        }

        /// <summary>
        /// Switches back to single-file checking with the same reset as Button6_Click and selects
        /// SHA-256: radioButton2 is checked, the SHA-256 menu item is disabled and the SHA-1 one
        /// enabled, the same state VerifyUsingSHA256ToolStripMenuItem_Click leaves.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {

            try
            {
                sakrimultiple();
                otkrisingle();
                panel1.Visible = true;
                textBox29.Visible = true;
                checkSingleISOToolStripMenuItem.Enabled = false;
                checkMultipleISOToolStripMenuItem.Enabled = true;

                deleteiso.Enabled = true;
                newVersionToolStripMenuItem.Enabled = true;
                checkForTheLatestVersionToolStripMenuItem.Enabled = true;
                verifyUsingSHA1ToolStripMenuItem.Enabled = true;
                verifyUsingSHA256ToolStripMenuItem.Enabled = false;
                radioButton1.Checked = false;
                radioButton2.Checked = true;
                radioButton1.Visible = true;
                radioButton2.Visible = true;

                pictureBox5.Visible = false;

                label39.Visible = false;
                pictureBox7.Visible = false;
                label40.Visible = false;

                button7.Visible = false;
                button6.Visible = true;
                button1.Enabled = true;
                button2.Enabled = true;
                btnClear.Enabled = true;
                ControlBox = true;
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                pictureBox12.Image = null;
                FileTextBox.Text = "";
                textBox4.Text = "";
                listBox1.Items.Clear();
                listBox2.Items.Clear();
                listBox3.Items.Clear();
                textBox30.Clear();
                textBox31.Clear();
                toolStripProgressBar2.Visible = false;
                toolStripProgressBar2.Value = 0;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                textBox34.Text = "0";
                textBox35.Text = "";
                timer9.Stop();
                timer10.Stop();
                timer12.Stop();
                ukupno();
                textBox2.Text = "";

                label14.Text = "";
                label21.Text = "";
                label22.Text = "";
                label23.Text = "";
                label10.Text = "";
                textBox8.Text = "";
                textBox9.Text = "";
                textBox10.Text = "";
                textBox17.Text = "";
                textBox18.Text = "";
                textBox19.Text = "";
                toolStripStatusLabel1.Visible = false;
                toolStripStatusLabel2.Visible = false;
                toolStripStatusLabel3.Visible = false;
                toolStripStatusLabel4.Visible = false;

                label4.Visible = true;
                label4.Text = "Ready";
                pictureBox11.Image = null;
                pictureBox11.Visible = false;

                if (textBox24.Text == "3")
                {
                    radioButton1.Visible = true;
                    radioButton2.Visible = true;
                    label34.Visible = true;
                    label35.Visible = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Switches single-file verification to SHA-1: shows GenerateHashButton and verifyiso,
        /// hides their SHA-256 counterparts, clears the previous result and sets textBox28 to
        /// "sha-1". The two mode items end in opposite states, so only the other mode can be chosen
        /// next.
        /// </summary>
        void VerifyUsingSHA1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox28.Text = "";
            txtSHA1HashData.Text = "";
            GenerateHashButton.Visible = true;
            GenerateHashButton.Enabled = true;
            GenerateHashButton1.Visible = false;
            GenerateHashButton1.Enabled = false;
            verifyUsingSHA1ToolStripMenuItem.Enabled = false;
            verifyUsingSHA256ToolStripMenuItem.Enabled = true;
            radioButton1.Checked = true;
            radioButton2.Checked = false;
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

            // verifyiso is enabled only when textBox4 holds a file name to verify.
            if (textBox4.Text != "")
            {
                verifyiso.Enabled = true;
            }
            if (textBox4.Text == "")
            {
                verifyiso.Enabled = false;
            }
        }
        /// <summary>
        /// Mirror of the SHA-1 handler for SHA-256, using GenerateHashButton1 and
        /// verifyISOFileToolStripMenuItem and setting textBox28 to "sha-256".
        /// </summary>
        void VerifyUsingSHA256ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox28.Text = "";
            txtSHA1HashData.Text = "";
            GenerateHashButton.Visible = false;
            GenerateHashButton.Enabled = false;
            GenerateHashButton1.Visible = true;
            GenerateHashButton1.Enabled = true;
            verifyUsingSHA1ToolStripMenuItem.Enabled = true;
            verifyUsingSHA256ToolStripMenuItem.Enabled = false;
            radioButton1.Checked = false;
            radioButton2.Checked = true;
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
        // worker_SHA1
        void BackgroundWorker5_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;

                // Runs the whole SHA-1 lookup chain on the worker thread up to ten times,
                // reporting 10, 20 and so on up to 100 percent before each pass. Cancellation is
                // checked only between passes, so a pass already under way runs to its end. An
                // exception from any step, or from ReportProgress when the worker does not report
                // progress, ends all remaining passes silently.
                for (int i = 1; i <= 10; i++)
                {
                    if (worker.CancellationPending == true)
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        // HashSHA1 and sha1sha256 run near the start of this chain, whereas the
                        // SHA-256 worker calls HashSHA256 and sha1sha256 after all its lookup
                        // steps.
                        worker.ReportProgress(i * 10);
                        Hashonline1();
                        Hash1();
                        HashSHA1();
                        sha1sha256();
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
                    }
                }
            }
            catch { }
        }

        void BackgroundWorker5_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Whichever worker finishes requests cancellation on both. CancelAsync throws
            // InvalidOperationException unless WorkerSupportsCancellation is true, hence the
            // checks; a worker still running stops before its next pass.
            if (backgroundWorker5.WorkerSupportsCancellation == true)
            {
                backgroundWorker5.CancelAsync();
            }
            if (backgroundWorker6.WorkerSupportsCancellation == true)
            {
                backgroundWorker6.CancelAsync();
            }
        }

        // worker_SHA256
        void BackgroundWorker6_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;

                // Same ten-pass loop as BackgroundWorker5_DoWork, running the SHA-256 chain.
                for (int i = 1; i <= 10; i++)
                {
                    if (worker.CancellationPending == true)
                    {
                        e.Cancel = true;
                        break;
                    }
                    else
                    {
                        worker.ReportProgress(i * 10);
                        Hashonline1();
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
                        // Here the final hash and the shared sha1sha256 step come after every
                        // lookup step.
                        HashSHA256();
                        sha1sha256();
                    }
                }
            }
            catch { }
        }

        void BackgroundWorker6_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same cancellation of both workers as BackgroundWorker5_RunWorkerCompleted.
            if (backgroundWorker5.WorkerSupportsCancellation == true)
            {
                backgroundWorker5.CancelAsync();
            }
            if (backgroundWorker6.WorkerSupportsCancellation == true)
            {
                backgroundWorker6.CancelAsync();
            }
        }

        void PayPalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the donation page through Process.Start; PictureBox10_Click and
                // PictureBox11_Click do the same.
                ProcessStartInfo sInfo = new ProcessStartInfo("https://www.paypal.com/paypalme/ExampleDonor");
                Process.Start(sInfo);
            }
            catch { }
        }

        void PictureBox10_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo sInfo = new ProcessStartInfo("https://www.paypal.com/paypalme/ExampleDonor");
                Process.Start(sInfo);
            }
            catch { }
        }
        void PictureBox11_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo sInfo = new ProcessStartInfo("https://www.paypal.com/paypalme/ExampleDonor");
                Process.Start(sInfo);
            }
            catch { }
        }

        /// <summary>
        /// Runs each time the hash context menu opens: the search and copy items are enabled
        /// exactly when txtSHA1HashData has text. That also keeps Clipboard.SetText from getting an
        /// empty string, which it rejects with an exception.
        /// </summary>
        void ContextMenuStrip3_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtSHA1HashData.Text == "")
            {
                rgadguardnetToolStripMenuItem.Enabled = false;
                searchOnGoogleToolStripMenuItem.Enabled = false;
                coppyToolStripMenuItem.Enabled = false;
            }
            if (txtSHA1HashData.Text != "")
            {
                rgadguardnetToolStripMenuItem.Enabled = true;
                searchOnGoogleToolStripMenuItem.Enabled = true;
                coppyToolStripMenuItem.Enabled = true;
            }
        }
        private void RgadguardnetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {

                // Opens the file-search site and then copies the hash so it can be pasted there;
                // the page opens even if the copy fails.
                ProcessStartInfo sInfo = new ProcessStartInfo("https://files.rg-adguard.net/search");
                Process.Start(sInfo);
                Clipboard.SetText(txtSHA1HashData.Text);
            }
            catch { }
        }
        private void SearchOnGoogleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                // EscapeDataString encodes the hash so spaces or symbols in it cannot break the
                // query string.
                Process.Start("https://www.google.co.in/search?q=" + Uri.EscapeDataString(txtSHA1HashData.Text));
            }
            catch { }
        }
        private void CoppyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(txtSHA1HashData.Text);
            }
            catch { }
        }

        private void CheckOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the file-search site, then copies the name in column 0 of each selected
                // listView2 row, one per line. With no rows selected the text is empty,
                // Clipboard.SetText throws and nothing is copied, but the page is already open.
                ProcessStartInfo sInfo = new ProcessStartInfo("https://files.rg-adguard.net/search");
                Process.Start(sInfo);
                StringBuilder sb = new StringBuilder();
                foreach (ListViewItem eachItem in listView2.SelectedItems)
                {
                    sb.AppendLine(eachItem.SubItems[0].Text);
                }
                Clipboard.SetText(sb.ToString());
            }
            catch { }
        }

        void SearchOnGoogleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try {
                // Copies the selected rows' names like the handler above and searches for them;
                // the line breaks between names are escaped into the query as %0D%0A.
                StringBuilder sb = new StringBuilder();
                foreach (ListViewItem eachItem in listView2.SelectedItems)
                {
                    sb.AppendLine(eachItem.SubItems[0].Text);
                }
                Clipboard.SetText(sb.ToString());

                Process.Start("https://www.google.co.in/search?q=" + Uri.EscapeDataString(sb.ToString()));
            }
            catch { }
        }

        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        void SearchOnGoogleToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // Searches for the hash on the second line of textBox1 with its label removed:
                // "SHA256: " when radioButton1 is checked, "SHA1: " when radioButton2 is. Example:
                // "SHA1: ABC" becomes "ABC". A result with fewer than two lines throws, which is
                // swallowed, and with neither radio checked nothing opens.
                string googleSearch = "https://www.google.co.in/search?q=";
                if (radioButton1.Checked)
                {
                    Process.Start(googleSearch + Uri.EscapeDataString(textBox1.Lines[1].Replace("SHA256: ", "")));
                }
                if (radioButton2.Checked)
                {
                    Process.Start(googleSearch + Uri.EscapeDataString(textBox1.Lines[1].Replace("SHA1: ", "")));
                }
            }
            catch { }
        }
        void CopyFileNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies from the first line of textBox1 starting at "File Name:", so the label
                // itself stays in the copied text. Example: "  File Name: a.iso" copies "File
                // Name: a.iso". Without the label IndexOf returns -1, Substring throws and nothing
                // is copied.
                string fileNameLine = textBox1.Lines[0];
                int index = fileNameLine.IndexOf("File Name:");
                Clipboard.SetText(fileNameLine.Substring(index).Trim());
            }
            catch { }
        }

        void CopyHashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the whole second line of textBox1, label included, unlike the search and
                // site handlers, which strip it.
                Clipboard.SetText(textBox1.Lines[1]);
            }
            catch { }
        }
        void CopyAllToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty result makes SetText throw, which is swallowed, so the clipboard keeps
                // its old content.
                Clipboard.SetText(textBox1.Text);
            }
            catch { }
        }
        void CheckOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try {
                // Opens the file-search site and copies the second line of textBox1 with the same
                // label stripping as SearchOnGoogleToolStripMenuItem2_Click.
                ProcessStartInfo sInfo = new ProcessStartInfo("https://files.rg-adguard.net/search");
                Process.Start(sInfo);
                if (radioButton1.Checked)
                {
                    Clipboard.SetText(textBox1.Lines[1].Replace("SHA256: ", ""));
                }
                if (radioButton2.Checked)
                {
                    Clipboard.SetText(textBox1.Lines[1].Replace("SHA1: ", ""));
                }
            }
            catch { }
        }
    }
}
