using System.Windows.Forms;

namespace ProgressBarEx_Demo
{
    /// <summary>
    /// The progress bar that the form shows and that ToolStripProgressBarEx hosts in the status
    /// strip. Value, Maximum and Visible are those of ProgressBar.
    /// </summary>
    public class ProgressBarEx : ProgressBar
    {
    }
}
