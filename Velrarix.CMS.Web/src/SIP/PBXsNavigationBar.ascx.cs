/*
 * Code-behind for the PBX sub-navigation bar. The content helper sets PbxType during Initialise to
 * enable or disable buttons, and pages set ActiveButton to mark their own button.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SIP
{
    public partial class PBXsNavigationBar : System.Web.UI.UserControl
    {
        public NavigationBarControl NavigationBar => PBXsNavBar;

        public enum ButtonType
        {
            PBXs,
            DialPlan,
            SipTrunk,
            RTPConnections
        }

        /// <summary>
        /// This setter only sets one button active and clears no other. Choosing PBXs also calls
        /// DisableAllButtons on the bar.
        /// </summary>
        public ButtonType ActiveButton
        {
            set
            {
                switch (value)
                {
                    case ButtonType.PBXs:
                        PBXsButton.Active = true;
                        NavigationBar.DisableAllButtons();
                        break;

                    case ButtonType.DialPlan:
                        DialPlanButton.Active = true;
                        break;

                    case ButtonType.SipTrunk:
                        SipTrunkButton.Active = true;
                        break;

                    case ButtonType.RTPConnections:
                        RTPConnectionsButton.Active = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Any type other than ICS disables the SIP trunk and RTP connection buttons, while the
        /// dial plan button is enabled for every type.
        /// </summary>
        public PBXType PbxType
        {
            set
            {
                //SIP trunks and RTP connections are only available for ICS PBX
                bool sipTrunmkVisible = (value == PBXType.ICS);

                SipTrunkButton.Enabled = sipTrunmkVisible;
                RTPConnectionsButton.Enabled = sipTrunmkVisible;
                DialPlanButton.Enabled = true;
            }
        }
    }
}
