namespace Velrarix.CMS.Web.Devices
{
  public partial class MoveDevicesWindow
  {
    protected global::System.Web.UI.WebControls.Localize Localize1;
    protected global::System.Web.UI.WebControls.Label lblDeviceCount;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtDeviceCount;
    protected global::System.Web.UI.WebControls.CustomValidator valNoChange;
    protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
    protected global::System.Web.UI.WebControls.Label lblSite;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSite;
    protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource Site_SqlDS;
    protected global::System.Web.UI.WebControls.Label lblRegion;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRegion;
    protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource Region_SqlDS;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trSyncDevices;
    protected global::System.Web.UI.WebControls.Label lblSyncDevices;
    protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkSyncDevices;
    protected global::System.Web.UI.WebControls.Label lblWarning;
  }
}
