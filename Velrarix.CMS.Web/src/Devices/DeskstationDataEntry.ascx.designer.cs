namespace Velrarix.CMS.Web.Devices
{
    public partial class DeskstationDataEntry
    {
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trInfoMenu;

        protected global::System.Web.UI.WebControls.Label lblInfoMenu;

        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkInfoMenu;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trExternalAudioDevice;

        protected global::System.Web.UI.WebControls.Label lblExternalAudioDevice;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlHandsetType;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAudioTypePort1;

        protected global::System.Web.UI.WebControls.Label lblAudioTypePort1;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlAudioTypePort1;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trAudioTypePort2;

        protected global::System.Web.UI.WebControls.Label lblAudioTypePort2;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlAudioTypePort2;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustomTurretAudio;

        protected global::System.Web.UI.WebControls.Label lblCustomTurretAudio;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCustomTurretAudio;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlCustomTurretAudio;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CustomTurretAudioList_SqlDS;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trEnvironment;

        protected global::System.Web.UI.WebControls.Label lblEnvironment;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlEnvironment;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustomID712Audio;

        protected global::System.Web.UI.WebControls.Label lblCustomID712Audio;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlCustomID712Audio;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlCustomID712Audio;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource CustomID712AudioList_SqlDS;
    }
}
