/*
 * Wraps the debugging navigation bar, exposing it to content pages and letting a page mark one of
 * its two buttons active through a write-only property.
 */
using System.Web;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Debugging
{
    public class DebuggingNavigationBar : System.Web.UI.UserControl
    {
        #region Declarations
        protected NavigationBarControl DebuggingNavBar;
        protected NavigationBarButton CommsRequestsButton;
        protected NavigationBarButton DeviceRequestsButton;

        #region Properties
        public NavigationBarControl NavigationBar { get { return DebuggingNavBar; } }

        public ButtonType ActiveButton
        {
            set
            {
                // Only sets Active to true on the matching button; it never clears the other
                // button, and a value outside the enum changes nothing.
                switch (value)
                {
                    case ButtonType.CommsRequests:      CommsRequestsButton.Active = true; break;
                    case ButtonType.DeviceRequests:     DeviceRequestsButton.Active = true; break;
                }
            }
        }
        #endregion

        public enum ButtonType
        {
            CommsRequests = 0,
            DeviceRequests
        }
        #endregion // Declarations
    }
}
