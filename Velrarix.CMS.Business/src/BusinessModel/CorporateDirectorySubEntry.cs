/*
 * Wraps one CorporateDirectorySubEntry row, an address of a given type that belongs to a parent
 * entry through CorporateDirectoryID, and exposes it through the updater and sub-entry interfaces.
 * The Address and Type setters write only on change and then raise CorporateDirectoryUpdate with
 * the parent's ID, so a listener keyed by entry sees changes to the entry and to its sub-entries
 * alike. Equality and hashing use only the database Id.
 */
using System;
using Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSetTableAdapters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    public class CorporateDirectorySubEntry : BaseObject, ICorporateDirectoryUpdater, IDirectorySubEntry
    {
        #region Data Members

        private DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow _data;
        /// <summary>
        /// Kept in memory only, with no column behind it; this class does nothing with it beyond
        /// the property.
        /// </summary>
        private Boolean _entryFound;

        /// <summary>
        /// Sub-entry external ids run from 1 to 10, the same 10 as the parent's kMaxSubEntries;
        /// these limits are not enforced here.
        /// </summary>
        public const int kMinExternalId = 1;
        public const int kMaxExternalId = 10;
        public const int kMaxAddressLength = 255;
        internal const int kDirectorySubEntryMaxCount = 60000;

        #endregion


        public CorporateDirectorySubEntry(DirectoryKeySetupDataSet.CorporateDirectorySubEntryRow data)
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

        public Int32 ExternalId
        {
            get 
            {
                return _data.ExternalID;
            }
            // Writes without comparing or raising an event; the parent's GetDefaultSubEntry
            // matches on this value, so changing it can stop this sub-entry being found as the
            // default.
            set
            {
                _data.ExternalID = value;
            }
        }

        public string RowVersion
        {
            get
            {
                return BaseObject.ConvertRowVersionToString( _data.rv );
            }
        }

        [DataColumnAttribute(typeof(DirectoryKeySetupDataSet.CorporateDirectorySubEntryDataTable), "AddressColumn")]
        public string Address
        {
            get
            {
                return _data.Address;
            }
            set
            {
                if (this.Address != value)
                {
                    _data.Address = value;
                    this.OnCorporateDirectoryUpdate();
                }
            }
        }

        [DataColumnAttribute(typeof(DirectoryKeySetupDataSet.CorporateDirectorySubEntryDataTable), "CorporateDirectoryIDColumn")]
        public Int32 CorporateDirectoryID
        {
            get
            {
                return _data.CorporateDirectoryID;
            }
            // Moving a sub-entry to another parent raises no event; later events then carry the
            // new parent's ID.
            set
            {
                _data.CorporateDirectoryID = value;
            }
        }

        [DataColumnAttribute(typeof(DirectoryKeySetupDataSet.CorporateDirectorySubEntryDataTable), "TypeColumn")]
        public DirectoryEntryType Type
        {
            get
            {
                return (DirectoryEntryType)_data.Type;
            }
            set
            {
                if (this.Type != value)
                {
                    // Checked only when the type changes: if the row already holds GroupCall,
                    // assigning GroupCall again returns quietly, while any other new type is
                    // stored.
                    if (value == DirectoryEntryType.GroupCall)
                    {
                        throw new BadLogicException("Group call numbers not supported in the corporate directory");
                    }
                    _data.Type = (Int32)value;
                    this.OnCorporateDirectoryUpdate();
                }
            }
        }

        public Boolean EntryFound
        {
            get { return _entryFound; }
            set { _entryFound = value; }
        }

        public Boolean LDAPSource
        {
            get 
            { 
                return _data.LDAPSource;
            }
            set 
            {
                _data.LDAPSource = value;
            }
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as CorporateDirectorySubEntry);
        }

        public bool Equals(CorporateDirectorySubEntry other)
        {
            return other != null &&
                this.Id == other.Id;
        }

        public override int GetHashCode()
        {
            return Id;
        }

        public event EventHandler<CorporateDirectoryUpdateEventArgs> CorporateDirectoryUpdate;

        private void OnCorporateDirectoryUpdate()
        {
            if (this.CorporateDirectoryUpdate != null)
            {
                // The args carry CorporateDirectoryID, the parent's ID, not this sub-entry's own
                // Id.
                CorporateDirectoryUpdateEventArgs args = new CorporateDirectoryUpdateEventArgs(this.CorporateDirectoryID);
                this.CorporateDirectoryUpdate(this, args);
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

        #region IDirectorySubEntry Members

        public string GetAddress()
        {
            return this.Address;
        }

        public DirectoryEntryType GetEntryType()
        {
            return this.Type;
        }

        public int GetEntryID()
        {
            // Returns the external id, which is what the parent compares DefaultSubEntryID
            // against.
            return this.ExternalId;
        }

        public int GetParentID()
        {
            return this.CorporateDirectoryID;
        }

        public bool GetLDAPSource()
        {
            return this.LDAPSource;
        }
        #endregion


    }
}
