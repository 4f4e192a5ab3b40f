namespace Velrarix.CMS.Web.Regions
{
  public partial class RegionsGeneralDataEntry
  {
    protected global::System.Web.UI.WebControls.Label lblRegionName;
    protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtRegionName;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredName;
    protected global::System.Web.UI.WebControls.Label lblDomainChecking;
    protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkDomainChecking;
    protected global::System.Web.UI.WebControls.Label lblP2PPriority;
    protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkP2PPriority;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trIGMPAutoLeave;
    protected global::System.Web.UI.WebControls.Label lblIGMPAutoLeave;
    protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkIGMPAutoLeave;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trIntercomDMVS;
    protected global::System.Web.UI.WebControls.Label lblIntercomDMVS;
    protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkIntercomDMVS;
  }
}
