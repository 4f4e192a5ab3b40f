namespace Velrarix.CMS.Web.SipPolicies
{
    public partial class SipPoliciesDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblName;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtName;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredName;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trType;

        protected global::System.Web.UI.WebControls.Label lblType;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdType;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlType;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvType;

        protected global::System.Web.UI.WebControls.Panel settingsPanel;
    }
}
