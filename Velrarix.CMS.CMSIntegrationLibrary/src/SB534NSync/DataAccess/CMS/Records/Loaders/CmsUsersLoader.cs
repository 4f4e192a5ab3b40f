using System.Collections.Specialized;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.CMS.Records.Loaders
{
    /// <summary>
    /// Loader to retrieve users from CMS: the 534N users are CMS intercom users, with the flags of
    /// the data they have diverged from.
    /// </summary>
    internal class CmsUsersLoader : CmsRecordLoader
    {
        protected override string GetIdColumn()
        {
            return "u.ID";
        }

        protected override string GetNameColumn()
        {
            return "u.Name";
        }

        protected override string GetSb534nIdColumn()
        {
            return "u.SB534N_ID";
        }

        protected override string GetSb534nInsertedColumn()
        {
            return "u.SB534N_Inserted";
        }

        /// <summary>
        /// A user with no diverge row has DBNull flags, which count as not diverged.
        /// </summary>
        protected override string GetTableSource()
        {
            StringBuilder tableSource = new StringBuilder();
            tableSource.Append("[User] u ");
            tableSource.Append("INNER JOIN [IntercomUser] iu ON iu.UserID = u.ID ");
            tableSource.Append("LEFT OUTER JOIN [UserDivergeDataSync] uds ON uds.UserID = u.ID ");
            return tableSource.ToString();
        }

        protected override StringCollection GetStringColumns()
        {
            return new StringCollection
            {
                "iu.DialNumber",
                "iu.LogonID",
                "u.AdditionalInformationOne",
                "u.AdditionalInformationTwo",
            };
        }

        protected override StringCollection GetNonStringColumns()
        {
            return new StringCollection
            {
                "u.SB534N_SiteID",
                "iu.LogonPIN",
                "uds.PrivateDirectorySync",
                "uds.SpeedDialSync",
                "uds.SpeakerChannelSync",
                "uds.UserSettingsSync",
            };
        }
    }
}
