using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Business model class for personal directory entries
    /// </summary>
    public class PersonalDirectoryEntry : BaseObject, IPersonalDirectoryUpdater, IDirectoryEntry
    {
        /// <summary>
        /// Maximum number of subentries per personal directory.
        /// </summary>
        public const int kMaxSubEntries = 10;

        /// <summary>
        /// Default #'s for Devices greater than 10000.
        /// </summary>
        public const int kDeviceEntryRangeMin = 10000;

        /// <summary>
        /// Maximum length of a long label
        /// </summary>
        public const int kLongLabelLength = 40;

        /// <summary>
        /// Maximum length of a short label
        /// </summary>
        public const int kShortLabelLength = 20;

        private Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet.PersonalDirectoryRow _data;

        /// <summary>
        /// Subentry list.
        /// </summary>
        ReadOnlyCollection<PersonalDirectorySubEntry> m_SubEntries;

        /// <summary>
        /// The default sub-entry
        /// </summary>
        PersonalDirectorySubEntry defaultSubEntry;

        /// <summary>
        /// Set by importers to mark entries seen in the import file; it is not stored in the row.
        /// </summary>
        private bool _inImportFile;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data"></param>
        public PersonalDirectoryEntry(DirectoryKeySetupDataSet.PersonalDirectoryRow data)
        {
            _data = data;
        }

        /// <summary>
        /// Unique (within database) object ID.
        /// </summary>
        public int Id { get { return _data.ID; } }

        /// <summary>
        /// External ID number. 
        /// </summary>
        public int ExternalId { get { return _data.ExternalID; } }

        /// <summary>
        /// For imports, if the entry was in the file.
        /// </summary>
        public bool InImportFile { get { return _inImportFile; } set { _inImportFile = value; } }

        /// <summary>
        /// Represents the row version in the database. This should be
        /// used for concurrency checking.
        /// </summary>
        public string RowVersion { get { return ConvertRowVersionToString(_data.rv); } }
        /// <summary>
        /// List of sub entries for this personal directory
        /// </summary>
        public ReadOnlyCollection<PersonalDirectorySubEntry> SubEntries
        {
            get { return m_SubEntries; }
            // Can be left unset; GetSubEntries and GetDefaultSubEntry enumerate it and will fail
            // while it is null.
            set { m_SubEntries = value; }
        }

        /// <summary>
        /// Entry ID
        /// </summary>
        [DataColumn(typeof(DirectoryKeySetupDataSet.PersonalDirectoryDataTable), "EntryIDColumn")]
        public int EntryID
        {
            get { return _data.EntryID; }
            set
            {
                if (EntryID != value)
                {
                    _data.EntryID = value;
                    OnPersonalDirectoryUpdate();
                }
            }
        }

        /// <summary>
        /// User ID. The ID of the endpoint where this Personal Directory resides.
        /// </summary>
        [DataColumn(typeof(DirectoryKeySetupDataSet.PersonalDirectoryDataTable), "UserIDColumn")]
        public int UserID
        {
            get { return _data.UserID; }
        }

        /// <summary>
        /// Default sub-entry ID
        /// </summary>
        [DataColumn(typeof(DirectoryKeySetupDataSet.PersonalDirectoryDataTable), "DefaultSubEntryIDColumn")]
        public int DefaultSubEntryID
        {
            get { return _data.DefaultSubEntryID; }
            set
            {
                if (DefaultSubEntryID != value)
                {
                    _data.DefaultSubEntryID = value;
                    OnPersonalDirectoryUpdate();
                }
            }
        }

        /// <summary>
        /// Default sub entry.
        /// </summary>
        public PersonalDirectorySubEntry DefaultSubEntry
        {
            get
            {
                // Resolved lazily through the AccessDefaultSubEntry event the first time it is
                // read, then cached. A null result is not cached, so the event is raised again on
                // the next read.
                if ((defaultSubEntry == null) && (AccessDefaultSubEntry != null))
                {
                    PersonalDirectorySubEntryEventArgs args = new PersonalDirectorySubEntryEventArgs();
                    AccessDefaultSubEntry(this, args);
                    defaultSubEntry = args.SubEntry;
                }

                return defaultSubEntry;
            }
        }

        /// <summary>
        /// The long label for this entry.
        /// </summary>
        [DataColumn(typeof(DirectoryKeySetupDataSet.PersonalDirectoryDataTable), "LongLabelColumn")]
        public string LongLabel
        {
            get { return _data.LongLabel; }
            set
            {
                if (LongLabel != value)
                {
                    _data.LongLabel = value;
                    OnPersonalDirectoryUpdate();
                }
            }
        }

        /// <summary>
        /// The short label for this entry.
        /// </summary>
        [DataColumn(typeof(DirectoryKeySetupDataSet.PersonalDirectoryDataTable), "ShortLabelColumn")]
        public string ShortLabel
        {
            get { return _data.ShortLabel; }
            set
            {
                if (ShortLabel != value)
                {
                    _data.ShortLabel = value;
                    OnPersonalDirectoryUpdate();
                }
            }
        }
        
        /// <summary>
        /// An alias of ShortLabel.
        /// </summary>
        public string Name { get { return ShortLabel; } }

        /// <summary>
        /// Used to determine if the default sub entry
        /// is available on this personal directory.  The default
        /// sub-entry may be disabled.
        /// </summary>
        /// <returns></returns>
        public bool HasDefaultSubEntry()
        {
            // A DefaultSubEntryID of 0 means no default sub-entry is set.
            if (DefaultSubEntryID == 0)
                return false;
            
            return true;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PersonalDirectoryEntry);
        }

        public bool Equals(PersonalDirectoryEntry other)
        {
            return (other != null && Id == other.Id);
        }

        public override int GetHashCode()
        {
            return Id;
        }

        /// <summary>
        /// Invoked when any property is changed.
        /// </summary>
        public event EventHandler<PersonalDirectoryUpdateEventArgs> PersonalDirectoryUpdate;

        /// <summary>
        /// The args carry the entry Id and the owning UserID.
        /// </summary>
        private void OnPersonalDirectoryUpdate()
        {
            if (this.PersonalDirectoryUpdate != null)
            {
                PersonalDirectoryUpdateEventArgs args = new PersonalDirectoryUpdateEventArgs(Id, UserID);
                PersonalDirectoryUpdate(this, args);
            }
        }

        /// <summary>
        /// Used by importers to access the default sub-entry.
        /// </summary>
        public event EventHandler<PersonalDirectorySubEntryEventArgs> AccessDefaultSubEntry;

        public int GetID()
        {
            return Id;
        }

        public string GetRowVersion()
        {
            return RowVersion;
        }

        public List<IDirectorySubEntry> GetSubEntries()
        {
            List<IDirectorySubEntry> subEntries = new List<IDirectorySubEntry>();
            foreach (PersonalDirectorySubEntry se in SubEntries)
            {
                subEntries.Add(se);
            }
            return subEntries;
        }

        public int GetEntryID()
        {
            return EntryID;
        }

        public int GetDefaultSubEntryID()
        {
            return DefaultSubEntryID;
        }

        /// <summary>
        /// Matches DefaultSubEntryID against each sub-entry's EntryID, not its database Id, and
        /// throws when none matches. Call HasDefaultSubEntry first if no default may be set.
        /// </summary>
        public IDirectorySubEntry GetDefaultSubEntry()
        {
            foreach (PersonalDirectorySubEntry se in SubEntries)
            {
                if (DefaultSubEntryID == se.GetEntryID())
                {
                    return se;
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

        /// <summary>
        /// Personal directory entries have no GUID, so this always returns Guid.Empty.
        /// </summary>
        public Guid GetGuID()
        {
            return Guid.Empty;
        }
    }

}
