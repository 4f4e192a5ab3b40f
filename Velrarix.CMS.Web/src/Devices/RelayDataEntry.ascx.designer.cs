namespace Velrarix.CMS.Web.Devices
{
  public partial class RelayDataEntry
  {
    protected global::System.Web.UI.WebControls.Label lblSNMPRelay;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSNMPRelay;
    protected global::Velrarix.CMS.Web.Controls.CMSLink urlSNMPRelay;
    protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SNMPRelayList_SqlDS;
    protected global::System.Web.UI.WebControls.Label lblRelayMode;
    protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlRelayMode;
    protected global::System.Web.UI.WebControls.Label lblRelayOffCommand;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRelayOffCommand;
    protected global::System.Web.UI.WebControls.Label lblRelayOnCommand;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRelayOnCommand;
  }
}
