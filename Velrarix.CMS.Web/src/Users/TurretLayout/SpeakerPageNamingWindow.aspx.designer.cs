namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPageNamingWindow
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::System.Web.UI.WebControls.Label lblSpeakerPageNamingPolicy;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSpeakerPageNamingPolicy;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource SpeakerPageNamingPolicy_SqlDS;

        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUnlinkAndCopyPolicy;

        protected global::System.Web.UI.WebControls.Label lblUnlinkAndCopyPolicy;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkUnlinkAndCopyPolicy;
    }
}
