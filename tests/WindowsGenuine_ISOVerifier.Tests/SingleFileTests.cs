/*
 * Tests the single-file screen of Form1 in App.Run sessions: app.Choose sets the input file,
 * app.Verify runs a check with the named button, and results are read from text boxes, labels and
 * menus. GenerateHashButton1 checks with SHA-256. GenerateHashButton checks with SHA-1 once
 * verifyUsingSHA1ToolStripMenuItem has selected radioButton1. With the base used here, an empty
 * file is listed as en_windows_10_x64_dvd.iso and a file holding "x" as
 * de-de_windows_11_x64_dvd.iso. Two tests write their own base into App.Base and pass a served
 * entry with an empty value.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Md5Creator;
using Xunit;

namespace WindowsGenuine_ISOVerifier.Tests
{
    public class SingleFileTests
    {
        [Fact]
        public void ChoosingAFileFillsTheScreen()
        {
            App.Run(app =>
            {
                string path = app.File1("en_windows_10_x64_dvd.iso", "");
                app.Choose(path);
                Assert.Equal("en_windows_10_x64_dvd.iso", app.Text("textBox4"));
                // textBox29 shows the full path after eight spaces, and panel1 gets a background
                // image for the chosen file.
                Assert.Equal("        " + path, app.Text("textBox29"));
                Assert.NotNull(app.Get<Panel>("panel1").BackgroundImage);
                Assert.True(app.Get<ToolStripMenuItem>("verifyISOFileToolStripMenuItem").Enabled);
            });
        }

        [Fact]
        public void ListedFileIsGenuineWithSha256()
        {
            App.Run(app =>
            {
                app.Choose(app.File1("en_windows_10_x64_dvd.iso", ""));
                app.Verify("GenerateHashButton1");
                // txtSHA1HashData holds the SHA-256 despite its name. textBox1 gives the listed
                // name and the file's other hash.
                Assert.Equal(App.Sha256Empty, app.Text("txtSHA1HashData"));
                Assert.Equal("GENUINE (MSDN)", app.Text("lblTitle6"));
                Assert.True(app.Get<Label>("lblTitle6").Visible);
                var lines = app.Get<TextBox>("textBox1").Lines;
                Assert.Equal(new[] { "MSDN File Name: en_windows_10_x64_dvd.iso", "SHA1: " + App.Sha1Empty }, lines);
                Assert.NotNull(app.Get<PictureBox>("pictureBox12").Image);
                // The base file is gone once the check ends, which is why a later check in the
                // same session must fetch it again.
                Assert.False(File.Exists(App.Base));
            });
        }

        [Fact]
        public void EmptyFileIsReadToTheEndWithBothAlgorithms()
        {
            // Each button gets a fresh session, and the status must reach 100% even for a
            // zero-length file.
            foreach (string verify in new[] { "GenerateHashButton1", "GenerateHashButton" })
            {
                App.Run(app =>
                {
                    if (verify == "GenerateHashButton") app.Click("verifyUsingSHA1ToolStripMenuItem");
                    app.Choose(app.File1("en_windows_10_x64_dvd.iso", ""));
                    app.Verify(verify);
                    Assert.Equal("Status: 100% - 00:00:00 remaining", app.Text("textBox6"));
                });
            }
        }

        [Fact]
        public void ListedFileIsGenuineWithSha1AndTheBaseIsFetchedAgain()
        {
            App.Run(app =>
            {
                app.Choose(app.File1("de-de_windows_11_x64_dvd.iso", "x"));
                app.Verify("GenerateHashButton1");
                Assert.Equal("GENUINE (MSDN)", app.Text("lblTitle6"));

                // The first check removed the base, so this SHA-1 check passes only if the base is
                // fetched again.
                app.Click("verifyUsingSHA1ToolStripMenuItem");
                Assert.True(app.Get<RadioButton>("radioButton1").Checked);
                app.Verify("GenerateHashButton");
                Assert.Equal("11F6AD8EC52A2984ABAAFD7C3B516503785C2072", app.Text("txtSHA1HashData"));
                Assert.Equal("GENUINE (MSDN)", app.Text("lblTitle6"));
                // With SHA-1 the result lines give the listed SHA-256, and the window title
                // records the finished SHA-1 run.
                Assert.Equal(new[] { "MSDN File Name: de-de_windows_11_x64_dvd.iso", "SHA256: 2D711642B726B04401627CA9FBAC32F5C8530FB1903CC4DB02258717921A4881" }, app.Get<TextBox>("textBox1").Lines);
                Assert.Contains("SHA-1-Done", app.Form.Text);
            });
        }

        [Fact]
        public void ResultMenusCopyTheNameTheHashesAndAll()
        {
            App.Run(app =>
            {
                // Before any check, the copy item on contextMenuStrip3 is disabled.
                app.Open("contextMenuStrip3");
                Assert.False(app.Get<ToolStripMenuItem>("coppyToolStripMenuItem").Enabled);
                app.Get<ContextMenuStrip>("contextMenuStrip3").Close();

                app.Choose(app.File1("en_windows_10_x64_dvd.iso", ""));
                app.Verify("GenerateHashButton1");
                app.Open("contextMenuStrip3");
                app.Get<ContextMenuStrip>("contextMenuStrip3").Close();
                app.Click("coppyToolStripMenuItem");
                // contextMenuStrip3 copies the computed hash. contextMenuStrip4 copies the file
                // name and the listed other hash, each with its label.
                Assert.Equal(App.Sha256Empty, Clipboard.GetText());
                app.Open("contextMenuStrip4");
                app.Get<ContextMenuStrip>("contextMenuStrip4").Close();
                app.Click("copyFileNameToolStripMenuItem");
                Assert.Equal("File Name: en_windows_10_x64_dvd.iso", Clipboard.GetText());
                app.Click("copyHashToolStripMenuItem");
                Assert.Equal("SHA1: " + App.Sha1Empty, Clipboard.GetText());
            });
        }

        [Fact]
        public void UnlistedFileIsNotGenuineAndDeleteClearsIt()
        {
            App.Run(app =>
            {
                app.Choose(app.File1("unknown.iso", "not an image"));
                app.Verify("GenerateHashButton1");
                // An unlisted hash sets lblTitle5, leaves no flag image and disables rename.
                Assert.Equal("NOT GENUINE (MSFT)", app.Text("lblTitle5"));
                Assert.Equal("Hash is not found in base!", app.Text("textBox1"));
                Assert.Null(app.Get<PictureBox>("pictureBox12").Image);
                Assert.False(app.Get<ToolStripMenuItem>("renameToolStripMenuItem").Enabled);

                // btnClear asks for confirmation before it clears the path and the result.
                app.Click("btnClear");
                app.Until(() => app.Text("FileTextBox") == "");
                Assert.Equal("Do you want to delete content?", app.Messages[0]);
                Assert.Equal("", app.Text("textBox1"));
            });
        }

        [Fact]
        public void VerifyingWithoutAFileAsksForOne()
        {
            App.Run(app =>
            {
                app.Click("GenerateHashButton1");
                app.Until(() => app.Messages.Count > 0);
                Assert.Equal("Please find path to the file!", app.Messages[0]);
                // Without a path the check is refused before backgroundWorker2 starts.
                Assert.False(app.Get<System.ComponentModel.BackgroundWorker>("backgroundWorker2").IsBusy);
            });
        }

        [Fact]
        public void UnreadableFileIsReportedAndTheScreenComesBack()
        {
            App.Run(app =>
            {
                string path = app.File1("gone.iso", "x");
                app.Choose(path);
                // Deleting the chosen file makes the read fail, and the message names the file.
                File.Delete(path);
                // Both buttons run in one session, so after the first failure the button,
                // ControlBox and btnClear text must be restored for the second attempt.
                foreach (string verify in new[] { "GenerateHashButton1", "GenerateHashButton" })
                {
                    if (verify == "GenerateHashButton") app.Click("verifyUsingSHA1ToolStripMenuItem");
                    int shown = app.Messages.Count;
                    app.Click(verify);
                    app.Until(() => app.Messages.Count > shown);
                    Assert.Contains("gone.iso", app.Messages.Last());
                    Assert.True(app.Get<Button>(verify).Enabled);
                    Assert.True(app.Form.ControlBox);
                    Assert.Equal("Delete", app.Text("btnClear"));
                }
            });
        }

        [Fact]
        public void ProgressShowsSizesAndAbortStopsTheCheck()
        {
            App.Run(app =>
            {
                string path = Path.Combine(app.Dir, "big.iso");
                using (var f = File.Create(path)) f.SetLength(3L << 30);
                app.Choose(path);
                // label24 shows the 3 GB size. label23's pattern accepts either a dot or a comma
                // as the decimal separator.
                Assert.Equal("3.00 GB", app.Text("label24"));
                app.Click("GenerateHashButton1");
                app.Until(() => app.Text("label23") != "" && app.Text("mylabel") != "");
                Assert.Matches(@"^\d+[.,]\d\d [KMG]B$", app.Text("label23"));

                // button1 aborts the check. The worker stops, btnClear and the verify button
                // return to their idle state, and no hash is written.
                app.Click("button1");
                app.Until(() => !app.Get<System.ComponentModel.BackgroundWorker>("backgroundWorker2").IsBusy);
                Assert.Equal("Delete", app.Text("btnClear"));
                Assert.True(app.Get<Button>("GenerateHashButton1").Enabled);
                Assert.Equal("", app.Text("txtSHA1HashData"));
            });
        }

        [Fact]
        public void RenameGivesTheFileItsOriginalName()
        {
            App.Run(app =>
            {
                string path = app.File1("download.iso", "");
                app.Choose(path);
                app.Verify("GenerateHashButton1");
                // Rename moves the file to its listed name in the same folder, points FileTextBox
                // there and writes the old and new names to the backup text file.
                app.Click("renameToolStripMenuItem");
                string renamed = Path.Combine(app.Dir, "en_windows_10_x64_dvd.iso");
                Assert.True(File.Exists(renamed));
                Assert.False(File.Exists(path));
                Assert.Equal(renamed, app.Text("FileTextBox"));
                Assert.Equal("download.iso  =  en_windows_10_x64_dvd.iso", File.ReadAllText(Path.Combine(app.Dir, "Backup of input file name.txt")).Trim());
            });
        }

        [Fact]
        public void TheBaseIsReadInPairsAndInOneLineForm()
        {
            App.Run(app =>
            {
                // One line: the result followed by the hash; the other hash stands on its own line.
                File.WriteAllText(App.Base, "MSFT File Name: en_windows_server_2019_x64_dvd.iso " + App.Sha256Empty + "\n" +
                    "MSFT File Name: en_windows_server_2019_x64_dvd.iso " + App.Sha1Empty + "\n");
                app.Choose(app.File1("a.iso", ""));
                app.Verify("GenerateHashButton1");
                var lines = app.Get<TextBox>("textBox1").Lines;
                // The base line reads MSFT but the result shows MSDN. TrimEnd allows trailing
                // spaces on the name line.
                Assert.Equal("MSDN File Name: en_windows_server_2019_x64_dvd.iso", lines[0].TrimEnd());
                Assert.Equal("SHA1: " + App.Sha1Empty, lines[1]);
            }, served: new Dictionary<string, string> { ["FILE_ID_PLACEHOLDER"] = "" });
        }

        [Fact]
        public void FlagFollowsTheLanguageRegionTagAfterAWord()
        {
            App.Run(app =>
            {
                // The tag pt-br follows the word windows and is read as language and region.
                File.WriteAllText(App.Base, App.Sha256Empty + "\nMSFT File Name: windows_pt-br_x64.iso\n");
                app.Choose(app.File1("a.iso", ""));
                app.Verify("GenerateHashButton1");
                // zastaveMap is private to Form1.IdentifikatorJezika, so reflection fetches it,
                // and Assert.Same requires the picture to be that exact image instance.
                var flags = (Dictionary<string, Image>)typeof(Form1.IdentifikatorJezika).GetField("zastaveMap", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.Get<Form1.IdentifikatorJezika>("identifikator"));
                Assert.Same(flags["pt-br"], app.Get<PictureBox>("pictureBox12").Image);
            }, served: new Dictionary<string, string> { ["FILE_ID_PLACEHOLDER"] = "" });
        }
    }
}
