using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Personal Directory Subentry business model.
    /// </summary>
    public class PersonalDirectorySubEntry : BaseObject, IPersonalDirectorySubEntryUpdater, IDirectorySubEntry
    {
        /// <summary>
        /// Maximum entry ID value for a Directory subentry
        /// </summary>
        public const int kDeviceEntryRangeMin = 10000;

        /// <summary>
        /// Maximum length of any address
        /// </summary>
        public const int kMaxAddressLength = 255;

        /// <summary>
        /// Maximum sub entry count.
        /// </summary>
        internal const int kDirectorySubEntryMaxCount = 5000;

        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow _data;

        public PersonalDirectorySubEntry(DirectoryKeySetupDataSet.PersonalDirectorySubEntryRow data)
        {
            _data = data;
        }

        /// <summary>
        /// Unique (within database) ID number.
        /// </summary>
        public int Id { get { return _data.ID; } }

        /// <summary>
        /// Represents the row version in the database. This should be
        /// used for concurrency checking.
        /// </summary>
        public string RowVersion { get { return ConvertRowVersionToString(_data.rv); } }
        /// <summary>
        /// The address of the directory entry. Usually a number.
        /// </summary>
        [DataColumn(typeof(DirectoryKeySetupDataSet.PersonalDirectorySubEntryDataTable), "AddressColumn")]
        public string Address
        {
            get { return _data.Address; }
            set
            {
                // Setters write only when the value differs, so assigning the same value raises no
                // event. Length limits are not checked here.
                if (Address != value)
                {
                    _data.Address = value;
                    OnPersonalDirectorySubEntryUpdate();
                }
            }
        }

        /// <summary>
        /// ID number of the Personal Directory relation.
        /// </summary>
        [DataColumn(typeof(DirectoryKeySetupDataSet.PersonalDirectorySubEntryDataTable), "PersonalDirectoryIDColumn")]
        public int PersonalDirectoryID
        {
            get { return _data.PersonalDirectoryID; }
        }

        /// <summary>
        /// Returns the value of Type.
        /// </summary>
        [DataColumn(typeof(DirectoryKeySetupDataSet.PersonalDirectorySubEntryDataTable), "TypeColumn")]
        public DirectoryEntryType Type
        {
            get { return (DirectoryEntryType)_data.Type; }
            set
            {
                if (Type != value)
                {
                    _data.Type = (int)value;
                    OnPersonalDirectorySubEntryUpdate();
                }
            }
        }
        
        /// <summary>
        /// The entry id for this sub entry
        /// </summary>
        [DataColumn(typeof(DirectoryKeySetupDataSet.PersonalDirectorySubEntryDataTable), "EntryIDColumn")]
        public int EntryID
        {
            get { return _data.EntryID; }
            set
            {
                if (EntryID != value)
                {
                    _data.EntryID = value;
                    OnPersonalDirectorySubEntryUpdate();
                }
            }
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PersonalDirectorySubEntry);
        }

        public bool Equals(PersonalDirectorySubEntry other)
        {
            return (other != null && Id == other.Id);
        }

        public override int GetHashCode()
        {
            return Id;
        }

        /// <summary>
        /// Occurs when any property has been changed.
        /// </summary>
        public event EventHandler<PersonalDirectorySubEntryUpdateEventArgs> PersonalDirectorySubEntryUpdate;

        private void OnPersonalDirectorySubEntryUpdate()
        {
            if (PersonalDirectorySubEntryUpdate != null)
            {
                // The args carry this sub-entry's Id and its parent PersonalDirectoryID.
                PersonalDirectorySubEntryUpdateEventArgs args = new PersonalDirectorySubEntryUpdateEventArgs(Id, PersonalDirectoryID);
                PersonalDirectorySubEntryUpdate(this, args);
            }
        }

        public int GetID()
        {
            return Id;
        }

        public string GetRowVersion()
        {
            return RowVersion;
        }

        public string GetAddress()
        {
            return Address;
        }

        public DirectoryEntryType GetEntryType()
        {
            return Type;
        }

        public int GetEntryID()
        {
            return EntryID;
        }

        public int GetParentID()
        {
            return PersonalDirectoryID;
        }

        /// <summary>
        /// Personal directory sub-entries always report as not coming from LDAP.
        /// </summary>
        public bool GetLDAPSource()
        {
            return false;
        }
    }
}
