using Velrarix.CMS.Web;
using Velrarix.DataAccess.Client;

namespace Velrarix.CMS.Web.Controls
{
    public partial class BackupCMSCommunicationsServerAddressDropDownList
    {
        protected CMSDropDownList ddlBackupAddress;
        protected CMSLink urlBackupAddress;
        protected CMSSqlDataSource BackupAddress_SqlDS;
    }
}
