namespace Velrarix.CMS.Web.Devices
{
  public partial class DeviceSeatingInformation
  {
    protected global::Velrarix.CMS.Web.Controls.CMSFieldSet fsSeatingInfo;
    protected global::System.Web.UI.WebControls.Label lblSeatedUser;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSeatedUser;
    protected global::Velrarix.CMS.Web.Controls.CMSLink urlUser;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trHostDevice;
    protected global::System.Web.UI.WebControls.Label lblHostDevice;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtHostDevice;
    protected global::Velrarix.CMS.Web.Controls.CMSLink urlHostDevice;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trHostingDevice;
    protected global::System.Web.UI.WebControls.Label lblHostingDevice;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtHostingDevice;
    protected global::Velrarix.CMS.Web.Controls.CMSLink urlHostingDevice;
  }
}
