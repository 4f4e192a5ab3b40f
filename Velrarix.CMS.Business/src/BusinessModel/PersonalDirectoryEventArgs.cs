/*
 * Three event-data types: a personal directory change tied to its owning user, a sub-entry change
 * tied to its parent directory, and a speaker key change for one user. All values are ints set in
 * the constructors and exposed read-only.
 */
using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class PersonalDirectoryUpdateEventArgs:EventArgs
    {
        private int _personalDirectoryId;
        private int _userId;

        /// <summary>
        /// Arguments come as directory ID then user ID; both are ints, so a swap still compiles.
        /// </summary>
        public PersonalDirectoryUpdateEventArgs(int personalDirectoryId,
                                                int userId)
        {
            _personalDirectoryId = personalDirectoryId;
            _userId = userId;
        }

        public int PersonalDirectoryId
        {
            get { return _personalDirectoryId; }
        }

        public int UserId
        {
            get { return _userId; }
        }
    }

    public class PersonalDirectorySubEntryUpdateEventArgs : EventArgs
    {
        private int _personalDirectorySubEntryId;
        private int _personalDirectoryId;

        /// <summary>
        /// The sub-entry ID comes first, then the parent directory ID; the compiler cannot catch a
        /// swap.
        /// </summary>
        public PersonalDirectorySubEntryUpdateEventArgs(int personalDirectorySubEntryId,
                                                int personalDirectoryId)
        {
            _personalDirectorySubEntryId = personalDirectorySubEntryId;
            _personalDirectoryId = personalDirectoryId;
        }

        public int PersonalDirectorySubEntryId
        {
            get { return _personalDirectorySubEntryId; }
        }

        public int PersonalDirectoryId
        {
            get { return _personalDirectoryId; }
        }
    }

    public class SpeakerKeyUpdateEventArgs : EventArgs
    {
        private int _userId;

        public SpeakerKeyUpdateEventArgs(int userId)
        {
            _userId = userId;
        }

        public int UserId
        {
            get { return _userId; }
        }
    }

}
