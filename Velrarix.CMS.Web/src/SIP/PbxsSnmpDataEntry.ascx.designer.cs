namespace Velrarix.CMS.Web.SIP
{
	public partial class PbxsSnmpDataEntry
	{
		protected global::System.Web.UI.WebControls.Label lblEnableSnmp;

		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkEnableSnmp;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trLocation;

		protected global::System.Web.UI.WebControls.Label lblLocation;

		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtLocation;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trContact;

		protected global::System.Web.UI.WebControls.Label lblContact;

		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtContact;

		protected global::System.Web.UI.HtmlControls.HtmlTableRow trSnmpPolicy;

		protected global::System.Web.UI.WebControls.Label lblSnmpPolicy;

		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSnmpPolicy;

		protected global::Velrarix.CMS.Web.Controls.CMSLink urlSnmpPolicy;

		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource sqlSnmpPolicy;
	}
}
