/*
 * Partial code-behind class for a user control; it overrides only the Loader property, which
 * returns the relative path of the control's own .ascx markup file.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Common;
using Velrarix.CMS.Business;

using AICore.Agent;

using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Templates;
using Velrarix.iManager.Common;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.CMSPages;
using iManager.AICore.Agent;
using Velrarix.iManager.Scheduling;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class SnmpSettings : WizardAwareUserControl
    {
        #region Overrides of GenericCMSControl

        public override string Loader
        {
            get
            {
                // The path is relative, with no leading slash or tilde, and names the markup
                // paired with this class.
                return "DevicePolicies/SnmpSettings.ascx";
            }
        }

        #endregion // Overrides of GenericCMSControl
    }
}
