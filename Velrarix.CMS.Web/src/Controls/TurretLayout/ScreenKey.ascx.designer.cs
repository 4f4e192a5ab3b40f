namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class ScreenKey
    {
        protected global::System.Web.UI.WebControls.LinkButton Entry;

        protected global::System.Web.UI.WebControls.Image SelectionBox;

        protected global::System.Web.UI.WebControls.Image LockedIcon;
    }
}
