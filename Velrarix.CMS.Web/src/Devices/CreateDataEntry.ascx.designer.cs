namespace Velrarix.CMS.Web.Devices
{
	public partial class CreateDataEntry
	{
		protected global::System.Web.UI.WebControls.Label lblDeviceType;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlDeviceType;
		protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvDeviceType;
		protected global::System.Web.UI.WebControls.Label lblMAC;
		protected global::Velrarix.CMS.Web.Controls.CMSMaskedTextBox txtMAC;
		protected global::System.Web.UI.WebControls.CustomValidator validMACError;
		protected global::System.Web.UI.WebControls.Label lblSite;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSite;
		protected global::Velrarix.CMS.Web.Controls.CMSLink urlSite;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource Site_SqlDS;
		protected global::System.Web.UI.WebControls.Label lblRegion;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRegion;
		protected global::Velrarix.CMS.Web.Controls.CMSLink urlRegion;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource Region_SqlDS;
	}
}
