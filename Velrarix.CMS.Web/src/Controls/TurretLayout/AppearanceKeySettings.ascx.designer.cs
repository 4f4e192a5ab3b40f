namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class AppearanceKeySettings
    {
        protected global::System.Web.UI.WebControls.Label lblPBXAppType;

        protected CMSDropDownList ddlPBXAppType;

        protected global::System.Web.UI.WebControls.Label lblPBXApps;

        protected CMSDropDownList ddlPBXApps;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredEntry;

        protected CMSLink urlPBXApps;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow AppNoRow;

        protected global::System.Web.UI.WebControls.Label lblAppNo;

        protected CMSDropDownList ddlAppNo;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredAppNo;

        protected AlertDataEntry alertDataEntry;
    }
}
