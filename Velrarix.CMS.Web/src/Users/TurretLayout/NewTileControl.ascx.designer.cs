namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class NewTileControl
    {
        protected global::System.Web.UI.WebControls.Label lblType;

        protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnSmall;

        protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnWide;

        protected global::Velrarix.CMS.Web.Controls.CMSRadioButton btnTall;

        protected global::Velrarix.CMS.Web.Controls.FormButton btnNew;
    }
}
