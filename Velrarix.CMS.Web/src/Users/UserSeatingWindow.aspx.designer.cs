namespace Velrarix.CMS.Web.Users
{
	public partial class UserSeatingWindow
	{
		protected global::System.Web.UI.WebControls.Localize Localize1;
		protected global::System.Web.UI.WebControls.Label lblUserName;
		protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUserName;
		protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
		protected global::System.Web.UI.WebControls.Label lblSite;
		protected global::Velrarix.CMS.Web.Controls.Filters.SiteFilter siteFilter;
		protected global::System.Web.UI.WebControls.Label lblRegion;
		protected global::Velrarix.CMS.Web.Controls.Filters.RegionFilter regionFilter;
		protected global::System.Web.UI.WebControls.Label lblDeviceType;
		protected global::Velrarix.CMS.Web.Controls.Filters.DeviceTypeFilter deviceTypeFilter;
		protected global::System.Web.UI.WebControls.Label lblFree;
		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkFree;
		protected global::System.Web.UI.WebControls.Label lblDevice;
		protected global::Velrarix.CMS.Web.Controls.DeviceDropDownList ddlDevice;
		protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredDevice;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource Device_SqlDS;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trCloudBaseCollection;
		protected global::System.Web.UI.WebControls.Label lblCloudBaseCollections;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCloudBaseCollection;
		protected global::System.Web.UI.WebControls.RequiredFieldValidator valRequiredCloudBaseCollection;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CloudBaseCollection_SqlDS;
	}
}
