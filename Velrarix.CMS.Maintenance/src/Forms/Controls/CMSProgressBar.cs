using System.Windows.Forms;

namespace Velrarix.CMS.Forms.Controls
{
    /// <summary>
    /// The progress bar of the maintenance window: one step per script or query run.
    /// </summary>
    public class CMSProgressBar : ProgressBar
    {
    }
}
