/*
 * Wraps a navigation bar with three buttons, for regions, LAN mixed multicasts and SIP trunks, and
 * lets a hosting page mark one of them active or enable each one by enum value. The bar itself is
 * exposed through NavigationBar.
 */
using System.Web.UI;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.VoiceServices
{
    public class RegionsNavigationBar : UserControl
    {
        #region Enums

        public enum ButtonType
        {
            Regions,
            LANMixedMulticasts,
            SipTrunks
        }

        #endregion

        #region View Members

        protected NavigationBarControl RegionsNavBar;
        protected NavigationBarButton RegionsButton;
        protected NavigationBarButton SipTrunksButton;
        protected NavigationBarButton LANMixedMulticastsButton;

        #endregion

        #region View Properties

        public NavigationBarControl NavigationBar => RegionsNavBar;

        /// <summary>
        /// This property is write-only. Choosing Regions also calls DisableAllButtons on the bar
        /// after marking the button active, while the other two choices only set Active; a value
        /// outside the enum matches no case and changes nothing.
        /// </summary>
        public ButtonType ActiveButton
        {
            set
            {
                switch (value)
                {
                    case ButtonType.Regions:
                        RegionsButton.Active = true;
                        NavigationBar.DisableAllButtons();
                        break;
                    case ButtonType.LANMixedMulticasts:
                        LANMixedMulticastsButton.Active = true;
                        break;
                    case ButtonType.SipTrunks:
                        SipTrunksButton.Active = true;
                        break;
                }
            }
        }

        #endregion

        #region View Methods

        public void EnableButton(ButtonType btnType, bool enable)
        {
            switch (btnType)
            {
                case ButtonType.Regions:
                    RegionsButton.Enabled = enable;
                    break;
                case ButtonType.LANMixedMulticasts:
                    LANMixedMulticastsButton.Enabled = enable;
                    break;
                case ButtonType.SipTrunks:
                    SipTrunksButton.Enabled = enable;
                    break;
            }
        }

        #endregion
    }
}
