namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class SoftFunctionKeySettings
    {
        protected global::System.Web.UI.WebControls.CustomValidator validType;
    }
}
