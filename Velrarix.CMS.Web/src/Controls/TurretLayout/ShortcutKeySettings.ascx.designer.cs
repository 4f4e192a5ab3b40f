namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class ShortcutKeySettings
    {
        protected global::System.Web.UI.WebControls.Label lblShortcutType;

        protected CMSDropDownList ddlShortcutType;

        protected global::System.Web.UI.WebControls.Label lblShortcuts;

        protected CMSDropDownList ddlShortcuts;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredShortcut;
    }
}
