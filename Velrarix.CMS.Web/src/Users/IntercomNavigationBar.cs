/*
 * A user control that exposes its inner navigation bar and lets the hosting page mark the
 * speaker-channel or speed-dial button as active.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users
{
    public partial class IntercomNavigationBar : UserControl
    {
        public NavigationBarControl NavigationBar { get { return IntercomNavBar; } }

        public enum ButtonType
        {
            SpeakerChannels,
            SpeedDials
        }

        public ButtonType ActiveButton
        {
            // The setter only sets the chosen button's Active flag. It never clears the other
            // button, and any value outside the two enum members changes nothing.
            set 
            {
                switch ( value )
                {
                    case ButtonType.SpeakerChannels:
                        SpeakerChannelsButton.Active = true;
                        break;
                    case ButtonType.SpeedDials:
                        SpeedDialsButton.Active = true;
                        break;
                }
            }
        }
    }
}
