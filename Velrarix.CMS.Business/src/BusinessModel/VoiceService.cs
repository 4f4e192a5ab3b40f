/*
 * Wraps one voice service's main data row and one sub row, and exposes their columns as typed
 * properties with checks. Each setter that really changes a value writes it into the row and then
 * raises VoiceServiceUpdate with the service Id, a tag and the new value as text. Members and the
 * user and group permission lists are fetched on every read by raising request events; the
 * handlers fill the event arguments, and the results are cached in private lists. The
 * authentication password is stored encrypted through EncryptionHelper, with a per-row security
 * stamp as its initialization vector. Equality and hashing use the integer Id, while ordering uses
 * Name, then Id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Web;

using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Instances hold references to the rows rather than copies, so every read and write goes
    /// straight to the DataRow objects, and other holders of those rows see changes at once.
    /// </summary>
    [ApiObjectModel(Name = "VoiceService")]
    public class VoiceService : BaseObject, IVoiceServiceUpdater, IComparable
    {
        public delegate eVoiceServiceMode GetVoiceServiceModeDelegate();
        /// <summary>
        /// Raised only after a setter changes a column; a set to the current value, or one that
        /// throws in validation, raises nothing.
        /// </summary>
        public event EventHandler<VoiceServiceUpdateEventArgs> VoiceServiceUpdate;
        /// <summary>
        /// These three are request events: the getters raise them with empty arguments and take
        /// whatever the handler puts into those arguments.
        /// </summary>
        public event EventHandler<PermissionEventArgs> AccessUserPermissions;
        public event EventHandler<PermissionEventArgs> AccessGroupPermissions;
        public event EventHandler<UsersEventArgs> AccessMembers;

        /// <summary>
        /// Backs every property except PrimarySubId.
        /// </summary>
        private VoiceServiceDataSet.VoiceServiceRow _data;
        /// <summary>
        /// Only its ID is read, through PrimarySubId.
        /// </summary>
        private VoiceServiceDataSet.SubVoiceServiceRow _subData;

        /// <summary>
        /// Caches that are refilled on each read when a handler is attached; they start empty.
        /// </summary>
        private List<User> _members = new List<User>();
        private List<VoiceServiceUserPermission> _userPermission = new List<VoiceServiceUserPermission>();
        private List<VoiceServiceGroupPermission> _groupPermission = new List<VoiceServiceGroupPermission>();

        /// <summary>
        /// Stores both rows as given, without checks and without raising any update event.
        /// </summary>
        public VoiceService(VoiceServiceDataSet.VoiceServiceRow data,
                            VoiceServiceDataSet.SubVoiceServiceRow subData)
        {
            _data = data;
            _subData = subData;
        }

        /// <summary>
        /// Integer key used by Equals, GetHashCode, the CompareTo tie-break and every update event.
        /// </summary>
        public int Id
        {
            get { return _data.ID; }
        }

        /// <summary>
        /// The API sees this Guid under the name Id, both on this model and on the list item model,
        /// rather than the integer key.
        /// </summary>
        [ApiProperty(Name = "Id")]
        [ApiProperty(Name = "Id", ModelName = "VoiceServicesListItem")]
        public Guid Guid
        {
            get { return _data.Guid; }
        }

        /// <summary>
        /// Text form of the row's rv column, flagged to the API as the row version.
        /// </summary>
        [ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
        public string RowVersion
        {
            get { return ConvertRowVersionToString(_data.rv); }
        }

        [DataColumn(typeof(VoiceServiceDataSet.VoiceServiceDataTable), "NameColumn")]
        [ApiProperty]
        [ApiProperty(Name = "Name", ModelName = "VoiceServicesListItem")]
        public string Name
        {
            get
            {
                return _data.Name;
            }
            set
            {
                // Comparing first means that repeated sets of the same value raise no event; the
                // other setters follow the same pattern.
                if (Name != value)
                {
                    _data.Name = value;

                    OnVoiceServiceUpdate("GROUP_LABEL_", value);
                }
            }
        }

        [CommsElement("CONF_MODE_{0}")]
        [ApiProperty]
        public eVoiceServiceMode Mode
        {
            get
            {
                // The stored int is cast back without a range check, so an unknown number comes
                // back as an unnamed enum value.
                return (eVoiceServiceMode)_data.Mode;
            }
            set
            {
                if (Mode != value)
                {
                    _data.Mode = (Int32)value;

                    // The event value is the string that CommsValueAttribute gives for the enum
                    // member, not its number, and the tag still carries its {0} placeholder.
                    OnVoiceServiceUpdate("CONF_MODE_{0}", CommsValueAttribute.GetString((Enum)value));
                }
            }
        }

        [CommsElement("CHANNEL_LABEL_{0}")]
        [DataColumn(typeof(VoiceServiceDataSet.VoiceServiceDataTable), "DefaultMnemonicColumn")]
        [ApiProperty]
        public string DefaultMnemonic
        {
            get
            {
                return _data.DefaultMnemonic;
            }
            set
            {
                // If the current value is empty and null is passed, the two differ, so the empty
                // string is written again and an event still fires.
                if (DefaultMnemonic != value)
                {
                    // A null value is stored and sent as an empty string.
                    _data.DefaultMnemonic = value ?? String.Empty;

                    OnVoiceServiceUpdate("CHANNEL_LABEL_{0}", _data.DefaultMnemonic);
                }
            }
        }

        [DataColumn(typeof(VoiceServiceDataSet.VoiceServiceDataTable), "DefaultLabelColumn")]
        [ApiProperty]
        public string DefaultLabel
        {
            get
            {
                return _data.DefaultLabel;
            }
            set
            {
                // Null is refused, but an empty string is accepted here, unlike ShortLabel.
                if (value == null)
                {
                    throw new ArgumentException("Voice service needs a valid default label");
                }

                if (DefaultLabel != value)
                {
                    _data.DefaultLabel = value;

                    OnVoiceServiceUpdate("ll", value);
                }
            }
        }

        [DataColumn(typeof(VoiceServiceDataSet.VoiceServiceDataTable), "ShortLabelColumn")]
        [ApiProperty]
        public string ShortLabel
        {
            get
            {
                return _data.ShortLabel;
            }
            set
            {
                // Both null and empty are refused before the change test, so even setting an empty
                // value over an empty one throws.
                if(value == null || value.Length == 0)
                {
                    throw new ArgumentException("Voice service needs a valid short label");
                }

                if (ShortLabel != value)
                {
                    _data.ShortLabel = value;

                    OnVoiceServiceUpdate("sl", value);
                }
            }
        }

        [DataColumn(typeof(VoiceServiceDataSet.VoiceServiceDataTable), "RecordColumn")]
        [ApiProperty(IsNullable = true)]
        public bool Record
        {
            get
            {
                return _data.Record;
            }
            set
            {
                if (Record != value)
                {
                    _data.Record = value;

                    // The bool goes through an explicit conversion to TrueFalseBool and then to
                    // string to form the event value.
                    OnVoiceServiceUpdate("vsr", (string)(TrueFalseBool)value);
                }
            }
        }

        [DataColumn(typeof(VoiceServiceDataSet.VoiceServiceDataTable), "AuthenticationPasswordColumn")]
        public string AuthenticationPassword
        {
            get
            {
                // A missing password reads as an empty string, so an unset password and an empty
                // one look the same to callers.
                if (_data.IsAuthenticationPasswordNull())
                {
                    // return empty string
                    return string.Empty;
                }
                else
                {
                    // A stored password without its stamp cannot be decrypted, so this state is
                    // reported as a logic error.
                    if (_data.IsAuthenticationPasswordSecurityStampNull())
                        throw new BadLogicException("AuthenticationPasswordSecurityStamp is NULL");

                    // Decrypts using a key built from the table-name constant and the row's stamp;
                    // every read decrypts again.
                    return EncryptionHelper.DecryptAES256(_data.AuthenticationPassword, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.VoiceServiceDataTableName), _data.AuthenticationPasswordSecurityStamp);
                }
            }
            internal set
            {
                // This comparison decrypts the current value, so setting the same password does
                // nothing, and setting an empty one while none is stored passes without error.
                if (this.AuthenticationPassword != value)
                {
                    // Once the value differs, empty or null input cannot clear the password and
                    // throws instead.
                    if (string.IsNullOrEmpty(value))
                    {
                        throw new BadLogicException("AuthenticationPassword cannot be removed.");
                    }

                    // A stamp is created only on the first set; later changes reuse the existing
                    // stamp with the new text.
                    if (_data.IsAuthenticationPasswordSecurityStampNull())
                        _data.AuthenticationPasswordSecurityStamp = EncryptionHelper.CreateInitializationVector();

                    _data.AuthenticationPassword = EncryptionHelper.EncryptAES256(value, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.VoiceServiceDataTableName), _data.AuthenticationPasswordSecurityStamp);
                    // Listeners get the value as passed in, not the encrypted column.
                    OnVoiceServiceUpdate("vsap", value);
                }
            }
        }

        [DataColumn(typeof(VoiceServiceDataSet.VoiceServiceDataTable), "DialNumberColumn")]
        [ApiProperty]
        public string DialNumber
        {
            get
            {
                if (_data.IsDialNumberNull())
                {
                    return String.Empty;
                }
                else
                {
                    return _data.DialNumber;
                }
            }
            internal set
            {
                if (DialNumber != value)
                {
                    // Null or empty clears the column and reports an empty value, and the early
                    // return skips the event at the end. A null input differs from the empty
                    // string the getter returns, so passing null while no number is set still
                    // clears and reports.
                    if (value == null || value == String.Empty)
                    {
                        _data.SetDialNumberNull();
                        OnVoiceServiceUpdate("vsdn", String.Empty);
                        return;
                    }
                    // Verify Correctness
                    else if (!Regex.IsMatch(value, @"^[+]?\d{1,15}$"))
                    {
                        throw new ArgumentException(Constants.InvalidDialNumber);
                    }
                    else
                    {
                        _data.DialNumber = value;
                    }

                    OnVoiceServiceUpdate("vsdn", value);
                }
            }
        }

        [DataColumn(typeof(VoiceServiceDataSet.VoiceServiceDataTable), "GroupCallPrecedenceColumn")]
        [ApiProperty(DataAccessProperty = "GroupCallPrecedence")]
        public Int32? Precedence
        {
            get
            {
                if (_data.IsGroupCallPrecedenceNull())
                {
                    return null;
                }
                else
                {
                    return _data.GroupCallPrecedence;
                }
            }
            internal set
            {
                // Comparison of nullable values: null against a number differs, null against null
                // does not.
                if (Precedence != value)
                {
                    if (value != null)
                    {
                        // value is known to be non-null in this branch, so the fallback is never
                        // taken.
                        Int32 valueNotNull = value ?? -1;

                        // Range is 0 to 2499 inclusive; for example, 2500 or -1 throws before
                        // anything is written.
                        if (valueNotNull < 0 ||
                            valueNotNull > 2499)
                        {
                            throw new ArgumentException(Constants.InvalidGroupCallPrecedence);
                        }
                        else
                        {
                            _data.GroupCallPrecedence = valueNotNull;

                            OnVoiceServiceUpdate("vsp", value.ToString());
                        }
                    }
                    else
                    {
                        // Null clears the column and sends an empty string as the event value.
                        _data.SetGroupCallPrecedenceNull();

                        OnVoiceServiceUpdate("vsp", String.Empty);
                    }
                }
            }
        }

        [DataColumn(typeof(VoiceServiceDataSet.VoiceServiceDataTable), "GroupCallSetupTimeoutColumn")]
        [ApiProperty(DataAccessProperty = "GroupCallSetupTimeout")]
        public Int32 SetupTimeout
        {
            get
            {
                return _data.GroupCallSetupTimeout;
            }
            internal set
            {
                if (SetupTimeout != value)
                {
                    // Range is 1 to 30 inclusive; 0 or 31 throws before the column is written.
                    if (value < 1 ||
                        value > 30)
                    {
                        throw new ArgumentException(Constants.InvalidGroupCallSetupTimeout);
                    }
                    else
                    {
                        _data.GroupCallSetupTimeout = value;

                        OnVoiceServiceUpdate("vsst", value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Nullable like Precedence, but its range is 1 to 10, and it carries no DataColumn or
        /// ApiProperty attribute.
        /// </summary>
        public Int32? LockedVolume
        {
            get
            {
                if (_data.IsGroupCallLockedVolumeNull())
                {
                    return null;
                }
                else
                {
                    return _data.GroupCallLockedVolume;
                }
            }
            internal set
            {
                if (LockedVolume != value)
                {
                    if (value != null)
                    {
                        Int32 valueNotNull = value ?? -1;

                        // For example, 0 or 11 throws; 10 is stored and sent as "10".
                        if (valueNotNull < 1 ||
                            valueNotNull > 10)
                        {
                            throw new ArgumentException(Constants.InvalidLockedVolumeLevel);
                        }
                        else
                        {
                            _data.GroupCallLockedVolume = valueNotNull;

                            OnVoiceServiceUpdate("vslv", value.ToString());
                        }
                    }
                    else
                    {
                        _data.SetGroupCallLockedVolumeNull();

                        OnVoiceServiceUpdate("vslv", String.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Derived from the host dial number, with no column or setter of its own: true only when
        /// that column is set and not empty.
        /// </summary>
        public bool AllowThirdPartyCalls
        {
            get
            {
                if (_data.IsHostDialNumberNull() ||
                    HostDialNumber == String.Empty)
                {
                    return false;
                }

                return true;
            }
        }

        [DataColumn(typeof(VoiceServiceDataSet.VoiceServiceDataTable), "HostDialNumberColumn")]
        [ApiProperty]
        public string HostDialNumber
        {
            get
            {
                if (_data.IsHostDialNumberNull())
                {
                    return String.Empty;
                }
                else
                {
                    return _data.HostDialNumber;
                }
            }
            set
            {
                // No format check is made here, unlike DialNumber.
                if (value != HostDialNumber)
                {
                    if (value.IsNullOrEmpty())
                    {
                        _data.SetHostDialNumberNull();
                    }
                    else
                    {
                        _data.HostDialNumber = value;
                    }

                    // Reads HostDialNumber back after the write, so a cleared column is sent as an
                    // empty string rather than as the raw input.
                    OnVoiceServiceUpdate("vsfn", HostDialNumber);
                }
            }
        }

        public Int32 PrimarySubId
        {
            get { return _subData.ID; }
        }

        /// <summary>
        /// Each read raises AccessMembers and then returns a read-only view of the refreshed cache.
        /// With no handler attached, the last cached list is returned, which is empty if nothing
        /// was ever fetched.
        /// </summary>
        public ReadOnlyCollection<User> Members
        {
            get
            {
                if (AccessMembers != null)
                {
                    UsersEventArgs args = new UsersEventArgs();
                    AccessMembers(this, args);
                    // The cache is cleared only after the handler returns, so if the handler
                    // throws, the old contents stay. Earlier read-only views wrap this same list
                    // and so show the new contents.
                    _members.Clear();
                    _members.AddRange(args.Users);
                }
                return _members.AsReadOnly();
            }
        }

        public ReadOnlyCollection<VoiceServiceUserPermission> UserPermissions
        {
            get
            {
                if (AccessUserPermissions != null)
                {
                    PermissionEventArgs args = new PermissionEventArgs();
                    AccessUserPermissions(this, args);
                    _userPermission.Clear();

                    // Copies the handler's permissions into a list so that ConvertAll can run.
                    // CastFromBase uses "as", so any entry that is not a user permission becomes
                    // null in the result.
                    List<VoiceServicePermission> l = new List<VoiceServicePermission>(args.Permissions);
                    _userPermission.AddRange(l.ConvertAll<VoiceServiceUserPermission>(VoiceServiceUserPermission.CastFromBase));
                }

                return _userPermission.AsReadOnly();
            }
        }

        public ReadOnlyCollection<VoiceServiceGroupPermission> GroupPermissions
        {
            get
            {
                if (AccessGroupPermissions != null)
                {
                    PermissionEventArgs args = new PermissionEventArgs();
                    AccessGroupPermissions(this, args);

                    _groupPermission.Clear();

                    List<VoiceServicePermission> l = new List<VoiceServicePermission>(args.Permissions);
                    // Same conversion as in UserPermissions; entries that are not group
                    // permissions become null.
                    _groupPermission.AddRange(l.ConvertAll<VoiceServiceGroupPermission>(VoiceServiceGroupPermission.CastFromBase));
                }

                return _groupPermission.AsReadOnly();
            }
        }

        /// <summary>
        /// A null argument, or one that is not a VoiceService, gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as VoiceService);
        }

        public bool Equals(VoiceService other)
        {
            return other != null && this.Id == other.Id;
        }

        /// <summary>
        /// Lets callers compare directly against a raw Id.
        /// </summary>
        public bool Equals(Int32 otherId)
        {
            return this.Id == otherId;
        }

        public override int GetHashCode()
        {
            // Consistent with Equals, since both use only Id.
            return Id;
        }


        /// <summary>
        /// Shared by every setter. It builds the arguments from Id, the tag and the text value, and
        /// does nothing when there is no subscriber.
        /// </summary>
        protected void OnVoiceServiceUpdate(string tag, string value)
        {
            if (VoiceServiceUpdate != null)
            {
                VoiceServiceUpdateEventArgs args = new VoiceServiceUpdateEventArgs( this.Id, tag, value);
                VoiceServiceUpdate(this, args);
            }
        }

        /// <summary>
        /// Orders by Name using the culture-sensitive string CompareTo, then by Id to break ties:
        /// two services both named "A" with Ids 3 and 7 sort 3 first. A null argument, or any
        /// object that is not a VoiceService, throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            VoiceService other = obj as VoiceService;
            if (other == null)
            {
                throw new ArgumentException("Bad Param in VoiceService.CompareTo");
            }

            int cmp = Name.CompareTo(other.Name);

            if (cmp == 0) //first check the name being the same, then the id.
            {
                cmp = Id.CompareTo(other.Id);
            }

            return cmp;
        }
    }
}
