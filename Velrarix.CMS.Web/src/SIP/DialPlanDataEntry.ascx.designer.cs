namespace Velrarix.CMS.Web.SIP
{
    public partial class DialPlanDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblDialRuleLabel;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtDialRule;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqDialRule;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator regDialRule;

        protected global::System.Web.UI.WebControls.CustomValidator validDialRuleError;
    }
}
