/*
 * Represents one row of a merge table that pairs a CMS user with a directory entry, which may be
 * missing. The row also records whether the match was manual and which merge action applies.
 * Getters turn null columns into an empty string or -1. The internal setters write only on change,
 * and EntryId maps -1 back to a null column.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public class MergeUser
    {
        private readonly CorporateDirectoryDataSet.MergeUsersRow _data;

        internal MergeUser(CorporateDirectoryDataSet.MergeUsersRow data)
        {
            _data = data;
        }

        // Cms User Accessors

        public int Id
        {
            get { return _data.UserID; }
        }

        public string Name
        {
            get { return _data.UserName; }
        }

        public string DialNumber
        {
            get
            {
                // Returns an empty string for a null column. HasDialNumber tells that case apart
                // from an empty string stored in the row.
                if (_data.IsUserDialNumberNull())
                    return string.Empty;
                return _data.UserDialNumber;
            }
        }

        internal bool HasDialNumber
        {
            get { return !_data.IsUserDialNumberNull(); }
        }

        // DCM Entry Accessors

        public int EntryId
        {
            get 
            {
                // -1 stands for no matched entry.
                if (_data.IsEntryIDNull())
                    return -1;
                return _data.EntryID;
            }
            internal set
            {
                if (this.EntryId != value)
                {
                    // Assigning -1 clears the column, which makes HasMatch false.
                    if (value == -1)
                    {
                        _data.SetEntryIDNull();
                    }
                    else
                        _data.EntryID = value;
                }
            }
        }

        public string EntryName
        {
            get
            {
                if (_data.IsEntryNameNull())
                    return string.Empty;
                return _data.EntryName; 
            }
        }

        public bool HasMatch
        {
            // A match is decided from EntryID alone. EntryName can still be empty for a matched
            // user.
            get { return ! _data.IsEntryIDNull(); }
        }

        public bool IsManualMatch
        {
            get { return _data.IsManualMatch; }
            internal set
            {
                if (this.IsManualMatch != value)
                {
                    _data.IsManualMatch = value;
                }
            }
        }

        // other Accessors

        public MergeUserAction Action
        {
            // The stored int is cast straight to MergeUserAction without validation.
            get { return (MergeUserAction)_data.Action; }
            internal set
            {
                if (this.Action != value)
                {
                    _data.Action = (int)value;
                }
            }
        }

        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_data.rv); }
        }

        internal static readonly char[] kPartialMatchSeparators = new char[] { ' ', '.' };
    }
}
