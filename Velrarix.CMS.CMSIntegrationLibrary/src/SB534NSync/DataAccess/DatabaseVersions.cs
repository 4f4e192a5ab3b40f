using System.Data;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Retrieves the database versions of the CMS and 534N.
    /// Keeps track of the known versions (relative to the version of the sync program).
    /// </summary>
    class DatabaseVersions
    {
        // Max Sync and Legacy database versions known do not need to be updated. They will always remain the same.
        internal const int kDatabasePushVersion2 = 2;

        //Max CMS database versions known that work with this sync version.
        internal const int kDatabasePushVersion4 = 4;
        internal const int kDatabasePushVersion5 = 5;
        internal const int kDatabasePushVersion25 = 25;

        #region public Members

        /// <summary>
        /// Gets the database version of the CMS.
        /// </summary>
        public int LoadCmsDatabaseVersion()
        {
            DataTable versionTable = _cmsVersionLoader.LoadData();

            // Exactly one row is required. A missing key (zero rows) and duplicate keys both throw
            // rather than picking a row.
            if (versionTable.Rows.Count == 1)
            {
                // Unboxing to int throws InvalidCastException if IntValue is DBNull or is stored
                // as a different numeric type.
                return (int)versionTable.Rows[0]["IntValue"];
            }
            else
            {
                throw new InitialisationException("Failed to load iCMS database version.");
            }
        }

        /// <summary>
        /// Gets the database version of the 534N.
        /// </summary>
        public int Load534DatabaseVersion()
        {
            DataTable versionTable = _534VersionLoader.LoadData();

            // Same rule as the CMS version: anything but exactly one row throws.
            if (versionTable.Rows.Count == 1)
            {
                return (int)versionTable.Rows[0]["IntValue"];
            }
            else
            {
                throw new InitialisationException("Failed to load 534N database version.");
            }
        }

        #endregion

        #region private Members

        // attributes

        private IDataLoader _cmsVersionLoader = new CMS.System.CmsVersionLoader();

        private IDataLoader _534VersionLoader = new SB534N.System.Sb534nVersionLoader();

        #endregion
    }
}
