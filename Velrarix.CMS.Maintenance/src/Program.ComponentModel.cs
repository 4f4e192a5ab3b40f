using System.ComponentModel;
using System.Windows.Forms;

namespace Velrarix.CMS.Maintenance
{
    /// <summary>
    /// Represents a progress step for a <see cref="ProgressChangedEventArgs.UserState"/>
    /// </summary>
    public class ProgressStepParam
    {
    }
}
