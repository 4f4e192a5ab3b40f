namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class SoftGroupTalkKeySettings
    {
        protected System.Web.UI.WebControls.Label lblGroupNumber;
        protected CMSDropDownList ddlGroupNumber;
    }
}
