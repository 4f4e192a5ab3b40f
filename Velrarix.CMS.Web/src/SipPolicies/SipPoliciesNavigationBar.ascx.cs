/*
 * Shows the SIP policies navigation bar and sets its buttons. The host sets ActiveButton to
 * highlight a section and sets SipPolicyType to enable only the sub-page button that applies to
 * the current policy's type.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SipPolicies
{
    public partial class SipPoliciesNavigationBar : System.Web.UI.UserControl
    {
        public enum ButtonType { SipPolicies, SipTrunks, Pbxs };
        public NavigationBarControl NavigationBar { get { return SipPoliciesNavBar; } }

        public ButtonType ActiveButton
        {
            set
            {
                switch (value)
                {
                    case ButtonType.SipPolicies:
                        // On the policy list page, its own button is active and every bar button
                        // is disabled.
                        SipPoliciesButton.Active = true;
                        NavigationBar.DisableAllButtons();
                        break;
                    case ButtonType.SipTrunks:
                        // The two sub-page buttons are set opposite to each other; the policies
                        // button's state is left unchanged.
                        SipTrunksButton.Active = true;
                        PbxsButton.Active = false;
                        break;
                    case ButtonType.Pbxs:
                        SipTrunksButton.Active = false;
                        PbxsButton.Active = true;
                        break;
                }
            }
        }

        public SipPolicyType SipPolicyType
        {
            set
            {
                // Only trunk policy types have a SIP trunks page; MediaRtpSip and SNMP policies
                // have the PBX page instead.
                this.SipTrunksButton.Enabled = value == SipPolicyType.SipTrunk 
                                            || value == SipPolicyType.VelrarixSipTrunk;
                this.PbxsButton.Enabled = value == SipPolicyType.MediaRtpSip
                                            || value == SipPolicyType.SNMP;
                this.SipPoliciesButton.Enabled = true;
            }
        }
    }
}
