using Velrarix.CMS.Web;

namespace Velrarix.CMS.Web.Controls
{
    public partial class BackupCMSCommunicationsServerAddressDropDownList
    {
        protected CMSDropDownList ddlBackupAddress;
        protected CMSLink urlBackupAddress;
        protected CMSSqlDataSource BackupAddress_SqlDS;
    }
}
