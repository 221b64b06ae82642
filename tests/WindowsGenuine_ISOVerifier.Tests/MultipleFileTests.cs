/*
 * Exercises the multiple-file screen of Form1 through the App test harness, with each test in its
 * own App.Run session. Add puts files into the input list listView1 with File > Open. Queue starts
 * the check and waits for the summary message, and the tests then read the results from listView2.
 * Several tests spot a new message by comparing app.Messages.Count before and after a click, and
 * treat the last message as the newest. A test that calls Add again after Queue relies on the
 * queue having emptied listView1, because Add waits for the whole list to equal the files just
 * added.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Md5Creator;
using Xunit;

namespace WindowsGenuine_ISOVerifier.Tests
{
    public class MultipleFileTests
    {
        /// <summary>Switches to the multiple-file screen and adds the files with File > Open.</summary>
        private static void Add(App app, params string[] files)
        {
            // button6 is clicked only while visible, so a test that has already switched screens,
            // or a second Add in the same session, does not click it again.
            if (app.Get<Button>("button6").Visible) app.Click("button6");
            app.FilesToOpen = files;
            app.Click("openIso");
            // The wait compares the whole list with files.Length, so it ends only when listView1
            // holds exactly as many items as this call added.
            app.Until(() => app.Get<ListView>("listView1").Items.Count == files.Length);
        }

        private static void Queue(App app)
        {
            // Counting the messages first means the wait below ignores any summary left by an
            // earlier Queue in the same session.
            int shown = app.Messages.Count;
            app.Click("button4");
            app.Until(() => app.Messages.Count > shown && app.Messages.Last().StartsWith("Genuine:"));
        }

        private static string[] Row(ListViewItem item)
        {
            // SubItems starts with the item's own text, so index 0 is the first column (the
            // folder) and the array lines up with the list's columns.
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void AddedFilesFillTheInputListAndItsTotal()
        {
            App.Run(app =>
            {
                string big = Path.Combine(app.Dir, "big.img");
                // 3L << 30 is 3,221,225,472 bytes, which the list shows as "3.00 GB". SetLength
                // sizes the file without writing any content.
                using (var f = File.Create(big)) f.SetLength(3L << 30);
                Add(app, app.File1("en_windows_10_x64_dvd.iso", ""), big);
                var rows = app.Get<ListView>("listView1").Items;
                // An empty file shows "0.00 KB" and "0.00" in the fifth column, where the 3 GB row
                // shows "3.00".
                Assert.Equal(new[] { app.Dir, "en_windows_10_x64_dvd.iso", "0.00 KB", ".iso", "0.00" }, Row(rows[0]).Take(5));
                Assert.Equal(0, rows[0].ImageIndex);
                Assert.Equal(new[] { app.Dir, "big.img", "3.00 GB", ".img", "3.00" }, Row(rows[1]).Take(5));
                Assert.Equal(1, rows[1].ImageIndex);
                Assert.Equal(" Input Files  ( 2 ) ", app.Text("groupBox3"));
                // label45 is polled rather than read at once, and the same total text is expected
                // in the header of column 4.
                app.Until(() => app.Text("label45") == "Total size: 3.00 GB");
                Assert.Equal("Total size: 3.00 GB", app.Get<ListView>("listView1").Columns[4].Text);
            });
        }

        [Fact]
        public void QueueGivesAGenuineAndANotFoundRow()
        {
            App.Run(app =>
            {
                Add(app, app.File1("en_windows_10_x64_dvd.iso", ""), app.File1("other.iso", "not an image"));
                Queue(app);
                var rows = app.Get<ListView>("listView2").Items;
                Assert.Equal(2, rows.Count);
                // The genuine row holds the SHA-256 and the SHA-1 in its first column and the
                // listed name in the second. Image index 5 marks it and 6 marks the not-found row.
                Assert.Equal(new[] { App.Sha256Empty + "  SHA1: " + App.Sha1Empty, "MSDN File Name: en_windows_10_x64_dvd.iso", app.Dir, "0.00 KB", "en_windows_10_x64_dvd.iso", ".iso" }, Row(rows[0]));
                Assert.Equal(5, rows[0].ImageIndex);
                Assert.Equal("Hash is not found in base!", rows[1].SubItems[1].Text);
                Assert.Equal(6, rows[1].ImageIndex);
                // label39 and label40 each count one result, matching the summary. The message's
                // line breaks are normalised so the check does not depend on Environment.NewLine.
                Assert.Equal("1", app.Text("label39"));
                Assert.Equal("1", app.Text("label40"));
                Assert.StartsWith("Genuine: 1 items\r\nHashes not found: 1 items", app.Messages.Last().Replace(System.Environment.NewLine, "\r\n"));
                Assert.Empty(app.Get<ListView>("listView1").Items);
            });
        }

        [Fact]
        public void EmptyFileIsReadToTheEndWithBothAlgorithms()
        {
            // Each algorithm gets a fresh session. radioButton1 checked means SHA-1, as the
            // single-file tests show when they select it from the menu.
            foreach (bool sha1 in new[] { false, true })
            {
                App.Run(app =>
                {
                    // Switching first lets the radio button be set on the multiple-file screen.
                    // Add then skips its own switch if button6 is no longer visible.
                    app.Click("button6");
                    app.Get<RadioButton>("radioButton1").Checked = sha1;
                    Add(app, app.File1("en_windows_10_x64_dvd.iso", ""));
                    Queue(app);
                    // A zero-length file must still reach the final status text, with no time
                    // remaining.
                    Assert.EndsWith("Remaining for current: 00:00:00 -> ", app.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
                });
            }
        }

        [Fact]
        public void AbortStopsTheQueueAndSingleIsoGoesBack()
        {
            App.Run(app =>
            {
                string big = Path.Combine(app.Dir, "big.iso");
                // A 3 GB file keeps the check running long enough for the abort button, button3,
                // to appear and be clicked.
                using (var f = File.Create(big)) f.SetLength(3L << 30);
                Add(app, big);
                app.Click("button4");
                app.Until(() => app.Get<Button>("button3").Visible);
                app.Click("button3");
                // After the abort the worker stops with the file still in the input list and no
                // result row.
                app.Until(() => !app.Get<System.ComponentModel.BackgroundWorker>("backgroundWorker4").IsBusy);
                Assert.Single(app.Get<ListView>("listView1").Items);
                Assert.Empty(app.Get<ListView>("listView2").Items);
                // Verify stays reachable: no other shown control lies over it.
                var verify = app.Get<Button>("button4");
                Assert.True(verify.Visible && verify.Enabled);
                // Each control's bounds are converted to screen coordinates through its own
                // parent, and verify's through the form, so controls in nested containers are
                // compared in one space.
                Assert.DoesNotContain(App.All(app.Form), c => c != verify && c.Visible && c.Parent.RectangleToScreen(c.Bounds).IntersectsWith(app.Form.RectangleToScreen(verify.Bounds)));

                // button7 goes back to the single-file screen, where FileTextBox is shown and
                // listView1 is hidden.
                app.Click("button7");
                Assert.True(app.Get<TextBox>("FileTextBox").Visible);
                Assert.False(app.Get<ListView>("listView1").Visible);
            });
        }

        [Fact]
        public void UnreadableQueuedFileIsReportedAndTheQueueStops()
        {
            App.Run(app =>
            {
                string path = app.File1("gone.iso", "x");
                Add(app, path);
                // Deleting the file after it is listed makes the read fail when the queue reaches
                // it.
                File.Delete(path);
                // Both algorithms are tried in one session, so after the first failure the button,
                // ControlBox and input item must already be back for the second attempt.
                foreach (bool sha1 in new[] { false, true })
                {
                    app.Get<RadioButton>("radioButton1").Checked = sha1;
                    int shown = app.Messages.Count;
                    app.Click("button4");
                    app.Until(() => app.Messages.Count > shown);
                    Assert.Contains("gone.iso", app.Messages.Last());
                    Assert.True(app.Get<Button>("button4").Enabled);
                    Assert.True(app.Form.ControlBox);
                    Assert.Single(app.Get<ListView>("listView1").Items);
                }
            });
        }

        [Fact]
        public void ResultMenuCopiesTheTableAndItsStatesFollowTheCounts()
        {
            App.Run(app =>
            {
                Add(app, app.File1("other.iso", "not an image"));
                Queue(app);
                // With one not-found row and no genuine one, opening the menu enables copy-all and
                // copy-not-found but not copy-genuine.
                app.Open("contextMenuStrip2");
                Assert.True(app.Get<ToolStripMenuItem>("copyAllTableToolStripMenuItem").Enabled);
                Assert.False(app.Get<ToolStripMenuItem>("copyGenuineHashesToolStripMenuItem").Enabled);
                Assert.True(app.Get<ToolStripMenuItem>("copyNotFoundHashesToolStripMenuItem").Enabled);
                app.Get<ContextMenuStrip>("contextMenuStrip2").Close();

                app.Click("copyAllTableToolStripMenuItem");
                string table = Clipboard.GetText();
                Assert.Contains("Result of verification: Hash is not found in base!", table);
                Assert.Contains("Name of input file: other.iso", table);

                app.Open("contextMenuStrip1");
                // contextMenuStrip1 shows copyAllToolStripMenuItem disabled at this point, after
                // the queue has emptied listView1.
                Assert.False(app.Get<ToolStripMenuItem>("copyAllToolStripMenuItem").Enabled);
                app.Get<ContextMenuStrip>("contextMenuStrip1").Close();
            });
        }

        [Fact]
        public void CopiedContentHoldsOnlyItsOwnRows()
        {
            App.Run(app =>
            {
                // An empty file is listed and "not an image" is not, so rows[0] is genuine and
                // rows[1] is not found.
                Add(app, app.File1("genuine1.iso", ""), app.File1("unknown.iso", "not an image"));
                Queue(app);
                var rows = app.Get<ListView>("listView2").Items;
                // With the not-found row selected, the genuine copy still holds only the genuine
                // row, so it does not follow the selection.
                rows[1].Selected = true;
                app.Click("copyGenuineContentToolStripMenuItem");
                Assert.Contains("genuine1.iso", Clipboard.GetText());
                Assert.DoesNotContain("unknown.iso", Clipboard.GetText());

                // A file holding "x" is also listed, so the second queue adds a genuine rows[2].
                // The same rows collection already holds it.
                Add(app, app.File1("genuine2.iso", "x"));
                Queue(app);
                rows[2].Selected = true;
                app.Click("copyNotFoundContentToolStripMenuItem");
                Assert.Contains("unknown.iso", Clipboard.GetText());
                Assert.DoesNotContain("genuine2.iso", Clipboard.GetText());
            });
        }

        [Fact]
        public void InputListMenuOpensNotepadAndDeletes()
        {
            App.Run(app =>
            {
                Add(app, app.File1("a.iso", "1"), app.File1("b.iso", "2"));
                var list = app.Get<ListView>("listView1");
                list.Items[0].Selected = true;
                app.Click("openSelectedInNotepadToolStripMenuItem1");
                // files.txt is written beside the executable and holds the selected item's
                // details.
                string files = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "files.txt");
                app.Until(() => File.Exists(App.Opened));
                // App.Opened holds the recorded launch, a single line naming notepad.exe and
                // files.txt.
                Assert.Equal(new[] { "notepad.exe " + files }, File.ReadAllLines(App.Opened));
                Assert.Contains("Name: a.iso", File.ReadAllText(files));

                // Item 0 is still selected, so the delete removes a.iso and the count in the group
                // title drops to 1.
                app.Click("deleteSelectedToolStripMenuItem");
                Assert.Equal("b.iso", list.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                Assert.Equal(" Input Files  ( 1 ) ", app.Text("groupBox3"));
            });
        }

        [Fact]
        public void OverallProgressGivesEachFileItsShare()
        {
            App.Run(app =>
            {
                // The last of four files at 100%: each takes 99 / 4 = 24, and three are done.
                app.Get<TextBox>("textBox34").Text = "72";
                app.Get<TextBox>("textBox35").Text = "4";
                app.Get<ProgressBar>("progressBarEx1").Value = 100;
                // Timer9_Tick is private, so reflection runs one tick at once instead of waiting
                // for the timer.
                typeof(Form1).GetMethod("Timer9_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Form, new object[] { null, EventArgs.Empty });
                Assert.Equal("100%", app.Text("label46"));
            });
        }

        [Fact]
        public void RenameAllGivesTheGenuineFilesTheirNames()
        {
            App.Run(app =>
            {
                // first.iso (empty) and second.iso ("x") match listed hashes and take their listed
                // names. third.iso is not found and keeps its name.
                Add(app, app.File1("first.iso", ""), app.File1("second.iso", "x"), app.File1("third.iso", "not an image"));
                Queue(app);
                app.Open("contextMenuStrip2");
                app.Get<ContextMenuStrip>("contextMenuStrip2").Close();
                app.Click("renameAllInputFileToOriginalFileNameToolStripMenuItem");
                // The message is awaited because it can arrive after the click returns.
                app.Until(() => app.Messages.Last().Contains("renamed"));
                Assert.Equal("[ 2 ] items renamed!", app.Messages.Last());
                Assert.True(File.Exists(Path.Combine(app.Dir, "en_windows_10_x64_dvd.iso")));
                Assert.True(File.Exists(Path.Combine(app.Dir, "de-de_windows_11_x64_dvd.iso")));
                Assert.True(File.Exists(Path.Combine(app.Dir, "third.iso")));
            });
        }

        [Fact]
        public void NotFoundSha1RowIsTriedAgainWithSha256()
        {
            App.Run(app =>
            {
                app.Click("button6");
                // radioButton1 selects SHA-1, so the first results hold 40-digit hashes.
                app.Get<RadioButton>("radioButton1").Checked = true;
                Add(app, app.File1("other.iso", "not an image"), app.File1("another.iso", "not an image either"));
                Queue(app);
                var results = app.Get<ListView>("listView2");
                Assert.Equal(40, results.Items[1].Text.Length);
                string first = results.Items[0].Text;
                results.Items[1].Selected = true;
                app.Open("contextMenuStrip2");
                Assert.True(app.Get<ToolStripMenuItem>("tryCheckUsingSHA256ToolStripMenuItem").Visible);
                app.Get<ContextMenuStrip>("contextMenuStrip2").Close();

                app.Click("tryCheckUsingSHA256ToolStripMenuItem");
                // The retry puts a 64-digit SHA-256 into row 1 while the row count stays 2, and
                // the input list is emptied again.
                app.Until(() => results.Items.Count == 2 && results.Items[1].Text.Length == 64 && app.Get<ListView>("listView1").Items.Count == 0);
                Assert.Equal("Hash is not found in base!", results.Items[1].SubItems[1].Text);
                // The not-found list keeps the other row's hash and drops the retried one's.
                Assert.Equal(new object[] { first, results.Items[1].Text }, app.Get<ListBox>("listBox2").Items.Cast<object>());
            });
        }
    }
}
