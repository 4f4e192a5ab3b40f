namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class Screen
    {
        protected global::System.Web.UI.WebControls.Panel scrPanel;

        protected global::System.Web.UI.WebControls.PlaceHolder scrPH;
    }
}
