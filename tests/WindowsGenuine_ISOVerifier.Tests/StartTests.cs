/*
 * Checks the state Form1 starts in: the single-file screen shown, radioButton2 selected, the
 * multiple-file list hidden and the single-ISO menu item disabled. With keepStart set, the test
 * also waits for the base file and the server's version to be fetched at start. Matching version
 * boxes mean no newer version is offered.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsGenuine_ISOVerifier.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsOnTheSingleFileScreenAndFetchesTheBaseAndVersion()
        {
            App.Run(app =>
            {
                Assert.True(app.Form.Visible);
                Assert.True(app.Get<TextBox>("FileTextBox").Visible);
                Assert.True(app.Get<Button>("GenerateHashButton1").Visible);
                Assert.True(app.Get<RadioButton>("radioButton2").Checked);
                Assert.False(app.Get<ListView>("listView1").Visible);
                Assert.False(app.Get<ToolStripMenuItem>("checkSingleISOToolStripMenuItem").Enabled);

                // timer7: the base is downloaded and the server's version read.
                app.Until(() => !app.Get<Timer>("timer7").Enabled && File.Exists(App.Base) && app.Get<Button>("GenerateHashButton1").Enabled);
                Assert.Equal(app.Text("textBox3"), app.Text("textBox5"));
                Assert.Contains("MSFT File Name: en_windows_10_x64_dvd.iso", File.ReadAllText(App.Base));
                Assert.False(app.Get<ToolStripMenuItem>("newVersionToolStripMenuItem").Visible);
            }, keepStart: true);
        }
    }
}
