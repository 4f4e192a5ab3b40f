namespace Velrarix.CMS.Web.SystemConfiguration
{
    public partial class IntegrateSB534NWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Label lblConfirm;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trWarning;
    }
}
