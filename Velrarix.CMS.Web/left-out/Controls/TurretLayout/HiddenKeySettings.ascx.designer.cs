namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class HiddenKeySettings
    {
        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet keySettingsGroupBox;

        protected global::System.Web.UI.WebControls.Label lblHiddenKeys;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlHiddenKeys;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequiredType;
    }
}
