namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class IPDataEntry
    {
        protected global::System.Web.UI.WebControls.Label lblNTPServer;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlNTPServer;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlNTPServer;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource NTPServerList_SqlDS;

        protected global::System.Web.UI.WebControls.Label lblBackupNTPServer;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlBackupNTPServer;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlBackupNTPServer;

        protected global::Velrarix.CMS.Web.Controls.CMSFieldSet IP6ServersFieldSet;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trNTPServer_IP6;

        protected global::System.Web.UI.WebControls.Label lblNTPServer_IP6;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlNTPServer_IP6;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlNTPServer_IP6;

        protected global::Velrarix.CMS.Web.Controls.CMSSqlDataSource NTPServerList_SqlDS_IP6;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trBackupNTPServer_IP6;

        protected global::System.Web.UI.WebControls.Label lblBackupNTPServer_IP6;

        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlBackupNTPServer_IP6;

        protected global::Velrarix.CMS.Web.Controls.CMSLink urlBackupNTPServer_IP6;
    }
}
