/*
 * Handles the menus and clicks of the results list listView2, the input list listView1 and the
 * hash lists listBox1 and listBox2. Most actions copy row text to the clipboard, or write it to
 * files.txt beside the executable and open that file in Notepad. listView2 rows hold hash, result,
 * folder, size, file name and extension in columns 0 to 5. A result of "Hash is not found in
 * base!" puts a row in the not-found group, and every other row counts as genuine.
 * ContextMenuStrip2_Opening recomputes item states on each opening from list counts, label39,
 * label40 and the text boxes that ListView2_SelectedIndexChanged fills.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;


namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies every entry of listBox1 to the clipboard as plain text, one per line. It selects
        /// all entries first and reads them back through SelectedItems. An empty list shows a
        /// notice and returns before anything is selected, and any exception is shown in a message
        /// box.
        /// </summary>
        private void CopyGenuineHashesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listBox1.Items.Count == 0)
                {
                    MessageBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (listBox1.Items.Count > 0)
                {
                    listBox1.SelectedItems.Clear();
                    for (int i = 0; i < listBox1.Items.Count; i++)
                    {
                        listBox1.SetSelected(i, true);
                    }
                    // Each entry gets a line break after it, so entries "a" and "b" build "a",
                    // newline, "b", newline, and the trim leaves "a", newline, "b". A non-empty
                    // list always appends at least one line break, so the Remove below has one to
                    // cut.
                    StringBuilder sb = new StringBuilder();
                    foreach (var item in listBox1.SelectedItems)
                    {
                        sb.Append(item.ToString());
                        sb.AppendLine();
                    }
                    // Drops the final line break.
                    sb.Remove(sb.Length - Environment.NewLine.Length, Environment.NewLine.Length);
                    Clipboard.SetData(DataFormats.Text, sb.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Selects each listView2 row whose result is not the not-found text and copies the text
        /// block of all rows selected so far, while not-found rows are deselected. Radio button 1
        /// labels the hash SHA1 and radio button 2 labels it SHA256. With neither checked, nothing
        /// is selected or copied. The caller turns MultiSelect on before the call and clears the
        /// selection after it. Any exception, such as a row with too few columns, ends the method
        /// silently.
        /// </summary>
        private void kopi1a()
        {
            try
            {
                // Starts from an empty selection so only rows picked in this pass are copied.
                listView2.SelectedIndices.Clear();
                if (radioButton1.Checked)
                {
                    foreach (ListViewItem li in listView2.Items)
                    {
                        if (li.SubItems[1].Text != "Hash is not found in base!")
                        {
                            li.Selected = true;
                            // The builder is rebuilt from SelectedItems after each new selection,
                            // and SetText replaces the previous clipboard contents. After the
                            // loop, the clipboard therefore holds the blocks of all genuine rows
                            // in list order. At least one row is selected at this point, so the
                            // text is never empty.
                            StringBuilder sb = new StringBuilder();
                            foreach (ListViewItem item in listView2.SelectedItems)
                            {
                                // Each row becomes a block: "File", the hash from column 0, the
                                // result from column 1, the folder from column 2, the name from
                                // column 4, the size from column 3, and a line holding one space.
                                sb.AppendLine("File" + Environment.NewLine + "Hashes: SHA1: " + item.SubItems[0].Text + Environment.NewLine + "Result of verification: " + item.SubItems[1].Text + Environment.NewLine + "Path: " + item.SubItems[2].Text + Environment.NewLine + "Name of input file: " + item.SubItems[4].Text + Environment.NewLine + "Size: " + item.SubItems[3].Text + Environment.NewLine + " ");
                            }
                            Clipboard.SetText(sb.ToString());
                        }
                        // Rows whose result is exactly the not-found text stay unselected, so they
                        // never enter SelectedItems or the clipboard text.
                        if (li.SubItems[1].Text == "Hash is not found in base!")
                        {
                            li.Selected = false;
                        }
                    }
                }
                // Same pass as above, with the hash labelled SHA256.
                if (radioButton2.Checked)
                {
                    foreach (ListViewItem li in listView2.Items)
                    {
                        if (li.SubItems[1].Text != "Hash is not found in base!")
                        {
                            li.Selected = true;
                            StringBuilder sb = new StringBuilder();
                            foreach (ListViewItem item in listView2.SelectedItems)
                            {
                                sb.AppendLine("File" + Environment.NewLine + "Hashes: SHA256: " + item.SubItems[0].Text + Environment.NewLine + "Result of verification: " + item.SubItems[1].Text + Environment.NewLine + "Path: " + item.SubItems[2].Text + Environment.NewLine + "Name of input file: " + item.SubItems[4].Text + Environment.NewLine + "Size: " + item.SubItems[3].Text + Environment.NewLine + " ");
                            }
                            Clipboard.SetText(sb.ToString());
                        }
                        if (li.SubItems[1].Text == "Hash is not found in base!")
                        {
                            li.Selected = false;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Mirror of kopi1a for the not-found group: rows whose result is the not-found text are
        /// selected and copied, and every other row is deselected. The radio buttons are tested per
        /// row, so with neither checked nothing is selected. As in kopi1a, the clipboard is
        /// rewritten after each selected row with the blocks of all rows selected so far, and
        /// errors end the method silently.
        /// </summary>
        private void kopi1b()
        {
            try
            {
                listView2.SelectedIndices.Clear();
                foreach (ListViewItem li in listView2.Items)
                {
                    // Genuine rows are deselected explicitly before the not-found test, keeping
                    // them out of SelectedItems.
                    if (li.SubItems[1].Text != "Hash is not found in base!")
                    {
                        li.Selected = false;
                    }
                    if (li.SubItems[1].Text == "Hash is not found in base!")
                    {
                        if (radioButton1.Checked)
                        {
                            li.Selected = true;
                            StringBuilder sb = new StringBuilder();
                            // Same block layout as kopi1a: hash, result, folder, name from column
                            // 4, size from column 3, then a single-space line.
                            foreach (ListViewItem item in listView2.SelectedItems)
                            {
                                sb.AppendLine("File" + Environment.NewLine + "Hashes: SHA1: " + item.SubItems[0].Text + Environment.NewLine + "Result of verification: " + item.SubItems[1].Text + Environment.NewLine + "Path: " + item.SubItems[2].Text + Environment.NewLine + "Name of input file: " + item.SubItems[4].Text + Environment.NewLine + "Size: " + item.SubItems[3].Text + Environment.NewLine + " ");
                            }
                            Clipboard.SetText(sb.ToString());
                        }
                        if (radioButton2.Checked)
                        {
                            li.Selected = true;
                            StringBuilder sb = new StringBuilder();
                            foreach (ListViewItem item in listView2.SelectedItems)
                            {
                                sb.AppendLine("File" + Environment.NewLine + "Hashes: SHA256: " + item.SubItems[0].Text + Environment.NewLine + "Result of verification: " + item.SubItems[1].Text + Environment.NewLine + "Path: " + item.SubItems[2].Text + Environment.NewLine + "Name of input file: " + item.SubItems[4].Text + Environment.NewLine + "Size: " + item.SubItems[3].Text + Environment.NewLine + " ");
                            }
                            Clipboard.SetText(sb.ToString());
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies the full text blocks of the genuine rows of listView2 through kopi1a. The guard
        /// tests listBox1's count, not listView2's, so an empty listBox1 shows the notice and
        /// returns even when listView2 has rows.
        /// </summary>
        private void CopyGenuineContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listBox1.Items.Count == 0)
            {
                MessageBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (listBox1.Items.Count > 0)
            {
                // kopi1a selects many rows at once, which needs MultiSelect. Afterwards the list
                // returns to single selection, and the copy selection is cleared so no row stays
                // highlighted.
                listView2.MultiSelect = true;
                kopi1a();
                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();
            }
        }
        /// <summary>
        /// Same steps as CopyGenuineHashesToolStripMenuItem_Click, applied to listBox2. It selects
        /// all entries, joins them with line breaks and no trailing one, and puts the text on the
        /// clipboard. An empty list shows the notice, and an exception shows its message.
        /// </summary>
        private void CopyNotFoundHashesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (listBox2.Items.Count == 0)
                {
                    MessageBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (listBox2.Items.Count > 0)
                {
                    listBox2.SelectedItems.Clear();
                    for (int i = 0; i < listBox2.Items.Count; i++)
                    {
                        listBox2.SetSelected(i, true);
                    }
                    StringBuilder sb = new StringBuilder();
                    foreach (var item in listBox2.SelectedItems)
                    {
                        sb.Append(item.ToString());
                        sb.AppendLine();
                    }
                    // Same trim as the genuine list.
                    sb.Remove(sb.Length - Environment.NewLine.Length, Environment.NewLine.Length);
                    Clipboard.SetData(DataFormats.Text, sb.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Copies the text blocks of the not-found rows of listView2 through kopi1b, guarded by
        /// listBox2's count. MultiSelect is on only for the duration of the call, as in
        /// CopyGenuineContentToolStripMenuItem_Click.
        /// </summary>
        private void CopyNotFoundContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listBox2.Items.Count == 0)
            {
                MessageBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (listBox2.Items.Count > 0)
            {
                listView2.MultiSelect = true;
                kopi1b();
                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();
            }
        }
        /// <summary>
        /// Passes the folder column (index 2) of each selected listView2 row to Process.Start,
        /// which hands it to the shell. Any unselected row disables this menu item itself, and
        /// ContextMenuStrip2_Opening enables it again whenever listView2 has rows. There is no
        /// try/catch, so an exception from Process.Start leaves the handler.
        /// </summary>
        private void OpenFileLocationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem li in listView2.Items)
            {
                if (!li.Selected)
                {
                    openFileLocationToolStripMenuItem1.Enabled = false;
                }
                if (li.Selected)
                {
                    Process.Start(li.SubItems[2].Text);
                }
            }
        }
        /// <summary>
        /// After a Yes answer, empties listView2, listBox1 and listBox2 and resets the captions,
        /// counters, text boxes and pictures tied to them. A No answer changes nothing, and
        /// exceptions are swallowed.
        /// </summary>
        private void ClearAllItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show("Do you want to delete content?", "Warning - Delete", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    listView2.Items.Clear();

                    // The captions are built from the count after the clear, so they read ( 0 ).
                    // The radio buttons decide whether they name SHA-1 or SHA-256, along with the
                    // verify button text.
                    if (radioButton1.Checked)
                    {
                        groupBox4.Text = " Result of verification SHA-1  ( " + listView2.Items.Count.ToString() + " ) ";
                        button4.Text = "Verify (SHA-1)";
                    }
                    if (radioButton2.Checked)
                    {
                        groupBox4.Text = " Result of verification SHA-256  ( " + listView2.Items.Count.ToString() + " ) ";
                        button4.Text = "Verify (SHA-256)";
                    }

                    // Setting label39 and label40 back to "0" makes ContextMenuStrip2_Opening
                    // disable the genuine and not-found copy items.
                    label39.Text = "0";
                    label40.Text = "0";
                    listBox1.Items.Clear();
                    listBox2.Items.Clear();
                    txtSHA1HashData.Text = "";
                    textBox1.Text = "";
                    pictureBox12.Image = null;
                    FileTextBox.Text = "";
                    textBox4.Text = "";
                    textBox30.Clear();
                    textBox31.Clear();
                    this.ControlBox = true;
                    pictureBox11.Image = null;
                    pictureBox11.Visible = false;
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
        /// Updates pictureBox11 from the first selected row of listView2. A result starting with
        /// GENUINE, in any letter case, makes the box visible and passes the full result text and
        /// the box to identifikator.PostaviZastavu. Any other result clears the image but leaves
        /// Visible unchanged, and an empty selection both clears and hides it.
        /// </summary>
        private void slikelv()
        {
            if (listView2.SelectedItems.Count > 0)
            {
                ListViewItem item = listView2.SelectedItems[0];

                // The count check keeps a one-column row from being indexed at column 1.
                if (item.SubItems.Count > 1 &&
                    item.SubItems[1].Text.StartsWith("GENUINE", StringComparison.OrdinalIgnoreCase))
                {
                    string verText = item.SubItems[1].Text;

                    // Zastava u PictureBox-u
                    pictureBox11.Visible = true;
                    string verzija = verText;
                    identifikator.PostaviZastavu(verzija, pictureBox11);
                }
                else
                {
                    pictureBox11.Image = null; // sakrij ako verifikacija nije OK
                }
            }
            if (listView2.SelectedItems.Count == 0)
            {
                pictureBox11.Image = null;
                pictureBox11.Visible = false;
            }
        }
        /// <summary>
        /// Sets which items of the listView2 context menu are enabled or visible each time it
        /// opens. Order matters: an empty list disables items first, and a counter label reading
        /// "0" disables its copy items. Later blocks re-enable items when the list has rows and the
        /// counters are not "0", so each item ends in the state of the last block that touched it.
        /// An exception leaves the menu as far as it got.
        /// </summary>
        private void ContextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // The SHA-256 retry item starts hidden on every opening, and trysha256 below may
                // show it again for the current selection.
                tryCheckUsingSHA256ToolStripMenuItem.Visible = false;
                toolStripSeparator13.Visible = false;

                if (listView2.Items.Count == 0)
                {
                    copySelectedRowToolStripMenuItem.Enabled = false;
                    copySelectedHashToolStripMenuItem.Enabled = false;
                    copyAllHashesToolStripMenuItem.Enabled = false;
                    copySelectedResultToolStripMenuItem.Enabled = false;
                    copyAllResultToolStripMenuItem.Enabled = false;
                    copyAllTableToolStripMenuItem.Enabled = false;
                    copyGenuineHashesToolStripMenuItem.Enabled = false;
                    copyGenuineContentToolStripMenuItem.Enabled = false;
                    copyNotFoundHashesToolStripMenuItem.Enabled = false;
                    copyNotFoundContentToolStripMenuItem.Enabled = false;
                    openFileLocationToolStripMenuItem1.Enabled = false;
                    clearAllItemsToolStripMenuItem.Enabled = false;
                    openSelectedInNotepadToolStripMenuItem.Enabled = false;
                    checkOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem.Enabled = false;
                    searchOnGoogleToolStripMenuItem1.Enabled = false;
                }

                // Renaming all files needs at least two rows: it is disabled with zero or one row
                // and enabled with two or more.
                if (listView2.Items.Count > 1)
                {
                    renameAllInputFileToOriginalFileNameToolStripMenuItem.Enabled = true;
                }
                if (listView2.Items.Count <= 1)
                {
                    renameAllInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                }

                // The & operator evaluates both comparisons, with the same result && would give
                // here. For example, 5 rows with label39 "0" disable both genuine copy items, and
                // the enable block below skips them because label39 is still "0".
                if (listView2.Items.Count > 0 & label39.Text == "0")
                {
                    copyGenuineHashesToolStripMenuItem.Enabled = false;
                    copyGenuineContentToolStripMenuItem.Enabled = false;
                }
                if (listView2.Items.Count > 0 & label40.Text == "0")
                {
                    copyNotFoundHashesToolStripMenuItem.Enabled = false;
                    copyNotFoundContentToolStripMenuItem.Enabled = false;
                }

                if (listView2.Items.Count > 0)
                {
                    copySelectedRowToolStripMenuItem.Enabled = true;
                    copySelectedHashToolStripMenuItem.Enabled = true;
                    copyAllHashesToolStripMenuItem.Enabled = true;
                    copySelectedResultToolStripMenuItem.Enabled = true;
                    copyAllResultToolStripMenuItem.Enabled = true;
                    copyAllTableToolStripMenuItem.Enabled = true;
                    openFileLocationToolStripMenuItem1.Enabled = true;
                    clearAllItemsToolStripMenuItem.Enabled = true;
                    openSelectedInNotepadToolStripMenuItem.Enabled = true;
                    checkOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem.Enabled = true;
                    searchOnGoogleToolStripMenuItem1.Enabled = true;
                }

                if (listView2.Items.Count > 0 & label39.Text != "0")
                {
                    copyGenuineHashesToolStripMenuItem.Enabled = true;
                    copyGenuineContentToolStripMenuItem.Enabled = true;
                }
                if (listView2.Items.Count > 0 & label40.Text != "0")
                {
                    copyNotFoundHashesToolStripMenuItem.Enabled = true;
                    copyNotFoundContentToolStripMenuItem.Enabled = true;
                }

                // trysha256 runs after the hide at the top, so the retry item shows only when a
                // selected row qualifies.
                trysha256();

                // Any row waiting in listView1 hides the retry item again, overriding trysha256.
                if (listView1.Items.Count > 0)
                {
                    tryCheckUsingSHA256ToolStripMenuItem.Visible = false;
                    toolStripSeparator13.Visible = false;
                }

                // textBox10 and textBox18 hold the selected row's result, and textBox9 holds its
                // file name, as set by ListView2_SelectedIndexChanged. Renaming one file stays off
                // for a not-found result or when the name already equals the result, and is on
                // otherwise.
                if (textBox10.Text == "Hash is not found in base!")
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    return;
                }
                if (textBox9.Text == textBox18.Text)
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    return;
                }
                if (textBox9.Text != textBox18.Text)
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = true;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Each click on the input list deletes files.txt and writes textBox26 into the first
        /// column of row 0, dropping the "(NN%) " prefix that Timer6_Tick puts there. While
        /// pictureBox8 is visible, the click shows a wait message and ends with no row selected.
        /// With an empty list, Items[0] throws and the empty catch absorbs it.
        /// </summary>
        private void ListView1_Click(object sender, System.EventArgs e)
        {
            try
            {
                delupdtefiles();
                listView1.Items[0].SubItems[0].Text = textBox26.Text;
                if (pictureBox8.Visible == true)
                {
                    // Selecting row 0 and then deselecting SelectedItems[0] leaves nothing
                    // selected once the message box closes.
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                    MessageBox.Show("Operations are in progress!" + Environment.NewLine + "Please wait...", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (listView1.Items.Count > 0)
                    {
                        listView1.Items[0].Selected = true;
                        listView1.Select();
                        listView1.SelectedItems[0].Selected = false;
                        listView1.Items[0].SubItems[0].Text = textBox26.Text;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Deletes files.txt in the executable's folder if it exists. A missing file returns at
        /// once, and any failure, such as the file being in use, is ignored.
        /// </summary>
        private void delupdtefiles()
        {
            // The path is joined with a forward slash, which Windows file APIs accept as a
            // separator.
            string lokacijaupdtefiles = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/files.txt";
            try
            {

                if (!File.Exists(lokacijaupdtefiles))
                {
                    return;
                }
                File.Delete(lokacijaupdtefiles);

            }
            catch
            {
            }
        }
        /// <summary>
        /// On a double-click, writes the text block of the first selected listView2 row to
        /// files.txt and opens it in Notepad. The radio buttons choose the SHA1 or SHA256 label,
        /// and with no selection or neither button checked nothing happens. textBox27 only buffers
        /// the text: it is filled, read into s, and emptied again.
        /// </summary>
        private void ListView2_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                if (radioButton1.Checked & listView2.SelectedItems.Count > 0)
                {
                    // files.txt is deleted first because the previous call left it Hidden and
                    // System, and Windows refuses to recreate a hidden file in place with the
                    // create mode StreamWriter uses. That refusal would throw into the empty
                    // catch.
                    delupdtefiles();
                    textBox27.Text = "";
                    string updtefilestxt = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/files.txt";
                    var itemi = listView2.SelectedItems[0];
                    // Unlike the clipboard blocks of kopi1a, this text puts a colon after File and
                    // has no trailing single-space line.
                    textBox27.AppendText("File:" + Environment.NewLine + "Hashes: SHA1: " + itemi.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemi.SubItems[1].Text + Environment.NewLine + "Path: " + itemi.SubItems[2].Text + Environment.NewLine + "Name of input file: " + itemi.SubItems[4].Text + Environment.NewLine + "Size: " + itemi.SubItems[3].Text);
                    var s = textBox27.Text;
                    Process.Start("notepad.exe", updtefilestxt);
                    using (StreamWriter writer = new StreamWriter(updtefilestxt))
                    {
                        writer.WriteLine(s);
                        // Postavi atribute ZAŠTITE PRIJE zatvaranja
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.Hidden);
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.System);
                    }
                    textBox27.Text = "";

                }
                if (radioButton2.Checked & listView2.SelectedItems.Count > 0)
                {
                    delupdtefiles();
                    textBox27.Text = "";
                    string updtefilestxt = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/files.txt";
                    var itemi = listView2.SelectedItems[0];
                    textBox27.AppendText("File:" + Environment.NewLine + "Hashes: SHA256: " + itemi.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemi.SubItems[1].Text + Environment.NewLine + "Path: " + itemi.SubItems[2].Text + Environment.NewLine + "Name of input file: " + itemi.SubItems[4].Text + Environment.NewLine + "Size: " + itemi.SubItems[3].Text);
                    var s = textBox27.Text;
                    Process.Start("notepad.exe", updtefilestxt);
                    using (StreamWriter writer = new StreamWriter(updtefilestxt))
                    {
                        writer.WriteLine(s);
                        // Postavi atribute ZAŠTITE PRIJE zatvaranja
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.Hidden);
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.System);
                    }
                    textBox27.Text = "";

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Menu counterpart of ListView2_DoubleClick with the same steps. The only difference in
        /// the text is the label "Name:" in place of "Name of input file:".
        /// </summary>
        private void OpenSelectedInNotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked & listView2.SelectedItems.Count > 0)
                {
                    delupdtefiles();
                    textBox27.Text = "";
                    string updtefilestxt = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/files.txt";
                    var itemi = listView2.SelectedItems[0];
                    textBox27.AppendText("File:" + Environment.NewLine + "Hashes: SHA1: " + itemi.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemi.SubItems[1].Text + Environment.NewLine + "Path: " + itemi.SubItems[2].Text + Environment.NewLine + "Name: " + itemi.SubItems[4].Text + Environment.NewLine + "Size: " + itemi.SubItems[3].Text);
                    var s = textBox27.Text;
                    Process.Start("notepad.exe", updtefilestxt);
                    using (StreamWriter writer = new StreamWriter(updtefilestxt))
                    {
                        writer.WriteLine(s);
                        // Postavi atribute ZAŠTITE PRIJE zatvaranja
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.Hidden);
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.System);
                    }
                    textBox27.Text = "";

                }
                if (radioButton2.Checked & listView2.SelectedItems.Count > 0)
                {
                    delupdtefiles();
                    textBox27.Text = "";
                    string updtefilestxt = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/files.txt";
                    var itemi = listView2.SelectedItems[0];
                    textBox27.AppendText("File:" + Environment.NewLine + "Hashes: SHA256: " + itemi.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemi.SubItems[1].Text + Environment.NewLine + "Path: " + itemi.SubItems[2].Text + Environment.NewLine + "Name: " + itemi.SubItems[4].Text + Environment.NewLine + "Size: " + itemi.SubItems[3].Text);
                    var s = textBox27.Text;
                    Process.Start("notepad.exe", updtefilestxt);
                    using (StreamWriter writer = new StreamWriter(updtefilestxt))
                    {
                        writer.WriteLine(s);
                        // Postavi atribute ZAŠTITE PRIJE zatvaranja
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.Hidden);
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.System);
                    }
                    textBox27.Text = "";

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// A click deletes files.txt. While pictureBox8 is visible, the click gets a wait message,
        /// the selection is cleared as in ListView1_Click, and the check item of the context menu
        /// is enabled. With an empty list, Items[0] throws before the message and the catch ends
        /// the handler.
        /// </summary>
        private void ListView2_Click(object sender, System.EventArgs e)
        {
            try
            {
                delupdtefiles();

                if (pictureBox8.Visible == true)
                {
                    listView2.Items[0].Selected = true;
                    listView2.Select();
                    MessageBox.Show("Operations are in progress!" + Environment.NewLine + "Please wait...", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (listView2.Items.Count > 0)
                    {
                        listView2.Items[0].Selected = true;
                        listView2.Select();
                        listView2.SelectedItems[0].Selected = false;
                        checkOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem.Enabled = true;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the first selected listView1 row to files.txt and opens it in Notepad, using the
        /// same delete, write and attribute steps as ListView2_DoubleClick. It reads columns 0 to 3
        /// and column 5, skipping column 4, which TryCheckUsingSHA256ToolStripMenuItem_Click fills
        /// with the size in GB.
        /// </summary>
        private void ListView1_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    delupdtefiles();
                    textBox27.Text = "";
                    string updtefilestxt = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/files.txt";
                    var itemi = listView1.SelectedItems[0];
                    textBox27.AppendText("File:" + Environment.NewLine + "Path: " + itemi.SubItems[0].Text + Environment.NewLine + "Name: " + itemi.SubItems[1].Text + Environment.NewLine + "Size: " + itemi.SubItems[2].Text + Environment.NewLine + "Extension: " + itemi.SubItems[3].Text + Environment.NewLine + "Created: " + itemi.SubItems[5].Text);
                    var s = textBox27.Text;
                    Process.Start("notepad.exe", updtefilestxt);
                    using (StreamWriter writer = new StreamWriter(updtefilestxt))
                    {
                        writer.WriteLine(s);
                        // Postavi atribute ZAŠTITE PRIJE zatvaranja
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.Hidden);
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.System);
                    }
                    textBox27.Text = "";

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Refreshes progress text from the labels and the progress bar. While listView1 has rows
        /// and label23 is not empty, row 0 shows "label23 of label36" in its size column and gets
        /// the percentage prefix that ListView1_Click removes. The status bar changes only when
        /// textBox35 parses as an integer.
        /// </summary>
        private void Timer6_Tick(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                if (label23.Text != "")
                {
                    listView1.Items[0].SubItems[2].Text = label23.Text + " of " + label36.Text;
                    listView1.Items[0].SubItems[0].Text = "(" + progressBarEx1.Value + "%) " + textBox26.Text;
                }
            }

            // Sum of rows left in listView1 and entries in listBox3. For example, 2 rows, 3
            // entries and textBox35 "5" give 5, so the status reads "4 of 5 files..." (listBox3
            // count plus one) and takes label46. Above 99 the label46 line is skipped and the text
            // ends in two spaces.
            int trlistview1 = listView1.Items.Count + listBox3.Items.Count;

            if (int.TryParse(textBox35.Text, out int trenutnilistview1))
            {
                if (trlistview1 <= 99)
                {
                    int lb3item = listBox3.Items.Count + 1;
                    toolStripStatusLabel2.Text = progressBarEx1.Value + "%";
                    toolStripStatusLabel3.Text = lb3item + " of " + trenutnilistview1 + " files...";
                    toolStripStatusLabel4.Text = label46.Text;
                }

                if (trlistview1 > 99)
                {
                    int lb3item = listBox3.Items.Count + 1;
                    toolStripStatusLabel2.Text = progressBarEx1.Value + "%";
                    toolStripStatusLabel3.Text = lb3item + " of " + trenutnilistview1 + " files  ";
                }

            }
        }
        /// <summary>
        /// Menu counterpart of ListView1_DoubleClick, writing the same five fields of the first
        /// selected listView1 row to files.txt and opening it in Notepad.
        /// </summary>
        private void OpenSelectedInNotepadToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    delupdtefiles();
                    textBox27.Text = "";
                    string updtefilestxt = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/files.txt";
                    var itemi = listView1.SelectedItems[0];
                    textBox27.AppendText("File:" + Environment.NewLine + "Path: " + itemi.SubItems[0].Text + Environment.NewLine + "Name: " + itemi.SubItems[1].Text + Environment.NewLine + "Size: " + itemi.SubItems[2].Text + Environment.NewLine + "Extension: " + itemi.SubItems[3].Text + Environment.NewLine + "Created: " + itemi.SubItems[5].Text);
                    var s = textBox27.Text;
                    Process.Start("notepad.exe", updtefilestxt);
                    using (StreamWriter writer = new StreamWriter(updtefilestxt))
                    {
                        writer.WriteLine(s);
                        // Postavi atribute ZAŠTITE PRIJE zatvaranja
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.Hidden);
                        File.SetAttributes(updtefilestxt, File.GetAttributes(updtefilestxt) | FileAttributes.System);
                    }
                    textBox27.Text = "";

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sets textBox29's tooltip to its text with every run of eight spaces removed. A new
        /// ToolTip is created on each mouse entry; it appears after one second and hides after
        /// five.
        /// </summary>
        private void TextBox29_MouseEnter(object sender, EventArgs e)
        {
            ToolTip t = new ToolTip();
            t.ToolTipTitle = "Full path";
            t.UseFading = true;
            t.UseAnimation = true;
            t.ShowAlways = true;
            t.AutoPopDelay = 5000;
            t.InitialDelay = 1000;
            t.ReshowDelay = 300;
            t.SetToolTip(this.textBox29, textBox29.Text.Replace("        ", ""));
        }
        /// <summary>
        /// Removes the selected rows of listView2 between BeginUpdate and EndUpdate so the list
        /// redraws once. The finally block ends the update and refreshes the captions even if a
        /// removal throws. Here the results caption always names SHA-256, and label41 counts
        /// listView1's rows.
        /// </summary>
        private void deleteselected()
        {
            try
            {
                listView2.BeginUpdate();
                foreach (ListViewItem item in listView2.SelectedItems)
                    listView2.Items.Remove(item);
            }
            finally
            {
                listView2.EndUpdate();
                groupBox4.Text = " Result of verification SHA-256  ( " + listView2.Items.Count.ToString() + " ) ";
                label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
            }
        }
        /// <summary>
        /// Shows the SHA-256 retry item when a selected listView2 row qualifies. Four conditions
        /// must hold: textBox24 is "2" or "3", textBox32 is shorter than the 64 characters of a
        /// SHA-256 hex digest, the verify button is in SHA-1 mode, and the row's result is the
        /// not-found text. This method only ever shows the item, leaving hiding to its callers, and
        /// errors are ignored.
        /// </summary>
        private void trysha256()
        {
            try
            {
                foreach (ListViewItem item in listView2.SelectedItems)
                {
                    if (textBox24.Text == "3" & textBox32.Text.Length < 64 & button4.Text == "Verify (SHA-1)" & item.SubItems[1].Text == "Hash is not found in base!")
                    {
                        tryCheckUsingSHA256ToolStripMenuItem.Visible = true;
                        toolStripSeparator13.Visible = true;
                    }
                    if (textBox24.Text == "2" & textBox32.Text.Length < 64 & button4.Text == "Verify (SHA-1)" & item.SubItems[1].Text == "Hash is not found in base!")
                    {
                        tryCheckUsingSHA256ToolStripMenuItem.Visible = true;
                        toolStripSeparator13.Visible = true;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Moves the first selected not-found row of listView2 back into listView1 so it can be
        /// checked again. The full path is rebuilt as the folder, then textBox25's text, then the
        /// file name. The row leaves listView2 and its hash leaves listBox2, and a new listView1
        /// row is built from the file on disk. Finally timer12 is started and sha256() is called.
        /// </summary>
        private void TryCheckUsingSHA256ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView2.SelectedItems.Count > 0)
                {
                    // The item reference is taken before deleteselected removes the row, and its
                    // column texts are still read after the removal.
                    ListViewItem item = listView2.SelectedItems[0];
                    // For example, folder "C:\isos", a backslash in textBox25 and name "a.iso"
                    // give "C:\isos\a.iso".
                    FileTextBox.Text = item.SubItems[2].Text + textBox25.Text + item.SubItems[4].Text;
                    deleteselected();
                    if (listBox2.Items.Count > 0)
                    {
                        // This row's hash leaves the not-found list, and label40 is updated to
                        // match.
                        listBox2.Items.Remove(item.SubItems[0].Text);
                        label40.Text = listBox2.Items.Count.ToString();
                    }
                    // The new input row takes path, name, size, extension, size in GB and creation
                    // time in listView1's column order. This is the same order ListView1_DoubleClick
                    // reads back from indices 0 to 5.
                    FileInfo fajl = new FileInfo(FileTextBox.Text);
                    // Size in GB divides the byte length by 1073741824 (2^30) and formats it with
                    // two decimals in the invariant culture, so 3221225472 bytes gives 3.00. If
                    // the file is missing, FileInfo.Length throws and the empty catch ends the
                    // method, with the row already gone from listView2 and listBox2.
                    ListViewItem itemi = new ListViewItem(new string[] { item.SubItems[2].Text, item.SubItems[4].Text, item.SubItems[3].Text, item.SubItems[5].Text, (fajl.Length / 1073741824m).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), fajl.CreationTime.ToString() });
                    listView1.Items.Add(itemi);
                    itemi.BackColor = Color.FromArgb(180, 220, 240);
                    label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                    groupBox3.Text = " Input Files" + "  ( " + listView1.Items.Count.ToString() + " ) ";
                    textBox35.Text = listView1.Items.Count.ToString();
                    // The icon index comes from the extension column: .iso gives 0, .img 1, .esd
                    // 2, .exe 3, and anything else 4. Only the all-lower, all-upper and
                    // capitalised spellings match, so ".iSo" falls to the last case and gets 4.
                    if (item.SubItems[5].Text == ".iso" || item.SubItems[5].Text == ".ISO" || item.SubItems[5].Text == ".Iso")
                    {
                        listView1.SmallImageList = imageList1;
                        itemi.ImageIndex = 0;
                    }
                    if (item.SubItems[5].Text == ".img" || item.SubItems[5].Text == ".IMG" || item.SubItems[5].Text == ".Img")
                    {
                        listView1.SmallImageList = imageList1;
                        itemi.ImageIndex = 1;
                    }
                    if (item.SubItems[5].Text == ".esd" || item.SubItems[5].Text == ".ESD" || item.SubItems[5].Text == ".Esd")
                    {
                        listView1.SmallImageList = imageList1;
                        itemi.ImageIndex = 2;
                    }
                    if (item.SubItems[5].Text == ".exe" || item.SubItems[5].Text == ".EXE" || item.SubItems[5].Text == ".Exe")
                    {
                        listView1.SmallImageList = imageList1;
                        itemi.ImageIndex = 3;
                    }
                    if (item.SubItems[5].Text != ".iso" && item.SubItems[5].Text != ".ISO" && item.SubItems[5].Text != ".Iso" && item.SubItems[5].Text != ".img" && item.SubItems[5].Text != ".IMG" && item.SubItems[5].Text != ".Img" && item.SubItems[5].Text != ".esd" && item.SubItems[5].Text != ".ESD" && item.SubItems[5].Text != ".Esd" && item.SubItems[5].Text != ".EXE" && item.SubItems[5].Text != ".Exe" && item.SubItems[5].Text != ".exe")
                    {
                        listView1.SmallImageList = imageList1;
                        itemi.ImageIndex = 4;
                    }
                    // The new row, the captions and textBox35 are already updated when timer12
                    // starts and sha256() is called.
                    timer12.Start();
                    sha256();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies the hash, folder, name and result of each selected listView2 row into text boxes
        /// and updates the rename and retry items. A not-found result, or a name equal to the
        /// result text, returns early. In that case the later checks on hash length and row count
        /// are skipped, so they run only when single renaming is enabled.
        /// </summary>
        private void ListView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView2.SelectedItems)
            {
                slikelv();
                textBox32.Text = item.SubItems[0].Text;
                textBox8.Text = item.SubItems[2].Text;
                textBox9.Text = item.SubItems[4].Text;
                textBox19.Text = item.SubItems[1].Text;
                // textBox18 and textBox10 both receive the result text, and
                // ContextMenuStrip2_Opening later compares them with textBox9, the file name.
                textBox18.Text = textBox19.Text;
                textBox10.Text = textBox19.Text;
                if (textBox10.Text == "Hash is not found in base!")
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    return;
                }
                if (textBox9.Text == textBox18.Text)
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    return;
                }
                if (textBox9.Text != textBox18.Text)
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = true;
                }
                // A hash shorter than 64 characters is not a SHA-256 hex digest, so the retry item
                // is hidden.
                if (textBox32.Text.Length < 64)
                {
                    tryCheckUsingSHA256ToolStripMenuItem.Visible = false;
                    toolStripSeparator13.Visible = false;
                }
                if (listView2.Items.Count > 1)
                {
                    renameAllInputFileToOriginalFileNameToolStripMenuItem.Enabled = true;
                }
                if (listView2.Items.Count <= 1)
                {
                    renameAllInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                }
                if (listView2.Items.Count == 0)
                {
                    pictureBox11.Image = null;
                    pictureBox11.Visible = false;
                }
            }
        }
    }
}
