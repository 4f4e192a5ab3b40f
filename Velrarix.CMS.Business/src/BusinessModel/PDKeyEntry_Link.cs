using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Object for key to personal directory entry linking.
    /// </summary>
    public class PDKeyEntry_Link : KeyLinkEntry
    {
        private Business.DataAccess.DirectoryKeySetupDataSet.PDKeyEntry_LinkRow _data;

        public PDKeyEntry_Link (DirectoryKeySetupDataSet.PDKeyEntry_LinkRow data)
        {
            _data = data;
        }

        /// <summary>
        /// Represents the row version in the database. This should be
        /// used for concurrency checking.
        /// </summary>
        public override string RowVersion
        {
            get { return ConvertRowVersionToString(_data.rv); }
        }

        /// <summary>
        /// The ID of the key entry that links to a personal directory row.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.DirectoryKeySetupDataSet.PDKeyEntry_LinkDataTable), "KeyEntryIDColumn")]
        public int KeyEntryID
        {
            get { return _data.KeyEntryID; }
            // Unlike the other setters, this one has no equality check and raises no update event.
            set { _data.KeyEntryID = value; }
        }

        /// <summary>
        /// The personal Directory entry ID.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.DirectoryKeySetupDataSet.PDKeyEntry_LinkDataTable), "PersonalDirectoryIDColumn")]
        public int PersonalDirectoryID
        {
            get { return _data.PersonalDirectoryID; }
            set
            {
                // The update event is keyed by KeyEntryID, which is also the identity used by
                // Equals and GetHashCode.
                if (PersonalDirectoryID != value)
                {
                    _data.PersonalDirectoryID = value;
                    OnLinkEntryUpdate(this.KeyEntryID);
                }
            }
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PDKeyEntry_Link);
        }

        /// <summary>
        /// Two links are equal when their KeyEntryID values match, whatever their
        /// PersonalDirectoryID.
        /// </summary>
        public bool Equals(PDKeyEntry_Link other)
        {
            return (other != null && KeyEntryID == other.KeyEntryID);
        }

        public override int GetHashCode()
        {
            return KeyEntryID;
        }
    }
}
