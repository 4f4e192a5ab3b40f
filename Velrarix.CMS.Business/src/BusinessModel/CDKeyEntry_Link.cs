using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Object for key to corporate directory entry linking.
    /// </summary>
    public class CDKeyEntry_Link : KeyLinkEntry
    {
        private Business.DataAccess.DirectoryKeySetupDataSet.CDKeyEntry_LinkRow _data;

        public CDKeyEntry_Link (DirectoryKeySetupDataSet.CDKeyEntry_LinkRow data)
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
        /// The ID of the key entry that links to a corporate directory row.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.DirectoryKeySetupDataSet.CDKeyEntry_LinkDataTable), "KeyEntryIDColumn")]
        public int KeyEntryID
        {
            get { return _data.KeyEntryID; }
            // Unlike the other setters, this one has no equality check and raises no update event.
            set { _data.KeyEntryID = value; }
        }

        /// <summary>
        /// The corporate directory entry ID.
        /// </summary>
        [DataColumn(typeof(Business.DataAccess.DirectoryKeySetupDataSet.CDKeyEntry_LinkDataTable), "CorporateDirectoryIDColumn")]
        public int CorporateDirectoryID
        {
            get { return _data.CorporateDirectoryID; }
            set
            {
                // The update event is keyed by KeyEntryID, which is also the identity used by
                // Equals and GetHashCode.
                if (CorporateDirectoryID != value)
                {
                    _data.CorporateDirectoryID = value;
                    OnLinkEntryUpdate(this.KeyEntryID);
                }
            }
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as CDKeyEntry_Link);
        }

        /// <summary>
        /// Two links are equal when their KeyEntryID values match, whatever their
        /// CorporateDirectoryID.
        /// </summary>
        public bool Equals(CDKeyEntry_Link other)
        {
            return (other != null && KeyEntryID == other.KeyEntryID);
        }

        public override int GetHashCode()
        {
            return KeyEntryID;
        }
    }
}
