/*
 * Tests the features of Form1 that lie outside the two checking screens: the Shej hash lookup
 * dialog, the update check and download, the Explorer context-menu entries in the registry, a file
 * given on the command line, the help dialogs and Exit. Dialogs are intercepted through
 * App.OnDialog, and Shej's private fields are reached by reflection. The Explorer test uses two
 * App.Run sessions, so the entries written in the first are found by the second when it starts.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Md5Creator;
using Microsoft.Win32;
using Xunit;

namespace WindowsGenuine_ISOVerifier.Tests
{
    public class ProgramTests
    {
        /// <summary>Checks a typed hash in Shej and gives back what Shej shows.</summary>
        private static string CheckInShej(App app, string hash)
        {
            string shown = null;
            // Each branch answers one state of the dialog. With textBox2 empty the handler types
            // the hash and clicks. While textBox2 shows "Please wait..." it does nothing. Once a
            // result shows, it keeps the text and closes the form. Only Shej forms get true.
            app.OnDialog = f =>
            {
                if (!(f is Shej)) return false;
                TextBox Box(string name) => (TextBox)typeof(Shej).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                if (Box("textBox2").Text == "")
                {
                    Box("textBox1").Text = hash;
                    ((Button)typeof(Shej).GetField("button1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick();
                }
                else if (Box("textBox2").Text != "Please wait...")
                {
                    shown = Box("textBox2").Text;
                    f.Close();
                }
                return true;
            };
            // button2 opens Shej. shown stays null unless a result appeared before the dialog
            // closed.
            app.Click("button2");
            return shown;
        }

        [Fact]
        public void ShejFindsAListedHashAndNotAnUnlistedOne()
        {
            App.Run(app =>
            {
                // The listed SHA-256 brings back the stored file name and its SHA-1. The 40-digit
                // hash is not listed.
                string found = CheckInShej(app, "e3b0c44298fc1c149afbf4c8996fb92427ae41e4649b934ca495991b7852b855");
                Assert.Equal("MSFT File Name: en_windows_10_x64_dvd.iso\r\nSHA1: DA39A3EE5E6B4B0D3255BFEF95601890AFD80709", found.Replace(System.Environment.NewLine, "\r\n"));
                Assert.Equal("Hash is not found in base!", CheckInShej(app, "0123456789012345678901234567890123456789"));
            });
        }

        [Fact]
        public void NewerVersionOnTheHostIsOfferedAndDownloaded()
        {
            App.Run(app =>
            {
                app.Until(() => app.Get<ToolStripMenuItem>("newVersionToolStripMenuItem").Visible);
                // The served version text ends in a newline, but textBox5 shows it without one.
                Assert.Equal("08.2026", app.Text("textBox5"));

                app.Click("link1ToolStripMenuItem");
                // The second message holds the save path. The file there is named after the new
                // version and holds the served content.
                app.Until(() => app.Messages.Count == 2);
                string saved = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "WindowsGenuine_ISOVerifier v.08.2026.exe");
                Assert.Equal("The new version is saved as:\r\n" + saved, app.Messages[1]);
                Assert.Equal("new program", File.ReadAllText(saved));
                File.Delete(saved);
            }, keepStart: true, served: new Dictionary<string, string> { ["VERSION_ID_PLACEHOLDER"] = "08.2026\n", ["PROGRAM_ID_PLACEHOLDER"] = "new program" });
        }

        [Fact]
        public void ExplorerMenuIsWrittenAtOnShownAtStartAndRemovedAtOff()
        {
            const string command = @"SystemFileAssociations\.iso\shell\WindowsGenuineISOVerifier\command";
            App.Run(app =>
            {
                app.Click("enabledToolStripMenuItem");
                // .iso, .esd and .exe are shown as registered, and the command runs the executable
                // with the chosen file quoted as its argument.
                Assert.Equal(new[] { ".iso", ".esd", ".exe" }, new[] { app.Text("label31"), app.Text("label32"), app.Text("label33") });
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(command))
                    Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"", key.GetValue(""));
            });
            // A new session reads the registry at start and shows ON. Disabling clears the labels
            // and removes the keys.
            App.Run(app =>
            {
                Assert.Equal("Program on the Context Menu - ON", app.Get<ToolStripMenuItem>("programOnTheContextMenuToolStripMenuItem").Text);
                app.Click("disabledToolStripMenuItem");
                Assert.Equal("Program on the Context Menu - OFF", app.Get<ToolStripMenuItem>("programOnTheContextMenuToolStripMenuItem").Text);
                Assert.Equal("", app.Text("label31"));
                Assert.Null(Registry.ClassesRoot.OpenSubKey(@"SystemFileAssociations\.esd"));
            });
        }

        [Fact]
        public void FileOnTheCommandLineOpensReadyToVerify()
        {
            // The file sits in the temp folder and is passed in args, so the session opens it at
            // start. It is deleted once the session ends.
            string path = Path.Combine(Path.GetTempPath(), "isoverifier-argument.iso");
            File.WriteAllText(path, "");
            App.Run(app =>
            {
                Assert.Equal(path, app.Text("FileTextBox"));
                Assert.Equal("isoverifier-argument.iso", app.Text("textBox4"));
                Assert.True(app.Get<ToolStripMenuItem>("verifyISOFileToolStripMenuItem").Enabled);
            }, args: new[] { path });
            File.Delete(path);
        }

        [Fact]
        public void HelpDialogsOpenAndExitClosesTheWindow()
        {
            App.Run(app =>
            {
                var shown = new List<string>();
                // Each dialog is recorded by its type name and title.
                app.OnDialog = f => { shown.Add(f.GetType().Name + ": " + f.Text); return false; };
                app.Click("aboutAutorToolStripMenuItem");
                app.Click("infoUputstvoToolStripMenuItem");
                Assert.Equal(new[] { "About: About", "Information: Information" }, shown);

                // An empty base file is written first so the test can see Exit remove it as the
                // window closes.
                File.WriteAllText(App.Base, "");
                app.Click("izlaz");
                app.Until(() => !app.Form.Visible);
                Assert.False(File.Exists(App.Base));
            });
        }
    }
}
