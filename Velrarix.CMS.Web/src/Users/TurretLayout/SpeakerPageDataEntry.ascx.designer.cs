namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPageDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblPageNumber;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPageNumber;

        protected global::System.Web.UI.WebControls.Label lblPageName;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPageName;
    }
}
