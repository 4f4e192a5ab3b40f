/*
 * Wraps one CorporateDirectory row as a directory entry with labels, a default sub-entry and LDAP
 * link data, and implements the updater and directory-entry interfaces over it. The setters for
 * the default sub-entry and the two labels write only on change and then raise
 * CorporateDirectoryUpdate with this entry's Id, while the LDAP and deletion fields are written
 * without an event. Sub-entries do not come from the row: a caller assigns SubEntries, and
 * GetSubEntries and GetDefaultSubEntry read that collection. Equality and hash code use only the
 * database Id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    public class CorporateDirectoryEntry : BaseObject, ICorporateDirectoryUpdater , IDirectoryEntry
    {
        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet.CorporateDirectoryRow _data;
        /// <summary>
        /// Limits on sub-entry count, external ids and label lengths; the setters in this class do
        /// not check them.
        /// </summary>
        public const int kMaxSubEntries = 10;
        public const int kMinExternalId = 1;
        public const int kMaxExternalId = 15000;
        public const int kLongLabelLength = 40;
        public const int kShortLabelLength = 20;
        /// <summary>
        /// Starts null and is filled only through the SubEntries setter.
        /// </summary>
        ReadOnlyCollection<CorporateDirectorySubEntry> m_SubEntries = null;
        /// <summary>
        /// Kept in memory only; there is no column behind it, so it is not stored with the row.
        /// </summary>
        private bool _inImportFile = false;


        public CorporateDirectoryEntry(Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet.CorporateDirectoryRow data)
        {
            _data = data;
        }

        public int Id
        {
            get 
            {
                return _data.ID;
            }
        }

        public int ExternalId
        {
            get
            {
                return _data.ExternalID;
            }
        }

        // NO "set" property defined because it is NEVER supposed to change because:
        //       1. application uses this ID to see what sub entries need to be deleted (delete sub-entries, update entry, then insert entries)
        //       2. then changing the external ID would de-synchronize the application
        [DataColumnAttribute(typeof(DirectoryKeySetupDataSet.CorporateDirectoryDataTable), "DefaultSubEntryIDColumn")]
        public int DefaultSubEntryID
        {
            get
            {
                return _data.DefaultSubEntryID;
            }

            set
            {
                if (this.DefaultSubEntryID != value)
                {
                    _data.DefaultSubEntryID = value;
                    // Raised after the row is written, so a handler that reads this entry already
                    // sees the new value.
                    this.OnCorporateDirectoryUpdate();
                }
            }
        }

        [DataColumnAttribute(typeof(DirectoryKeySetupDataSet.CorporateDirectoryDataTable), "LongLabelColumn")]
        public string LongLabel
        {
            get
            {
                return _data.LongLabel;
            }
            set
            {
                if (this.LongLabel != value)
                {
                    _data.LongLabel = value;
                    this.OnCorporateDirectoryUpdate();
                }
            }
        }

        [DataColumnAttribute(typeof(DirectoryKeySetupDataSet.CorporateDirectoryDataTable), "ShortLabelColumn")]
        public string ShortLabel
        {
            get
            {
                return _data.ShortLabel;
            }
            set
            {
                if (this.ShortLabel != value)
                {
                    _data.ShortLabel = value;
                    this.OnCorporateDirectoryUpdate();
                }
            }
        }

        public string Name
        {
            get
            {
                return this.ShortLabel;
            }
        }

        [DataColumnAttribute(typeof(DirectoryKeySetupDataSet.CorporateDirectoryDataTable), "GuIDColumn")]
        public Guid GuID
        {
            get
            {
                // A null GuID column reads as Guid.Empty, which is also what UnlinkFromLDAP leaves
                // behind.
                if (_data.IsGuIDNull())
                {
                    return Guid.Empty;
                }
                else
                {
                    return _data.GuID;
                }
            }
        }

        [DataColumnAttribute(typeof(DirectoryKeySetupDataSet.CorporateDirectoryDataTable), "PendingDeletionColumn")]
        public Boolean PendingDeletion
        {
            get
            {
                return this._data.PendingDeletion;
            }
            // Writes without comparing and raises no update event, unlike the label setters.
            set
            {
                _data.PendingDeletion = value;
            }
        }

        [DataColumnAttribute(typeof(DirectoryKeySetupDataSet.CorporateDirectoryDataTable), "LDAPSourceNameColumn")]
        public string LDAPSourceName
        {
            get
            {
                // A null column reads as an empty string, so this never returns null; assigning
                // null clears the column and assigning "" stores an empty string, and both read
                // back as empty.
                if (_data.IsLDAPSourceNameNull())
                {
                    return string.Empty;
                }
                return _data.LDAPSourceName;
            }

            set
            {
                if (value == null)
                {
                    _data.SetLDAPSourceNameNull();
                    return;
                }

                _data.LDAPSourceName = value;
            }
        }

        public bool HasDefaultSubEntry()
        {
            // Zero is treated as no default; any other value counts, even if no sub-entry has that
            // external id, in which case GetDefaultSubEntry still throws.
            if (this.DefaultSubEntryID == 0)
            {
                return false;
            }
            return true;
        }

        public void UnlinkFromLDAP()
        {
            // None of the three steps here raises CorporateDirectoryUpdate, so listeners are not
            // told about the unlink.
            _data.SetGuIDNull();
            // Stores an empty string rather than null, because the setter nulls the column only
            // for a null value; both read back the same.
            this.LDAPSourceName = string.Empty;
            this.PendingDeletion = false;
        }

        public override bool Equals(object obj)
        {
            // The as-cast turns null or any object of another type into null, which the typed
            // overload rejects.
            return this.Equals(obj as CorporateDirectoryEntry);
        }

        public bool Equals(CorporateDirectoryEntry other)
        {
            return other != null &&
                this.Id == other.Id;
        }

        /// <summary>
        /// Returns Id to agree with Equals, which compares only Id.
        /// </summary>
        public override int GetHashCode()
        {
            return Id;
        }

        public event EventHandler<CorporateDirectoryUpdateEventArgs> CorporateDirectoryUpdate;

        private void OnCorporateDirectoryUpdate()
        {
            // With no subscribers, no event args are built.
            if (this.CorporateDirectoryUpdate != null)
            {
                CorporateDirectoryUpdateEventArgs args = new CorporateDirectoryUpdateEventArgs(this.Id);
                this.CorporateDirectoryUpdate(this, args);
            }
        }

        public ReadOnlyCollection<CorporateDirectorySubEntry> SubEntries
        {
            get 
            { 
                return m_SubEntries; 
            }
            set
            {
                m_SubEntries = value; 
            }
        }

        public bool InImportFile
        {
            get 
            { 
                return _inImportFile;
            }
            set
            {
                _inImportFile = value;
            }
        }

        public string RowVersion
        {
            get
            {
                if (_data.IsrvNull())
                {
                    return null;
                }
                else
                {
                    // A null rv column yields null; otherwise the BaseObject helper turns the row
                    // version into a string.
                    return BaseObject.ConvertRowVersionToString(_data.rv);
                }
            }
        }

        #region ICorporateDirectoryUpdater Members

        public int GetID()
        {
            return this.Id;
        }

        public string GetRowVersion()
        {
            return this.RowVersion;
        }

        #endregion

        #region IDirectoryEntry Members

        public List<IDirectorySubEntry> GetSubEntries()
        {
            List<IDirectorySubEntry> subEntries = new List<IDirectorySubEntry>();

            // SubEntries must be assigned first, since foreach over null throws; the copy is a new
            // interface-typed list, so callers can change it without touching SubEntries.
            foreach (CorporateDirectorySubEntry entry in this.SubEntries)
            {
                subEntries.Add(entry);
            }

            return subEntries;
        }

        public int GetEntryID()
        {
            // The interface's entry id is the external id, not the database Id.
            return this.ExternalId;
        }

        public int GetDefaultSubEntryID()
        {
            return this.DefaultSubEntryID;
        }

        public IDirectorySubEntry GetDefaultSubEntry()
        {
            // Matches DefaultSubEntryID against each sub-entry's external id: with
            // DefaultSubEntryID 3 and sub-entries numbered 1 and 3, the second is returned; with 5
            // nothing matches and BadLogicException follows.
            foreach (CorporateDirectorySubEntry entry in SubEntries)
            {
                if (DefaultSubEntryID == entry.GetEntryID())
                {
                    return entry;
                }
            }
            throw new BadLogicException("There is no default sub-entry!");
        }

        public string GetLongLabel()
        {
            return LongLabel;
        }

        public string GetShortLabel()
        {
            return ShortLabel;
        }

        public Guid GetGuID()
        {
            return this.GuID;
        }

        #endregion
    }
}
