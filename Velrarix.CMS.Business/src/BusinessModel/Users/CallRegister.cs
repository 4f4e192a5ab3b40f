using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.Users
{
    /// <summary>
    /// Wraps one call history row. Setters write only when the value differs, so the row's state is
    /// not changed by a same-value assignment.
    /// </summary>
    public class CallRegister
    {
        private UserDataSet.CallRegisterRow _row;

        /// <summary>
        /// Constructor needed for DataAccess during populate info.
        /// </summary>
        /// <param name="row"></param>
        public CallRegister(UserDataSet.CallRegisterRow row)
        {
            // The row must not be null. Every member dereferences it without checking.
            _row = row;
        }

        /// <summary>
        /// Please refrain from the readonly fields in the SmartClient because this nkowledge is
        /// only required by internal CMS.
        /// </summary>
        public int Id
        {
            get
            {
                return _row.ID;
            }
        }

        /// <summary>
        /// The ID of the user who the entry will be set under.
        /// </summary>
        public int UserID
        {
            get
            {
                return _row.UserID;
            }
            set
            {
                // The comparison before writing stops an equal value from changing the row.
                if (UserID != value)
                {
                    _row.UserID = value;
                }
            }
        }

        /// <summary>
        /// The type of entry that is being made.
        /// </summary>
        public CallRegisterEntryType EntryType
        {
            get
            {
                return (CallRegisterEntryType)_row.EntryType;
            }
            set
            {
                if (EntryType != value)
                {
                    _row.EntryType = (int)value;
                }
            }
        }

        /// <summary>
        /// Like the CorporateDirectory.DirectoryKeyID column, when updating this object the ID will be the Fixed Key
        /// on which the entry originated. This is needed in addition to Type because for example an entry under Speed Dial
        /// may have originated from a Platform Keyset or Softkey Key set.
        /// </summary>
        public int EntryID
        {
            get { return _row.EntryID; } 
            set
            {
                if (EntryID != value)
                {
                    _row.EntryID = value;
                }
            }
        }

        [DataColumnAttribute(typeof(UserDataSet.CallRegisterDataTable), "DialAddressColumn")]
        public string DialAddress
        {
            get
            {
                return _row.DialAddress;
            }
            set
            {
                if (DialAddress != value)
                {
                    _row.DialAddress = value;
                }
            }
        }

        [DataColumnAttribute(typeof(UserDataSet.CallRegisterDataTable), "DialNameColumn")]
        public string DialName
        {
            get
            {
                return _row.DialName;
            }
            set
            {
                if (DialName != value)
                {
                    _row.DialName = value;
                }
            }
        }

        [DataColumnAttribute(typeof(UserDataSet.CallRegisterDataTable), "ShortLabelColumn")]
        public string ShortLabel
        {
            get
            {
                return _row.ShortLabel;
            }
            set
            {
                if (_row.ShortLabel != value)
                {
                    _row.ShortLabel = value;
                }
            }
        }

        [DataColumnAttribute(typeof(UserDataSet.CallRegisterDataTable), "LongLabelColumn")]
        public string LongLabel
        {
            get
            {
                return _row.LongLabel;
            }
            set
            {
                if (LongLabel != value)
                {
                    _row.LongLabel = value;
                }
            }
        }

        /// <summary>
        /// The type of call. Please see documentation for type.
        /// </summary>
        public CallRegisterCallType CallType
        {
            get
            {
                return (CallRegisterCallType)_row.CallType;
            }
            set
            {
                if (CallType != value)
                {
                    _row.CallType = (int)value;
                }
            }
        }

        /// <summary>
        /// The unix timestamp of the event.
        /// </summary>
        public int Timestamp
        {
            get
            {
                return _row.Timestamp;
            }
            set
            {
                if (Timestamp != value)
                {
                    _row.Timestamp = value;
                }
            }
        }

        [DataColumnAttribute(typeof(UserDataSet.CallRegisterDataTable), "FromAddressColumn")]
        public string FromAddress
        {
            get
            {
                // A null column reads as an empty string. Assigning string.Empty to a null column
                // therefore does nothing, so the column stays null.
                return _row.IsFromAddressNull() ? string.Empty : _row.FromAddress;
            }
            set
            {
                if (FromAddress != value)
                {
                    _row.FromAddress = value;
                }
            }
        }

        [DataColumnAttribute(typeof(UserDataSet.CallRegisterDataTable), "FromNameColumn")]
        public string FromName
        {
            get
            {
                return _row.IsFromNameNull() ? string.Empty : _row.FromName;
            }
            set
            {
                if (FromName != value)
                {
                    _row.FromName = value;
                }
            }
        }

        [DataColumnAttribute(typeof(UserDataSet.CallRegisterDataTable), "ToAddressColumn")]
        public string ToAddress
        {
            get
            {
                return _row.IsToAddressNull() ? string.Empty : _row.ToAddress;
            }
            set
            {
                if (ToAddress != value)
                {
                    _row.ToAddress = value;
                }
            }
        }

        [DataColumnAttribute(typeof(UserDataSet.CallRegisterDataTable), "ToShortNameColumn")]
        public string ToShortName
        {
            get
            {
                return _row.IsToShortNameNull() ? string.Empty : _row.ToShortName;
            }
            set
            {
                if (ToShortName != value)
                {
                    _row.ToShortName = value;
                }
            }
        }

        [DataColumnAttribute(typeof(UserDataSet.CallRegisterDataTable), "ToLongNameColumn")]
        public string ToLongName
        {
            get
            {
                return _row.IsToLongNameNull() ? string.Empty : _row.ToLongName;
            }
            set
            {
                if (ToLongName != value)
                {
                    _row.ToLongName = value;
                }
            }
        }

        /// <summary>
        /// The duration of the call in seconds. If not applicable (for example, a dropped/missed call), this will
        /// be set to null.
        /// </summary>
        public int? CallDuration
        {
            get
            {
                // Null means the duration does not apply, for example a missed call. A null value
                // is stored as a null column, not as 0.
                return _row.IsCallDurationNull() ? null : (int?)_row.CallDuration;
            }
            set
            {
                if (CallDuration != value)
                {
                    if (value != null)
                    {
                        _row.CallDuration = (int)value;
                    }
                    else
                    {
                        _row.SetCallDurationNull();
                    }
                }
            }
        }

        public string RowVersion
        {
            // The row version is returned as a string for concurrency checks on update.
            get { return BaseObject.ConvertRowVersionToString(_row.rv); }
        }
    }
}
