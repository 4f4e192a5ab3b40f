namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPagingControls
    {
        protected global::System.Web.UI.WebControls.Label lblSpeakerPage;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSpeakerPage;

        protected global::Velrarix.CMS.Web.Controls.FormButton btnEditSpeakerPage;
    }
}
