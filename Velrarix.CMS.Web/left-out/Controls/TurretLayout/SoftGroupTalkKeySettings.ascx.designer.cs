namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class SoftGroupTalkKeySettings
    {
        protected global::System.Web.UI.WebControls.Label lblGroupNumber;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlGroupNumber;
    }
}
