namespace Velrarix.CMS.Web.DevicePolicies
{
	public partial class EthernetSettings
	{
		protected global::Velrarix.CMS.Web.Controls.CMSFieldSet ethernetSettings;

		protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMTUWarning;

		protected global::System.Web.UI.WebControls.Label lblWarning;

		protected global::System.Web.UI.WebControls.Label lblMTU;

		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlMTU;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustomMTU;

		protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtMTU;

		protected global::System.Web.UI.WebControls.RangeValidator validRangeMTU;

		protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredMTU;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trEnableIPv6;

		protected global::System.Web.UI.WebControls.Label lblEnableIPv6;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkEnableIPv6;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trSpanningTreeEnabled;

		protected global::System.Web.UI.WebControls.Label lblSpanningTreeEnabled;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSpanningTreeEnabled;
	}
}
