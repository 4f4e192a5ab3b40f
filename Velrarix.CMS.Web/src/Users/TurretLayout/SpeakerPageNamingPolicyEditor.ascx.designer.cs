namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPageNamingPolicyEditor
    {
        protected global::System.Web.UI.WebControls.Label lblSpeakerPageNamingPolicy;

        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtSpeakerPageNamingPolicy;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlSpeakerPageNamingPolicy;

        protected global::Velrarix.CMS.Web.Controls.FormButton btnSpeakerPageNamingPolicy;
    }
}
