namespace Velrarix.CMS.Web.Regions
{
  public partial class RegionLinksDataEntry
  {
    protected global::System.Web.UI.WebControls.Label lblName;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtName;
    protected global::System.Web.UI.WebControls.Label lblRegion1;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRegion1;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trGateway;
    protected global::System.Web.UI.WebControls.Label lblGateway;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtGateway;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trGatewayChannel;
    protected global::System.Web.UI.WebControls.Label lblGatewayChannel;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtGatewayChannel;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trMulticastAddress;
    protected global::System.Web.UI.WebControls.Label lblMulticastAddress;
    protected global::Velrarix.CMS.Web.Controls.MulticastAddress txtMulticastAddress;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trPort;
    protected global::System.Web.UI.WebControls.Label lblPort;
    protected global::Velrarix.CMS.Web.Controls.MulticastPort txtMulticastPort;
    protected global::System.Web.UI.WebControls.Label lblRegion2;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRegion2;
    protected global::System.Web.UI.WebControls.Label lblGID;
    protected global::Velrarix.CMS.Web.Controls.CMSNumericTextBox txtGID;
  }
}
