namespace Velrarix.CMS.Web.Regions
{
	public partial class MoveDevicesWindow
	{
		protected global::System.Web.UI.WebControls.Localize Localize1;
		protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
		protected global::System.Web.UI.WebControls.Label lblSourceRegion;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSourceRegion;
		protected global::System.Web.UI.WebControls.Label lblDestinationRegion;
		protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlDestinationRegion;
		protected global::System.Web.UI.WebControls.Label lblMoveID808s;
		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkMoveID808;
		protected global::System.Web.UI.WebControls.Label lblMoveID712s;
		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkMoveID712;
		protected global::System.Web.UI.WebControls.Label lblMoveSE708s;
		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkMoveSE708;
		protected global::System.Web.UI.WebControls.Label lblMoveID704s;
		protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkMoveID704;
		protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource RegionList_SqlDS;
	}
}
