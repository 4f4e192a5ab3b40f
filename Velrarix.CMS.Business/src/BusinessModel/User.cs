/*
 * Wraps one user's typed data-set rows (a core row plus iSeries, SIP, intercom and soft-client
 * rows, and two iE801 expansion rows) behind properties that read and write those rows. Most
 * setters write only on a real change and then raise UserUpdate with a tag and a text value for
 * listeners. Some ID changes instead raise dedicated privileges, preferences, voicemail, naming,
 * recording-policy or default-appearance events. Guarded row properties throw BadLogicException
 * for rows never supplied. Seated devices and per-device settings are fetched lazily through
 * events whose handlers fill the args, then cached. Credentials are regex-checked, and most
 * passwords and the intercom PIN pass through EncryptionHelper.
 */
using System;
using System.Text.RegularExpressions;
using Velrarix.CMS.Business;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

using Velrarix.CMS.BusinessModel.UserDevicePreferences;
using Velrarix.CMS.Exceptions;
using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;

using UserDataSetType = Velrarix.CMS.Business.DataAccess.UserDataSet;
using UserDataTableType = Velrarix.CMS.Business.DataAccess.UserDataSet.UserDataTable;
using iSeriesUserDataTableType = Velrarix.CMS.Business.DataAccess.UserDataSet.iSeriesUserDataTable;
using SipUserDataTableType = Velrarix.CMS.Business.DataAccess.UserDataSet.SipUserDataTable;
using IntercomUserDataTableType = Velrarix.CMS.Business.DataAccess.UserDataSet.IntercomUserDataTable;
using SoftClientUserDataTableType = Velrarix.CMS.Business.DataAccess.UserDataSet.SoftClientUserDataTable;
using Velrarix.CMS.Business.Properties;

using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.BusinessModel
{
        /// <summary>
        /// A class that abstracts data from the UserData property. It also handles events that update row values
        /// </summary>
        [ApiObjectModel(Name = "User")]
        public class User : BaseObject,
                                                IUserUpdater,
                                                IUserPrivilegesUpdater,
                                                IUserPreferencesUpdater, 
                                                IUserVoicemailUpdater,
                                                IUserSpeakerPageNamingUpdater,
                                                System.IComparable,
                                                IUserRecordingPolicyUpdater,
                                                IUserRecordingPolicies
        {

                #region Publics

                public const int NoFavouriteSiteDirectoryCommsValue = 0;
                public const int NoIntercomCallForwardingUserIDCommsValue = 0;
                /// <summary>
                /// Inclusive bounds for AudioRestoreDelay. The setter accepts 0 through 5 and
                /// throws ArgumentException with InvalidAudioRestoreDelayMessage outside them. Both
                /// limits are also passed into that message as its format arguments.
                /// </summary>
                public const int kMaxAudioRestoreDelay = 5;
                public const int kMinAudioRestoreDelay = 0;
                /// <summary>
                /// Composite format string with two placeholders, the item name and the maximum
                /// length. For example, formatting it with "Name" and 50 yields "Name exceeds
                /// maximum length of 50."
                /// </summary>
                public const string ExceedsMaximumLength = "{0} exceeds maximum length of {1}.";

                /// <summary>
                /// Rebuilt on every read by formatting the InvalidAudioRestoreDelay resource with
                /// the minimum and maximum delay, so a resource text carrying {0} and {1} shows 0
                /// and 5. AudioRestoreDelay throws with this text when a new value falls outside
                /// that range.
                /// </summary>
                public static string InvalidAudioRestoreDelayMessage
                {
                        get
                        {
                                return string.Format(Resources.InvalidAudioRestoreDelay
                                                                                , kMinAudioRestoreDelay
                                                                                , kMaxAudioRestoreDelay);
                        }
                }

                /// <summary>
                /// Returns the resource text unchanged; unlike the invalid-range message, it takes
                /// no format arguments.
                /// </summary>
                public static string AudioRestoreDelayRequiredMessage
                {
                        get
                        {
                                return Resources.AudioRestoreDelayRequired;
                        }
                }

                /// <summary>
                /// Constructor only to be used by the business layer (not the presentation layer)
                /// creates a user object from an existing user row
                /// </summary>
                /// <param name="UserData">An existing UserDataRow</param>
                internal User( UserDataSetType.UserRow userData
                                        , UserDataSetType.iSeriesUserRow iSeriesUserData
                                        , UserDataSetType.SipUserRow sipUserData
                                        , UserDataSetType.iE801UserRow iE801UserData1
                                        , UserDataSetType.iE801UserRow iE801UserData2
                                        , UserDataSetType.IntercomUserRow intercomUserData
                                        , UserDataSetType.SoftClientUserRow softClientUserData)
                {
                        // Rows are stored exactly as passed, and no null check is made here. A
                        // missing row only surfaces later, when a guarded row property such as
                        // UserData or SipUserData is read and throws BadLogicException.
                        this._userData = userData;
                        this._iSeriesUserData = iSeriesUserData;
                        this._sipUserData = sipUserData;
                        this._intercomUserData = intercomUserData;
                        this._softClientUserData = softClientUserData;
                        // Each iE801 row gets its own iE801User wrapper, whose UserUpdate is
                        // relayed through OnUserUpdate. Subscribers to this user's UserUpdate
                        // therefore also receive expansion-unit changes, with the wrapper's tag
                        // and value but stamped with this user's Id.
                        iE801User Ies = new iE801User(iE801UserData1);
                        Ies.UserUpdate += delegate( object sender, UserUpdateEventArgs e ) { OnUserUpdate(e.Tag, e.Value); };
                        iE801User End = new iE801User(iE801UserData2);
                        End.UserUpdate += delegate( object sender, UserUpdateEventArgs e ) { OnUserUpdate(e.Tag, e.Value); };
                        // The list holds the two wrappers in constructor order. GetiE801Settings
                        // searches it by unit number, so if both rows carried the same unit, the
                        // first wrapper would be returned every time.
                        _iE801Settings = new List<iE801User>();
                        _iE801Settings.Add(Ies);
                        _iE801Settings.Add(End);
                }

                /// <summary>
                /// Property that returns the user row
                /// </summary>
                /// <remarks>Should only be called by a business object that understands the underlying structure</remarks>
                public UserDataSetType.UserRow UserData
                {
                        get
                        {
                                // Guard shared by the row properties: reading a row that was never
                                // supplied throws BadLogicException instead of failing with a
                                // NullReferenceException deeper inside a getter or setter. Members
                                // that read _userData, _softClientUserData or _intercomUserData
                                // directly bypass this check.
                                if (_userData == null)
                                {
                                        throw new BadLogicException("Attempting to access user data when row has not been loaded");
                                }
                                else
                                {
                                        return _userData;
                                }
                        }
                }
                /// <summary>
                /// Property that returns the user row
                /// </summary>
                /// <remarks>Should only be called by a business object that understands the underlying structure</remarks>
                protected UserDataSetType.iSeriesUserRow iSeriesUserData
                {
                        // The iSeries settings (call waiting, the four handset modes, logon ID and
                        // PIN) all read and write through this guard, so they need the iSeries row
                        // to have been supplied.
                        get
                        {
                                if (_iSeriesUserData == null)
                                {
                                        throw new BadLogicException("Attempting to access iSeries user data when row has not been loaded");
                                }
                                else
                                {
                                        return _iSeriesUserData;
                                }
                        }
                }
                /// <summary>
                /// Property that returns the user row
                /// </summary>
                /// <remarks>Should only be called by a business object that understands the underlying structure</remarks>
                protected UserDataSetType.SipUserRow SipUserData
                {
                        // Most turret settings, the Cisco prefix, the logon name and password, the
                        // last-seated turret ID and the SIP recording IDs go through this guard
                        // and need the SIP row.
                        get
                        {
                                if (_sipUserData == null)
                                {
                                        throw new BadLogicException("Attempting to access SIP user data when row has not been loaded");
                                }
                                else
                                {
                                        return _sipUserData;
                                }
                        }
                }
                /// <summary>
                /// Property that returns the user row
                /// </summary>
                /// <remarks>Should only be called by a business object that understands the underlying structure</remarks>
                protected UserDataSetType.IntercomUserRow IntercomUserData
                {
                        // Intercom settings, the dial number, the intercom credentials, the SIP
                        // authentication password and the intercom recording IDs go through this
                        // guard and need the intercom row.
                        get
                        {
                                if (_intercomUserData == null)
                                {
                                        throw new BadLogicException("Attempting to access Intercom user data when row has not been loaded");
                                }
                                else
                                {
                                        return _intercomUserData;
                                }
                        }
                }
                /// <summary>
                /// Property that returns the user row
                /// </summary>
                /// <remarks>Should only be called by a business object that understands the underlying structure</remarks>
                protected UserDataSetType.SoftClientUserRow SoftClientUserData
                {
                        get
                        {
                                if (_softClientUserData == null)
                                {
                                        throw new BadLogicException("Attempting to access SoftClient user data when row has not been loaded");
                                }
                                else
                                {
                                        return _softClientUserData;
                                }
                        }
                }
        
        /// <summary>
        /// Copies the soft-client row into a new SoftClientUserModel. Each null layout or
        /// preference column becomes String.Empty, so callers never receive a null string, and the
        /// row version rv is copied as it is. The method reads _softClientUserData directly, so the
        /// not-loaded guard does not apply.
        /// </summary>
        public SoftClientUserModel GetSoftClientUserModel()
        {
                var softClientUserModel = new SoftClientUserModel();
                softClientUserModel.UserId = _softClientUserData.UserID;
                softClientUserModel.RowVersion = _softClientUserData.rv;
                softClientUserModel.IducdLayout = _softClientUserData.IsIDUCDLayoutNull() ? String.Empty : _softClientUserData.IDUCDLayout;
                softClientUserModel.IducdPreferences = _softClientUserData.IsIDUCDPreferencesNull() ? String.Empty : _softClientUserData.IDUCDPreferences;
                softClientUserModel.IductPreferences = _softClientUserData.IsIDUCTPreferencesNull() ? String.Empty : _softClientUserData.IDUCTPreferences;
                softClientUserModel.IduchPreferences = _softClientUserData.IsIDUCHPreferencesNull() ? String.Empty : _softClientUserData.IDUCHPreferences;
                softClientUserModel.IducsPreferences = _softClientUserData.IsIDUCSPreferencesNull() ? String.Empty : _softClientUserData.IDUCSPreferences;
                softClientUserModel.IduciPreferences = _softClientUserData.IsIDUCIPreferencesNull() ? String.Empty : _softClientUserData.IDUCIPreferences;
                return softClientUserModel;
        }
        
        /// <summary>
        /// Writes back only fields that are non-null and non-empty; all other columns keep their
        /// current row values, so no field can be cleared through this method. Traced with
        /// GetSoftClientUserModel: a null IDUCDLayout comes out as an empty string, the update
        /// skips it, and the column stays null. UserId and RowVersion from the model are not
        /// written, and no UserUpdate is raised.
        /// </summary>
        public void UpdateSoftClientUserModel(SoftClientUserModel softClientUserModel)
        {
                if (!String.IsNullOrEmpty(softClientUserModel.IducdLayout))
                        _softClientUserData.IDUCDLayout = softClientUserModel.IducdLayout;
                if (!String.IsNullOrEmpty(softClientUserModel.IducdPreferences))
                        _softClientUserData.IDUCDPreferences = softClientUserModel.IducdPreferences;
                if (!String.IsNullOrEmpty(softClientUserModel.IductPreferences))
                        _softClientUserData.IDUCTPreferences = softClientUserModel.IductPreferences;
                if (!String.IsNullOrEmpty(softClientUserModel.IduchPreferences))
                        _softClientUserData.IDUCHPreferences = softClientUserModel.IduchPreferences;
                if (!String.IsNullOrEmpty(softClientUserModel.IducsPreferences))
                        _softClientUserData.IDUCSPreferences = softClientUserModel.IducsPreferences;
                if (!String.IsNullOrEmpty(softClientUserModel.IduciPreferences))
                        _softClientUserData.IDUCIPreferences = softClientUserModel.IduciPreferences;
                
        }
        
        /// <summary>
        /// Writes the selected collection ID straight into the soft-client row, with no change
        /// check, validation or update event.
        /// </summary>
        public void SaveCloudBaseCollectionId(int cloudBaseCollectionId)
        {
                _softClientUserData.SelectedCloudBaseCollectionId = cloudBaseCollectionId;
        }
        
        /// <summary>
        /// The ID of this User (readonly)
        /// </summary>
        public int Id
        {
                // This row ID is the identity used by Equals, GetHashCode and the CompareTo
                // tiebreak. It is also the user ID placed in every event args object this class
                // builds.
                get
                {
                        return UserData.ID;
                }
        }

                /// <summary>
                /// The row Guid is exposed through the API under the name Id, both on the user
                /// model and on UserListItem. The integer Id above carries no API attribute.
                /// </summary>
                [ApiProperty(Name = "Id")]
                [ApiProperty(Name = "Id",
                                         ModelName = "UserListItem")]
        /// <summary>
        /// The ID of this User (readonly)
        /// </summary>
        public Guid Guid
        {
                get
                {
                        return UserData.Guid;
                }
        }

                /// <summary>
                /// The setter skips unchanged names. Otherwise it stores the name and raises three
                /// updates with the same text, tagged USER_NAME, UI_USER_NAME and uin, so a
                /// listener keyed on any of the three tags sees the rename. No length or content
                /// check is made here.
                /// </summary>
                [ApiProperty]
                [ApiProperty(ModelName = "UserListItem")]
                [ApiProperty(ModelName = "UserGeneral")]
                [CommsElement("USER_NAME")]
                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.NameColumn))]
        /// <summary>
        /// The name of the user
        /// </summary>
        public string Name
        {
                get
                {
                        return UserData.Name;
                }
                set
                {
                        if (Name != value)
                        {
                                UserData.Name = value;
                                OnUserUpdate("USER_NAME", value);
                                OnUserUpdate("UI_USER_NAME", value);
                                OnUserUpdate("uin", value);
                        }
                }
        }

                /// <summary>
                /// Written through on every set, with no change check and no update event, unlike
                /// most settings in this class.
                /// </summary>
                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.EmailColumn))]
        public string Email
        {
                get
                {
                        return UserData.Email;
                }
                set
                {
                        UserData.Email = value;
                }
        }

        public bool LockedOut
        {
                get
                {
                        return UserData.LockedOut;
                }
                set
                {
                        // Unlocking always resets FailedLoginAttempts to 0, even when the account
                        // was not locked. For example, setting false on an unlocked user with 3
                        // failed attempts clears the count.
                        if (value == false && UserData.FailedLoginAttempts != 0)
                        {
                                UserData.FailedLoginAttempts = 0;
                        }

                        // The row is written only when the flag actually changes, and no update
                        // event is raised for lock state. The LogonPassword and IntercomLogonPin
                        // setters assign false here after storing a new credential.
                        if (LockedOut != value)
                        {
                                this.UserData.LockedOut = value;
                        }
                }
        }

        public int FailedLoginAttempts
        {
                get
                {
                        return this.UserData.FailedLoginAttempts;
                }
        }

        /// <summary>
        /// Adds one to the stored count and locks the account once the count reaches 5. For
        /// example, the fifth failure takes the count from 4 to 5 and sets LockedOut. Further calls
        /// keep incrementing; only setting LockedOut to false resets the count.
        /// </summary>
        public void IncrementFailedLoginAttempts()
        {
                UserData.FailedLoginAttempts++;

                if (UserData.FailedLoginAttempts >= 5)
                {
                        LockedOut = true;
                }
        }

                /// <summary>
                /// Exposed as LocalDipping but stored in the LocalMuting column and sent with tag
                /// LOCAL_MUTING. The enum is stored as its integer and sent as the string that
                /// CommsValueAttribute.GetString picks for the member.
                /// </summary>
                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.LocalMutingColumn))]
                [ApiProperty(Name = "LocalMuting",
                                        DataAccessProperty = "LocalMuting",
                                        JsonGroup = "General",
                                        ModelName = "UserGeneral")]
                public LocalMuting LocalDipping
        {
                get
                {
                        return (LocalMuting)this.UserData.LocalMuting;
                }
                set
                {
                        if (LocalDipping != value)
                        {
                                this.UserData.LocalMuting = (int)value;
                                OnUserUpdate("LOCAL_MUTING", CommsValueAttribute.GetString(value));
                        }
                }
        }

                /// <summary>
                /// Stored as an integer in the user row. A change is sent under
                /// UI_LOCAL_MUTING_DIP_LEVEL, using the CommsValueAttribute string of the enum
                /// member.
                /// </summary>
                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.LocalDippingLevelReductionColumn))]
                [ApiProperty(JsonGroup = "General",
                                         ModelName = "UserGeneral")]
        public LocalDippingLevelReduction LocalDippingLevelReduction
        {
                get
                {
                        return (LocalDippingLevelReduction)this.UserData.LocalDippingLevelReduction;
                }
                set
                {
                        if (LocalDippingLevelReduction != value)
                        {
                                this.UserData.LocalDippingLevelReduction = (int)value;
                                OnUserUpdate("UI_LOCAL_MUTING_DIP_LEVEL", CommsValueAttribute.GetString(value));
                        }
                }
        }

                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.AudioRestoreDelayColumn))]
                [ApiProperty(JsonGroup = "General",
                                         ModelName = "UserGeneral")]
        public int AudioRestoreDelay
        {
                get
                {
                        return UserData.AudioRestoreDelay;
                }
                set
                {
                        // The range check runs only after the change test, so assigning the value
                        // already stored never throws. Assigning 6 while 3 is stored throws
                        // ArgumentException and leaves the row at 3.
                        if (this.AudioRestoreDelay != value)
                        {
                                if ((value < kMinAudioRestoreDelay) || (value > kMaxAudioRestoreDelay))
                                {
                                        throw new ArgumentException(InvalidAudioRestoreDelayMessage);
                                }
                                
                                // The delay is sent as its decimal text, so 4 becomes "4", under
                                // UI_LOCAL_MUTING_RESTORE_DELAY.
                                UserData.AudioRestoreDelay = value;
                                OnUserUpdate("UI_LOCAL_MUTING_RESTORE_DELAY", 
                                                value.ToString());
                        }                       
                }
        }

                /// <summary>
                /// Null maps to a database null through SetPairedUserIdNull, and a null column
                /// reads back as null. The nullable comparison makes assigning null to an
                /// already-null column a no-op. No update event is raised for pairing changes.
                /// </summary>
                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.PairedUserIdColumn))]
        public int? PairedUserId
        {
                get
                {
                        if (UserData.IsPairedUserIdNull())
                        {
                                return null;
                        }
                        else
                        {
                                return UserData.PairedUserId;
                        }
                }                       
                set
                {
                        if (this.PairedUserId != value)
                        {
                                if (value == null)
                                {
                                        UserData.SetPairedUserIdNull();
                                }
                                else
                                {
                                        UserData.PairedUserId = (int)value;
                                }
                        }
                }
        }

                /// <summary>
                /// Public read and internal write. The setter stores the flag without a change test
                /// or an event.
                /// </summary>
                [ApiProperty]
        public bool IsTemplate
        {
                get
                {
                        return UserData.IsTemplate;
                }

                internal set
                {
                        UserData.IsTemplate = value;
                }
        }

        /// <summary>
        /// A null column reads as -1. Because the setter compares against that -1, assigning -1 to
        /// a null column writes nothing and the column stays null, while assigning -1 to a column
        /// holding 12 stores -1 itself.
        /// </summary>
        internal int LastSeatedDeviceId
        {
                get
                {
                        if (UserData.IsLastSeatedDeviceIDNull())
                        {
                                return -1;
                        }

                        return UserData.LastSeatedDeviceID;
                }

                set
                {
                        if (this.LastSeatedDeviceId != value)
                        {
                                UserData.LastSeatedDeviceID = value;
                        }
                }
        }

       
        /// <summary>
        /// Follows the same -1-for-null rule as LastSeatedDeviceId, but the value lives in the SIP
        /// row, so the SIP row must be loaded.
        /// </summary>
        internal int LastSeatedAtITurretId
        { 
                get
                {
                        if (!SipUserData.IsLastSeatedAtITurretIDNull())
                        {
                                return SipUserData.LastSeatedAtITurretID;
                        }
                        return -1;
                }

                set
                {
                        if (LastSeatedAtITurretId != value)
                        {
                                SipUserData.LastSeatedAtITurretID = value;
                        }
                }
        }

        /// <summary>
        /// Follows the same -1-for-null rule and no-op-on-equal setter, stored on the user row.
        /// </summary>
        internal int LastSeatedAtSiteId
        {
                get
                {
                        if (UserData.IsLastSeatedAtSiteIDNull())
                        {
                                return -1;
                        }

                        return UserData.LastSeatedAtSiteID;
                }

                set
                {
                        if (this.LastSeatedAtSiteId != value)
                        {
                                UserData.LastSeatedAtSiteID = value;
                        }
                }
        }

                /// <summary>
                /// The requested preference is stored as given. The value sent is first passed
                /// through GetValidHandsetPreference for the seated device, so a user seated at an
                /// SE708 who picks an answer mode keeps that choice in the database while the
                /// device is told PushToMute.
                /// </summary>
                [CommsElement("UI_HANDSET_MODE")]
                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.HandsetPreferenceColumn))]
                [ApiProperty(ModelName = "UserGeneral")]
                public HandsetPreference HandsetPreference
        {
                get
                {
                        return (HandsetPreference)UserData.HandsetPreference;
                }

                set
                {
                        if (HandsetPreference != value)
                        {
                                UserData.HandsetPreference = (int)value;

                                // Reading SeatedDevice here can raise AccessSeatedDevice the first
                                // time. If the seated object is not a Device, or nothing is
                                // seated, the preference is sent unchanged.
                                HandsetPreference validPreference = GetValidHandsetPreference(SeatedDevice as Device, value);

                                OnUserUpdate("UI_HANDSET_MODE", CommsValueAttribute.GetString(validPreference));
                        }
                }
        }

                /// <summary>
                /// Lookup events for the lazy getters below. Each getter creates empty args, raises
                /// the event and reads back whatever the handler put into the args, so handlers
                /// must fill the Device, settings or preferences member.
                /// </summary>
                public event EventHandler<DeviceEventArgs> AccessSeatedDevice;
                internal event EventHandler<DeviceEventArgs> AccessSeatedDeskstationDevice;
                internal event EventHandler<DeskstationPreferencesEventArgs> AccessDeskstationPreferences;
                internal event EventHandler<TurretUserDeviceSettingsEventArgs> TurretUserDeviceSettingsEventHandler;
                internal event EventHandler<IntercomUserDeviceSettingsEventArgs> IntercomUserDeviceSettingsEventHandler;

        public Device SeatedDeskstationDevice
        {
                get
                {
                        // The lookup runs only while nothing is cached and a handler is
                        // subscribed. If the handler leaves Device null, nothing is cached and the
                        // next read raises the event again. The internal setter replaces the
                        // cache, which also allows clearing it with null.
                        if (AccessSeatedDeskstationDevice != null && this._seatedDeskstationDevice == null)
                        {
                                DeviceEventArgs args = new DeviceEventArgs();
                                AccessSeatedDeskstationDevice(this, args);
                                this._seatedDeskstationDevice = args.Device;
                        }
                        return this._seatedDeskstationDevice;
                }
                internal set{
                        this._seatedDeskstationDevice = value;
                }
        }

        public ISeatable SeatedDevice
        {
                get
                {
                        // Cached the same way as SeatedDeskstationDevice, except the returned
                        // Device is cast with as ISeatable. A device that does not implement
                        // ISeatable therefore yields null and is looked up again on the next read.
                        if (AccessSeatedDevice != null && this._seatedDevice == null)
                        {
                                DeviceEventArgs args = new DeviceEventArgs();
                                AccessSeatedDevice(this, args);
                                this._seatedDevice = args.Device as ISeatable;
                        }
                        return this._seatedDevice;
                }
                internal set
                {
                        this._seatedDevice = value;
                }
        }
        
        public int SeatedDeviceId
        {
                get
                {
                        // Returns 0 when nothing is seated, so 0 stands for "no device" here.
                        // Otherwise the seatable is cast back to Device to read its Id.
                        if (SeatedDevice == null)
                        {
                                return 0;
                        }

                        return ((Device)SeatedDevice).Id;
                }
        }

        public bool CanSeat
        {
                get
                {
                        // True when any one of the three credential kinds exists: an iSeries logon
                        // ID, a SIP logon name or an intercom logon ID. An intercom PIN alone does
                        // not count.
                        return HasLogonId || HasLogonName || HasIntercomLogonCredentials;
                }
        }

        public bool CanSeatAtDevice(DeviceType type)
        {
                // Maps each device type to the credential it logs in with. ID114, ID101 and ID100
                // need the iSeries logon ID; ID808, IDUCX and ID924 need the SIP logon name;
                // ID712, SE708 and ID704 need intercom credentials. Any other type returns false.
                switch (type)
                {
                        case DeviceType.ID114:
                        case DeviceType.ID101:
                        case DeviceType.ID100:
                                return HasLogonId;
                        case DeviceType.ID808:
                        case DeviceType.IDUCX:
                        case DeviceType.ID924:
                                return HasLogonName;
                        case DeviceType.ID712:
                        case DeviceType.SE708:
                        case DeviceType.ID704:
                                return HasIntercomLogonCredentials;
                        default:
                                return false;
                }
        }

        public TurretUserDeviceSettings TurretUserDeviceSettings
        {
                get 
                {
                        // Fetched once and cached. The lookup runs when a deskstation device is
                        // seated or the seated device is an ID924; for ID924 the seated device's
                        // Id is passed, otherwise the deskstation's Id. The event is raised
                        // without a null test, so a handler must be subscribed before this path is
                        // reached. A null result is fetched again on the next read.
                        if (this.turretUserDeviceSettings == null)
                        {
                                if (this.SeatedDeskstationDevice != null || SeatedDevice is ID924)
                                {
                                        TurretUserDeviceSettingsEventArgs args = new TurretUserDeviceSettingsEventArgs(Id, SeatedDevice is ID924 ? SeatedDeviceId : this.SeatedDeskstationDevice.Id);
                                        TurretUserDeviceSettingsEventHandler(this, args);
                                        this.turretUserDeviceSettings = args.TurretUserDeviceSettings;
                                }
                        }
                        return this.turretUserDeviceSettings;
                }
        }

        public IntercomUserDeviceSettings IntercomUserDeviceSettings
        {
                get 
                {
                        // The | between the two type tests binds tighter than &&. The lookup
                        // therefore runs when nothing is cached, a deskstation device is seated,
                        // and the seated device is an ID704 or an SE708. The deskstation's Id is
                        // passed, and the event is raised directly, so a handler must be
                        // subscribed.
                        if (this.intercomUserDeviceSettings == null &&
                                this.SeatedDeskstationDevice != null &&
                                (SeatedDevice is ID704) | SeatedDevice is SE708)
                        {
                                IntercomUserDeviceSettingsEventArgs args = new IntercomUserDeviceSettingsEventArgs(this.Id, this.SeatedDeskstationDevice.Id);
                                IntercomUserDeviceSettingsEventHandler(this, args);
                                this.intercomUserDeviceSettings = args.IntercomUserDeviceSettings;
                        }
                        return this.intercomUserDeviceSettings;
                }
        }

        public IDeskstationPreferences DeskstationPreferences
        {
                get
                {
                        // Fetched by user Id and deskstation Id through
                        // AccessDeskstationPreferences, and only when a deskstation device is
                        // seated. The result is kept for the life of this object, since no member
                        // of this class clears _deskstationPreferences.
                        if (this._deskstationPreferences == null && this.SeatedDeskstationDevice != null)
                        {
                                DeskstationPreferencesEventArgs args = new DeskstationPreferencesEventArgs(this.Id, this.SeatedDeskstationDevice.Id);
                                AccessDeskstationPreferences(this, args);
                                this._deskstationPreferences = args.Preferences;
                        }
                        return this._deskstationPreferences;
                }
        }

        public int PrivilegesId
        {
                get
                {
                        return this.UserData.PrivilegesID;
                }
                set
                {
                        // A change is announced on the privileges event rather than on UserUpdate,
                        // carrying this user's Id and the new privileges ID. Listeners attach
                        // through the IUserPrivilegesUpdater interface.
                        if (this.PrivilegesId != value)
                        {
                                this.UserData.PrivilegesID = value;
                                OnUserPrivilegesUpdate(value);
                        }
                }
        }

        public int PreferencesId
        {
                get
                {
                        return this.UserData.PreferencesID;
                }
                set
                {
                        // Like PrivilegesId, a change goes out on the preferences event, reachable
                        // only through IUserPreferencesUpdater.
                        if (this.PreferencesId != value)
                        {
                                this.UserData.PreferencesID = value;
                                OnUserPreferencesUpdate(value);
                        }
                }
        }

        public int? VoicemailId
        {
                get 
                {
                        if (this.UserData.IsVoicemailIDNull())
                        {
                                return null;
                        }
                        else
                        {
                                return this.UserData.VoicemailID;
                        }
                }
                set
                {
                        // Null clears the column. The voicemail event fires for every real change,
                        // including a change to null, and carries the nullable value as it was
                        // set.
                        if (this.VoicemailId != value)
                        {
                                if (value == null)
                                {
                                        this.UserData.SetVoicemailIDNull();
                                }
                                else
                                {
                                        this.UserData.VoicemailID = (int)value;
                                }
                                OnUserVoicemailUpdate(value);
                        }
                }
        }

        public int? SpeakerPageNamingId
        {
                get
                {
                        if (this.UserData.IsSpeakerPageNamingIDNull())
                        {
                                return null;
                        }
                        else
                        {
                                return this.UserData.SpeakerPageNamingID;
                        }
                }
                set
                {
                        // Same rules as VoicemailId: null clears the column, and every real
                        // change, including to null, raises the speaker-page-naming event with the
                        // nullable value.
                        if (this.SpeakerPageNamingId != value)
                        {
                                if (value == null)
                                {
                                        this.UserData.SetSpeakerPageNamingIDNull();
                                }
                                else
                                {
                                        this.UserData.SpeakerPageNamingID = (int)value;
                                }
                                OnUserSpeakerPageNamingUpdate(value);
                        }
                }
        }

        public string MasterAppearanceAuthenticationName
        {
                get
                {
                        // Read-only here; a null column reads as an empty string.
                        if (this.UserData.IsMasterAppearanceAuthenticationNameNull())
                        {
                                return string.Empty;
                        }
                        else
                        {
                                return UserData.MasterAppearanceAuthenticationName;
                        }
                }
        }

                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.MasterAppearanceAuthenticationPasswordColumn))]
        public string MasterAppearanceAuthenticationPassword
        {
                get
                {
                        // A null column reads as empty. Otherwise the column holds AES-256
                        // ciphertext, decrypted with a byte array generated from
                        // EncryptionHelper.UserDataTableName and the per-row security stamp, which
                        // is an initialization vector. Ciphertext without a stamp cannot be
                        // decrypted, so that state throws BadLogicException.
                        if (this.UserData.IsMasterAppearanceAuthenticationPasswordNull())
                        {
                                return string.Empty;
                        }
                        else
                        {
                                if (this.UserData.IsMasterAppearanceAuthenticationPasswordSecurityStampNull())
                                {
                                        throw new BadLogicException("MasterAppearanceAuthenticationPasswordSecurityStamp is NULL");
                                }

                                return EncryptionHelper.DecryptAES256(this.UserData.MasterAppearanceAuthenticationPassword,
                                                                                                        EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.UserDataTableName),
                                                                                                        this.UserData.MasterAppearanceAuthenticationPasswordSecurityStamp);
                        }
                }
                internal set
                {
                        // The comparison decrypts the current value first, so assigning the same
                        // password does not re-encrypt it. Blank or whitespace input clears both
                        // the ciphertext and the stamp. Otherwise an existing stamp is reused, or
                        // a new initialization vector is created when none exists, and the value
                        // is encrypted with it.
                        if (this.MasterAppearanceAuthenticationPassword != value)
                        {
                                string encryptedValue = value;
                                if (string.IsNullOrWhiteSpace(encryptedValue))
                                {
                                        UserData.SetMasterAppearanceAuthenticationPasswordNull();
                                        UserData.SetMasterAppearanceAuthenticationPasswordSecurityStampNull();

                                        encryptedValue = string.Empty;
                                }
                                else
                                {
                                        if (UserData.IsMasterAppearanceAuthenticationPasswordSecurityStampNull())
                                        {
                                                UserData.MasterAppearanceAuthenticationPasswordSecurityStamp = EncryptionHelper.CreateInitializationVector();
                                        }

                                        UserData.MasterAppearanceAuthenticationPassword = EncryptionHelper.EncryptAES256(encryptedValue,
                                                                                                                                                                                         EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.UserDataTableName),
                                                                                                                                                                                         UserData.MasterAppearanceAuthenticationPasswordSecurityStamp);
                                }

                                // The umaap update carries encryptedValue, which at this point
                                // holds the plain value passed in, or an empty string when the
                                // password was cleared.
                                OnUserUpdate("umaap", encryptedValue);
                        }
                }
        }

        private static void CheckValidCiscoDeviceNamePrefix(string name)
        {
                // Accepts 1 to 13 characters drawn from ASCII letters, digits, dot, underscore and
                // hyphen, anchored at both ends. "SEP.desk_1" passes; "desk 1" (contains a space),
                // a 14-character name or null throws CiscoDeviceNamePrefixInvalidException.
                if (name == null || !Regex.IsMatch(name, @"^([a-zA-Z0-9\._-]){1,13}$"))
                {
                        throw new CiscoDeviceNamePrefixInvalidException();
                }
        }

                [CommsElement("UI_CURRENT_USER_CISCO_ID")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.CiscoDeviceNamePrefixColumn))]
                [ApiProperty(DataAccessNavigationProperty = "SipUser",
                                         ModelName = "UserGeneral")]
        public string CiscoDeviceNamePrefix
        {
                get
                {
                        if (this.SipUserData.IsCiscoDeviceNamePrefixNull())
                        {
                                return string.Empty;
                        }
                        else
                        {
                                return this.SipUserData.CiscoDeviceNamePrefix;
                        }
                }
                set
                {
                        // Null or empty clears the column without validation; any other value must
                        // pass the prefix check before it is stored. The update is sent with the
                        // raw value, so clearing with null sends null under
                        // UI_CURRENT_USER_CISCO_ID.
                        if (value != CiscoDeviceNamePrefix)
                        {
                                if (string.IsNullOrEmpty(value))
                                {
                                        this.SipUserData.SetCiscoDeviceNamePrefixNull();
                                }
                                else
                                {
                                        CheckValidCiscoDeviceNamePrefix(value);
                                        this.SipUserData.CiscoDeviceNamePrefix = value;
                                }
                                OnUserUpdate("UI_CURRENT_USER_CISCO_ID", value);
                        }
                }
        }

                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.AdditionalInformationOneColumn))]
                [ApiProperty(JsonGroup="General",
                                         ModelName = "UserGeneral")]
        public string AdditionalInformationOne
        {
                get 
                {
                        if (!this.UserData.IsAdditionalInformationOneNull())
                        {
                                return UserData.AdditionalInformationOne;
                        }
                        return string.Empty;
                }
                set
                {
                        // Null and empty both clear the column through the IsNullOrEmpty
                        // extension, and a null column reads back as empty, so assigning "" to a
                        // cleared field is a no-op. No update event is raised.
                        if (this.AdditionalInformationOne != value)
                        {
                                if (value.IsNullOrEmpty())
                                {
                                        this.UserData.SetAdditionalInformationOneNull();
                                }
                                else
                                {
                                        this.UserData.AdditionalInformationOne = value;
                                }
                        }
                }
        }

                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.AdditionalInformationTwoColumn))]
                [ApiProperty(JsonGroup = "General",
                                         ModelName = "UserGeneral")]
        public string AdditionalInformationTwo
        {
                get 
                {
                        if (!this.UserData.IsAdditionalInformationTwoNull())
                        {
                                return UserData.AdditionalInformationTwo;
                        }
                        return string.Empty;
                }
                set
                {
                        // Same storage rules as AdditionalInformationOne, applied to its own
                        // column.
                        if (this.AdditionalInformationTwo != value)
                        {
                                if (value.IsNullOrEmpty())
                                {
                                        this.UserData.SetAdditionalInformationTwoNull();
                                }
                                else
                                {
                                        this.UserData.AdditionalInformationTwo = value;
                                }
                        }
                }
        }

        public int ITurretRecordingId
        {
                get 
                {
                        return this.SipUserData.ITurretRecordingID;
                }
                set 
                {
                        // Every change raises a recording-policy assignment of type Turret for
                        // DeviceType.ID808, whatever device is seated.
                        if (this.ITurretRecordingId != value)
                        {
                                this.SipUserData.ITurretRecordingID = value;
                                OnUserRecordingPolicyUpdate(value, UserRecordingPolicyType.Turret, DeviceType.ID808);
                        }
                }
        }

        public int AYRERecordingId
        {
                get
                {
                        return this.SipUserData.AyreRecordingID;
                }
                set
                {
                        if (this.AYRERecordingId != value)
                        {
                                this.SipUserData.AyreRecordingID = value;
                                
                                // The new ID is always stored. The assignment event fires only
                                // when the seated device is an ID924, and it is reported as a
                                // Turret policy for DeviceType.IDUCX.
                                if (SeatedDevice is ID924)
                                {
                                        OnUserRecordingPolicyUpdate(value, UserRecordingPolicyType.Turret, DeviceType.IDUCX);
                                }
                        }
                }
        }

        public int ARIARecordingId
        {
                 get
                {
                        return this.SipUserData.AriaRecordingID;
                }
                set
                {
                        if (this.ARIARecordingId != value)
                        {
                                this.SipUserData.AriaRecordingID = value;

                                // The new ID is always stored. The event fires only when the
                                // seated device is an iDUCX, again as a Turret policy for
                                // DeviceType.IDUCX.
                                if (this.SeatedDevice is iDUCX)
                                {
                                        OnUserRecordingPolicyUpdate(value, UserRecordingPolicyType.Turret, DeviceType.IDUCX);
                                }
                        }
                }
        }

        public int ID712RecordingId
        {
                get 
                {
                        return this.IntercomUserData.ID712RecordingID;
                }
                set 
                {
                        // The three intercom recording IDs live in the intercom row. Each change
                        // is announced unconditionally with a policy type and a device type that
                        // both match the device, here ID712; SE708 and ID704 follow below.
                        if (this.ID712RecordingId != value)
                        {
                                this.IntercomUserData.ID712RecordingID = value;
                                OnUserRecordingPolicyUpdate(value, UserRecordingPolicyType.ID712, DeviceType.ID712);
                        }
                }
        }

        public int SE708RecordingId
        {
                get 
                {
                        return this.IntercomUserData.SE708RecordingID;
                }
                set 
                {
                        if (this.SE708RecordingId != value)
                        {
                                this.IntercomUserData.SE708RecordingID = value;
                                OnUserRecordingPolicyUpdate(value, UserRecordingPolicyType.SE708, DeviceType.SE708);
                        }
                }
        }

        public int ID704RecordingId
        {
                get
                {
                        return this.IntercomUserData.ID704RecordingID;
                }
                set
                {
                        if (this.ID704RecordingId != value)
                        {
                                this.IntercomUserData.ID704RecordingID = value;
                                OnUserRecordingPolicyUpdate(value, UserRecordingPolicyType.ID704, DeviceType.ID704);
                        }
                }
        }

                [CommsElement("UI_RECORDING_MODE")]
                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.RecordingModeColumn))]
                [ApiProperty(ModelName = "UserRecording")]
        public RecordingMode RecordingMode
        {
                get
                {
                        return (RecordingMode)this.UserData.RecordingMode;
                }
                set
                {
                        if (RecordingMode != value)
                        {
                                this.UserData.RecordingMode = (int)value;

                                // Unlike the enum settings that use CommsValueAttribute, this one
                                // sends the enum's underlying integer as text, so a member with
                                // value 2 is sent as "2".
                                OnUserUpdate("UI_RECORDING_MODE", ((int)value).ToString());
                        }
                }
        }

                [CommsElement("UI_SCREEN_LOCKED")]
                [DataColumnAttribute(typeof(UserDataTableType), nameof(UserDataTableType.ScreenLockedColumn))]
                public bool ScreenLocked
        {
                get
                {
                        return UserData.ScreenLocked;
                }

                set
                {
                        if (ScreenLocked != value)
                        {
                                UserData.ScreenLocked = value;

                                string tag = "UI_SCREEN_LOCKED";
                                bool ScreenLockedValue = value;

                                // The flag is sent with bool.ToString, giving "True" or "False",
                                // rather than through the TrueFalseBool or OnOffBool conversions
                                // that other flags use.
                                OnUserUpdate(tag, ScreenLockedValue.ToString());
                        }
                }
        }
        
        public int? SB534N_ID
        {
                get
                {
                        // Reads _userData directly instead of going through UserData, so the
                        // not-loaded guard does not apply. A null column reads as null.
                        if (_userData.IsSB534N_IDNull())
                        {
                                return null;
                        }
                        else
                        {
                                return _userData.SB534N_ID;
                        }
                }
        }

        public int? SB534N_SiteID
        {
                get
                {
                        // Same direct read of _userData as SB534N_ID, with null for a null column.
                        if (_userData.IsSB534N_SiteIDNull())
                        {
                                return null;
                        }
                        else
                        {
                                return _userData.SB534N_SiteID;
                        }
                }
        }

        /// <summary>
        /// User implementation.  Needed to implement the IComparable interface
        /// </summary>
        /// <param name="obj">The other object to compare this object to</param>
        /// <returns>0 if equal, negative number if this object is less, and positive number if this object is more</returns>
        public int CompareTo(object obj)
        {
                // Anything that is not a User, including null, throws ArgumentException.
                User temp = obj as User;

                if (temp == null)
                {
                        string  failureReason = "Bad Param in User.CompareTo";
                        throw new System.ArgumentException(failureReason);
                }

                // Users sort by Name using string.CompareTo, which compares by the current
                // culture. Equal names fall back to Id, so two users named "Desk" with Ids 7 and 9
                // order 7 before 9.
                int result = this.Name.CompareTo(temp.Name);

                // a zero test means they are the same so now compare ids
                if (result == 0)
                {
                        result = this.Id.CompareTo(temp.Id);
                }

                return result;
        }

        // If true, the comms value will enable double tapping. If false, it will disable it.
        internal static string GetCommsValueForDoubleTapDelay(bool doubleTapSpeakerToHandset)
        {
                // Maps the flag to the private constants: true gives "200" and false gives "0".
                // DoubleTapSpeakerToHandset sends the result under UI_DBL_TAP_DELAY.
                if (doubleTapSpeakerToHandset)
                {
                        return User.DoubleTapDelayDefaultCommsValue;
                }

                return User.DoubleTapDelayDisabledCommsValue;
        }

        /// <summary>
        /// The five push-to-answer and toggle-to-answer preferences become PushToMute when the
        /// device is an SE708, ID712 or ID704. Every other preference, and any preference on
        /// another device or a null device, is returned unchanged. For example, ToggleToAnswer2 on
        /// an ID712 yields PushToMute, while on an ID808 it stays ToggleToAnswer2.
        /// </summary>
        public static HandsetPreference GetValidHandsetPreference(Device device, HandsetPreference handsetPreference)
        {
                HandsetPreference deviceHandsetPreference = handsetPreference;
                if (deviceHandsetPreference == HandsetPreference.PushToAnswer1 ||
                        deviceHandsetPreference == HandsetPreference.PushToAnswer2 ||
                        deviceHandsetPreference == HandsetPreference.ToggleToAnswer1 ||
                        deviceHandsetPreference == HandsetPreference.ToggleToAnswer2 ||
                        deviceHandsetPreference == HandsetPreference.ToggleToAnswer3)
                {
                        if (device is SE708 || device is ID712 || device is ID704)
                        {
                                // SE telephone user preferences only support push-to-mute
                                deviceHandsetPreference = HandsetPreference.PushToMute;
                        }
                }

                return deviceHandsetPreference;
        }

        public override bool Equals(object obj)
        {
                // Equality is by Id alone, matching GetHashCode, which returns the Id. A non-User
                // or null argument becomes null through the as cast and compares false in the
                // typed overload.
                return Equals(obj as User);
        }

        public bool Equals(User other)
        {
                return other != null && Id == other.Id;
        }

        public override int GetHashCode()
        {
                return Id;
        }

        protected void OnUserUpdate(string tag, string value)
        {
                // Central notifier for device-facing changes. It builds args with this user's Id,
                // the tag and the text value, and raises UserUpdate only when a handler is
                // attached, so setters can call it whether or not anyone listens. The
                // constructor's iE801 relays also land here.
                if (UserUpdate != null)
                {
                        UserUpdateEventArgs args = new UserUpdateEventArgs(Id, tag, value);
                        UserUpdate(this, args);
                }
        }

        protected void OnUserDialNumberUpdate(string tag, string value, string oldValue)
        {
                // Variant used only for dial-number changes; it also hands listeners the previous
                // value.
                if (UserUpdate != null)
                {
                        UserUpdateEventArgs args = new UserUpdateEventArgs(Id, tag, value, oldValue);
                        UserUpdate(this, args);
                }
        }

        protected void OnDefaultPBXAppUpdate(int? theOldPBXAppId, int? theNewPBXAppId)
        {
                // Raised by DefaultAppearanceEntry with the old and new entry, either of which may
                // be null, before the UI updates for the same change.
                if (DefaultPBXAppUpdate_evt != null)
                {
                        UserDefaultPBXAppUpdateEventArgs args = new UserDefaultPBXAppUpdateEventArgs(theOldPBXAppId, theNewPBXAppId, Id);
                        DefaultPBXAppUpdate_evt(this, args);
                }
        }

        protected void OnUserPrivilegesUpdate(int privilegesId)
        {
                // Each of the On…Update methods here raises one private event that callers can
                // only reach through an explicit interface event, and each does nothing when no
                // handler is attached.
                if (UserPrivilegesUpdateEvent != null)
                {
                        UserPrivilegesUpdateEventArgs args = new UserPrivilegesUpdateEventArgs(Id, privilegesId);
                        UserPrivilegesUpdateEvent(this, args);
                }
        }

        protected void OnUserPreferencesUpdate(int preferencesId)
        {
                if (UserPreferencesUpdateEvent != null)
                {
                        UserPreferencesUpdateEventArgs args = new UserPreferencesUpdateEventArgs(Id, preferencesId);
                        UserPreferencesUpdateEvent(this, args);
                }
        }

        protected void OnUserVoicemailUpdate(int? voicemailId)
        {
                if (UserVoicemailUpdateEvent != null)
                {
                        UserVoicemailUpdateEventArgs args = new UserVoicemailUpdateEventArgs(Id, voicemailId);
                        UserVoicemailUpdateEvent(this, args);
                }
        }

        protected void OnUserSpeakerPageNamingUpdate(int? speakerPageNamingId)
        {
                if (UserSpeakerPageNamingUpdateEvent != null)
                {
                        UserSpeakerPageNamingUpdateEventArgs args = new UserSpeakerPageNamingUpdateEventArgs(Id, speakerPageNamingId);
                        UserSpeakerPageNamingUpdateEvent(this, args);
                }
        }

        protected void OnUserRecordingPolicyUpdate(int policyId, UserRecordingPolicyType policyType, DeviceType deviceType)
        {
                // Carries a device type as well as the policy type, because the same Turret policy
                // type is reported for both ID808 and IDUCX.
                if (UserRecordingPolicyAssignmentEvent != null)
                {
                        UserRecordingPolicyAssignmentEventArgs args = new UserRecordingPolicyAssignmentEventArgs(Id, policyId, policyType, deviceType);
                        UserRecordingPolicyAssignmentEvent(this, args);
                }
        }

                #endregion // Publics

                #region Private Members

                /// <summary>
                /// Text values sent under UI_DBL_TAP_DELAY: one for when double tapping is enabled,
                /// and zero for when it is disabled.
                /// </summary>
                private const string DoubleTapDelayDefaultCommsValue = "200";
                private const string DoubleTapDelayDisabledCommsValue = "0";

                /// <summary>
                /// Backing rows for the guarded row properties; they are assigned only in the
                /// constructor.
                /// </summary>
                private UserDataSetType.UserRow _userData;
                private UserDataSetType.iSeriesUserRow _iSeriesUserData;
                private UserDataSetType.SipUserRow _sipUserData;
                private UserDataSetType.IntercomUserRow _intercomUserData;
                private UserDataSetType.SoftClientUserRow _softClientUserData;

                /// <summary>
                /// Caches filled lazily by the device and settings getters. The two device caches
                /// can also be replaced through their internal setters.
                /// </summary>
                private ISeatable _seatedDevice;
                private Device _seatedDeskstationDevice;
                private IDeskstationPreferences _deskstationPreferences;
                private TurretUserDeviceSettings turretUserDeviceSettings;
                private IntercomUserDeviceSettings intercomUserDeviceSettings;

                #endregion // Private members

                #region iE801 Support

        /// <summary>
        /// Inclusive range 1 to 255, enforced by CallForwardNoAnswerPeriod and quoted in
        /// InvalidCallForwardNoAnswerPeriodMessage.
        /// </summary>
        public const int kMinCallForwardNoAnswerPeriod = 1;
        public const int kMaxCallForwardNoAnswerPeriod = 255;
        public bool isLogOnException = false;

        /// <summary>
        /// Filled once in the constructor with exactly two wrappers.
        /// </summary>
        private List<iE801User> _iE801Settings;

        public iE801User GetiE801Settings(iE801ExpansionUnit iE801UnitNumber)
        {
                // Linear search over the two expansion wrappers by unit number. A unit with no
                // matching wrapper throws BadLogicException rather than returning null.
                foreach (iE801User Expansion in _iE801Settings)
                {
                        if (Expansion.iE801UnitNumber == iE801UnitNumber)
                        {
                                return Expansion;
                        }
                }
                throw new BadLogicException("iE801User settings could not be accessed");
        }

        public iE801UserParams GetiE801UserParams(iE801ExpansionUnit iE801UnitNumber)
        {
                // Builds a parameters snapshot of one expansion unit: unit number, row version,
                // both latching flags and both button labels. It throws the same BadLogicException
                // when the unit is missing.
                iE801User Device = GetiE801Settings(iE801UnitNumber);
                return new iE801UserParams( Device.iE801UnitNumber,
                                            Device.RowVersion, 
                                            Device.Group1ButtonLatchingEnabled, 
                                            Device.Group2ButtonLatchingEnabled,
                                            Device.Group1ButtonLabel, 
                                            Device.Group2ButtonLabel);
        }
        

        public static string InvalidCallForwardNoAnswerPeriodMessage
        {
                get
                {
                        // Formats the BadCallForwardNoAnswerPeriod resource with 1 and 255 on each
                        // read.
                        return string.Format(Resources.BadCallForwardNoAnswerPeriod,
                                                                kMinCallForwardNoAnswerPeriod,
                                                                kMaxCallForwardNoAnswerPeriod);
                }
        }

        [CommsElement("CALL_WAIT")]
        [DataColumnAttribute(typeof(iSeriesUserDataTableType), nameof(iSeriesUserDataTableType.CallWaitingAlertModeColumn))]
        public eCallWaitingAlertMode CallWaitingMode
        {
                get
                {
                        return (eCallWaitingAlertMode)this.iSeriesUserData.CallWaitingAlertMode;
                }
                set
                {
                        // Stored as the enum's integer in the iSeries row and sent under CALL_WAIT
                        // as its CommsValueAttribute string.
                        if (this.CallWaitingMode != value)
                        {
                                this.iSeriesUserData.CallWaitingAlertMode = (int)value;
                                OnUserUpdate("CALL_WAIT", CommsValueAttribute.GetString(value));
                        }
                }
        }

                [CommsElement("HANDSET_MODE")]
                [DataColumnAttribute(typeof(iSeriesUserDataTableType), nameof(iSeriesUserDataTableType.CBMicModeColumn))]
                public HandsetMode CBMicrophonePreference
        {
                get
                {
                        return (HandsetMode)this.iSeriesUserData.CBMicMode;
                }

                set
                {
                        if (this.CBMicrophonePreference != value)
                        {
                                // Rejects any value other than Off whose numeric value is below
                                // On; Off, and anything at or above On, is accepted. The check
                                // runs only on an actual change.
                                if (value != HandsetMode.Off && value < HandsetMode.On)
                                {
                                        throw new System.ArgumentException("Invalid CBMicrophonePreference value");
                                }

                                this.iSeriesUserData.CBMicMode = (int)value;

                                // The new mode is always stored, but HANDSET_MODE is sent only
                                // when the seated deskstation device provides a handset and that
                                // handset is a CB microphone handset. The other three handset
                                // preferences follow the same pattern for their own handset type,
                                // so only the preference matching the fitted handset produces a
                                // HANDSET_MODE update.
                                IHandsetProvider HandsetCB = this.SeatedDeskstationDevice as IHandsetProvider;

                                if (HandsetCB != null && HandsetCB.HandsetType == HandsetType.CBMicrophoneHandset)
                                {
                                        OnUserUpdate("HANDSET_MODE", CommsValueAttribute.GetString(value));
                                }
                        }
                }
        }

                [CommsElement("HANDSET_MODE")]
                [DataColumnAttribute(typeof(iSeriesUserDataTableType), nameof(iSeriesUserDataTableType.OnOffSwitchModeColumn))]
        public HandsetMode OnOffSwitchPreference
        {
                get
                {
                        return (HandsetMode)this.iSeriesUserData.OnOffSwitchMode;
                }

                set
                {
                        if (this.OnOffSwitchPreference != value)
                        {
                                // Only Off and On are allowed for the on/off switch handset;
                                // anything else throws before the row is touched.
                                if (value != HandsetMode.Off && value != HandsetMode.On)
                                {
                                        throw new System.ArgumentException("Invalid OnOffSwitchPreference value");
                                }

                                this.iSeriesUserData.OnOffSwitchMode = (int)value;

                                IHandsetProvider HandsetSW = this.SeatedDeskstationDevice as IHandsetProvider;

                                if (HandsetSW != null && HandsetSW.HandsetType == HandsetType.OnOffSwitchHandset)
                                {
                                        OnUserUpdate("HANDSET_MODE", CommsValueAttribute.GetString(value));
                                }
                        }
                }
        }

                [CommsElement("HANDSET_MODE")]
                [DataColumnAttribute(typeof(iSeriesUserDataTableType), nameof(iSeriesUserDataTableType.PushButtonModeColumn))]
                public HandsetMode PushButtonPreference
        {
                get
                {
                        return (HandsetMode)this.iSeriesUserData.PushButtonMode;
                }

                set
                {
                        if( this.PushButtonPreference != value )
                        {
                                // Only Off, PushToMute and PushToTalk pass; anything else throws
                                // before the row is touched.
                                switch( value )
                                {
                                case HandsetMode.Off:
                                case HandsetMode.PushToMute:
                                case HandsetMode.PushToTalk:
                                        break;

                                default:
                                        throw new System.ArgumentException("Invalid PushButtonPreference value");
                                }
                                this.iSeriesUserData.PushButtonMode = (int)value;

                                IHandsetProvider HandsetPB = this.SeatedDeskstationDevice as IHandsetProvider;

                                if (HandsetPB != null && HandsetPB.HandsetType == HandsetType.PushButtonHandset)
                                {
                                        OnUserUpdate("HANDSET_MODE", CommsValueAttribute.GetString (value));
                                }
                        }
                }
        }

                [CommsElement("HANDSET_MODE")]
                [DataColumnAttribute(typeof(iSeriesUserDataTableType), nameof(iSeriesUserDataTableType.HeadsetModeColumn))]
                public HandsetMode HeadsetPreference
        {
                get
                {
                        return (HandsetMode)this.iSeriesUserData.HeadsetMode;
                }

                set
                {
                        if( this.HeadsetPreference != value )
                        {
                                // Only Off and PushToMute are valid for a headset.
                                switch( value )
                                {
                                case HandsetMode.Off:
                                case HandsetMode.PushToMute: 
                                        break;

                                default: 
                                        throw new System.ArgumentException("Invalid HeadsetPreference value");
                                }

                                this.iSeriesUserData.HeadsetMode = (int)value;

                                IHandsetProvider HandsetPB = this.SeatedDeskstationDevice as IHandsetProvider;

                                if (HandsetPB != null && HandsetPB.HandsetType==HandsetType.Headset)
                                {
                                        OnUserUpdate("HANDSET_MODE", CommsValueAttribute.GetString(value));
                                }
                        }
                }
        }


                [CommsElement("USER_ID")]
                [DataColumnAttribute(typeof(iSeriesUserDataTableType), nameof(iSeriesUserDataTableType.LogonIdColumn))]
                public string LogonId
        {
                get
                {
                        if (NoLogonId)
                        {
                                return string.Empty;
                        }
                        return iSeriesUserData.LogonId;
                }
                set
                {
                        // Clearing with null or empty also drops the stored PIN, since a PIN is
                        // not allowed without an ID. Only USER_ID is announced, with an empty
                        // string; nothing is sent for the PIN. Clearing a user who has no ID does
                        // nothing.
                        if (string.IsNullOrEmpty(value))
                        {
                                if (HasLogonId)
                                {
                                        iSeriesUserData.SetLogonIdNull();

                                        OnUserUpdate("USER_ID", string.Empty);

                                        iSeriesUserData.SetLogonPINNull();
                                }
                        }
                        else if (LogonId != value)
                        {
                                // A new ID must pass CheckValidLogonId before it is stored and
                                // announced under USER_ID.
                                CheckValidLogonId(value);

                                iSeriesUserData.LogonId = value;

                                OnUserUpdate("USER_ID", value);
                        }
                }
        }


                [CommsElement("USER_PIN")]
                [DataColumnAttribute(typeof(iSeriesUserDataTableType), nameof(iSeriesUserDataTableType.LogonPINColumn))]
                public string LogonPin
        {
                set
                {
                        // The ID check comes first, so setting a PIN on a user with no logon ID
                        // throws UserLogonPinWithoutLogonIdException even for a badly formed PIN.
                        // The format check then runs on every set, even when the PIN is unchanged.
                        // The PIN is stored and sent as given, and compared with
                        // NonEncryptedLogonPin to skip no-op writes.
                        CheckSettingLogonPinWithoutLogonId();
                        CheckValidPin(value);

                        if (NonEncryptedLogonPin != value)
                        {
                                iSeriesUserData.LogonPIN = value;
                                OnUserUpdate("USER_PIN", value);
                        }
                }
        }


                #region Private Members


        public string NonEncryptedLogonPin
        {
                get
                {
                        // Returns the stored PIN text, or empty when the column is null.
                        if (NoLogonPin)
                        {
                                return string.Empty;
                        }
                        return iSeriesUserData.LogonPIN;
                }
        }

        private bool NoLogonId
        {
                get
                {
                        return iSeriesUserData.IsLogonIdNull();
                }
        }

        private bool NoLogonPin
        {
                get
                {
                        return iSeriesUserData.IsLogonPINNull();
                }
        }
        public bool HasLogonId
        {
                get
                {
                        return !(NoLogonId);
                }
        }

        private static void CheckValidLogonId(string logonId)
        {
                // The pattern is not anchored, so it passes any string that contains four
                // consecutive digits. "1234", "12345" and "ab1234" pass; "12a34" and null throw
                // UserLogonIdInvalidException.
                if (logonId == null || !Regex.IsMatch(logonId, @"\d{4}"))
                {
                        throw new UserLogonIdInvalidException();
                }
        }

        public static void CheckValidPin(string pin)
        {
                // Uses the same unanchored four-digit test as CheckValidLogonId. "0042" passes;
                // "42" or null throws UserLogonPinInvalidException.
                if (pin == null || !Regex.IsMatch(pin, @"\d{4}"))
                {
                        throw new UserLogonPinInvalidException();
                }
        }
        private void CheckSettingLogonPinWithoutLogonId()
        {
                // Precondition for LogonPin: a logon ID must already be stored.
                if (NoLogonId)
                {
                        throw new UserLogonPinWithoutLogonIdException();
                }
        }

                #endregion //Private Members


                #endregion // iE801 Support

                #region SIP Support

                [CommsElement("UI_DIRECTORY_VIEW")]
        public ViewMode DirectoryView
        {
                get
                {
                        return (ViewMode)this.SipUserData.DirectoryViewMode;
                }
                set
                {
                        // The SIP view, forwarding and alert settings from here share one pattern:
                        // compare, store the enum as an integer or the flag as it is, then send
                        // one update whose tag matches the CommsElement attribute.
                        if (this.DirectoryView != value)
                        {
                                this.SipUserData.DirectoryViewMode = (int)value;
                                OnUserUpdate("UI_DIRECTORY_VIEW", CommsValueAttribute.GetString(value));
                        }
                }
        }

                [CommsElement("UI_CALL_REG_VIEW")]
                public ViewMode CallRegisterView
        {
                get
                {
                        return (ViewMode)this.SipUserData.CallRegisterViewMode;
                }
                set
                {
                        if (this.CallRegisterView != value)
                        {
                                this.SipUserData.CallRegisterViewMode = (int)value;
                                OnUserUpdate("UI_CALL_REG_VIEW", CommsValueAttribute.GetString(value));
                        }
                }
        }

                [CommsElement("UI_SHOW_APPEARANCE_NUMBER")]
                public AppearanceMode AppearanceNumberMode
        {
                get
                {
                        return (AppearanceMode)this.SipUserData.ShowAppearanceNumberMode;
                }
                set
                {
                        if (this.AppearanceNumberMode != value)
                        {
                                this.SipUserData.ShowAppearanceNumberMode = (int)value;
                                OnUserUpdate("UI_SHOW_APPEARANCE_NUMBER", CommsValueAttribute.GetString(value));
                        }
                }
        }

                [CommsElement("UI_SHOW_TEMP_MUTE")]
                public bool TempMuteMode
        {
                get
                {
                        return this.SipUserData.ShowTemporaryMuteMode;
                }
                set
                {
                        if (this.TempMuteMode != value)
                        {
                                this.SipUserData.ShowTemporaryMuteMode = value;
                                // Flags in this block are sent through TrueFalseBool's explicit
                                // string conversion. The recording-tone and turret flags further
                                // down use OnOffBool, so the two groups can use different wording.
                                OnUserUpdate("UI_SHOW_TEMP_MUTE", (string)(TrueFalseBool)value);
                        }
                }
        }

                [CommsElement("UI_CALL_FORWARD_ADDRESS")]
                [DataColumnAttribute(typeof(UserDataSetType.SipUserDataTable), nameof(UserDataSetType.SipUserDataTable.CallForwardAddressColumn))]
                public string CallForwardAddress
        {
                get
                {
                        if (this.SipUserData.IsCallForwardAddressNull())
                        {
                                return String.Empty;
                        }
                        else
                        {
                                return this.SipUserData.CallForwardAddress;
                        }
                }
                set
                {
                        if (this.CallForwardAddress != value)
                        {
                                // An empty string clears the column, and both branches send the
                                // value as given, so clearing sends an empty string. The length
                                // test needs a non-null value, so clear with an empty string.
                                if (value.Length == 0)
                                {
                                        this.SipUserData.SetCallForwardAddressNull();

                                        OnUserUpdate("UI_CALL_FORWARD_ADDRESS", value);
                                }
                                else
                                {
                                        this.SipUserData.CallForwardAddress = value;

                                        OnUserUpdate("UI_CALL_FORWARD_ADDRESS", value);
                                }
                        }
                }
        }

                [CommsElement("UI_ALWAYS_CALL_FORWARD")]
                public bool CallForwardAlways
        {
                get
                {
                        return this.SipUserData.CallForwardAlways;
                }
                set
                {
                        if (this.CallForwardAlways != value)
                        {
                                this.SipUserData.CallForwardAlways = value;
                                OnUserUpdate("UI_ALWAYS_CALL_FORWARD", (string)(TrueFalseBool)value);
                        }
                }
        }

                [CommsElement("UI_COMPLIANT_CALL_FORWARD")]
                public bool CompliantCallForward
        {
                get
                {
                        return this.SipUserData.CompliantCallForward;
                }
                set
                {
                        if (this.CompliantCallForward != value)
                        {
                                this.SipUserData.CompliantCallForward = value;
                                OnUserUpdate("UI_COMPLIANT_CALL_FORWARD", (string)(TrueFalseBool)value);
                        }
                }
        }

                [CommsElement("UI_CALL_FORWARD_ON_NO_ANSWER")]
                public bool CallForwardOnNoAnswer
        {
                get
                {
                        return this.SipUserData.CallForwardNoAnswer;
                }
                set
                {
                        if (this.CallForwardOnNoAnswer != value)
                        {
                                this.SipUserData.CallForwardNoAnswer = value;
                                // Two updates are raised: the flag first, then the current period
                                // unchanged as decimal text, for example "20" when the period is
                                // 20.
                                OnUserUpdate("UI_CALL_FORWARD_ON_NO_ANSWER", (string)(TrueFalseBool)value);

                                // hack alert - in a DB there is no cmds rtr to publish the value so 
                                // publish as a result of getting this value with a similar value - the forwarding is only as
                                // active as the no anwser setting so it is true that they are the same thing and we
                                // can mkae the changed setting become live.

                                OnUserUpdate("UI_CALL_FORWARD_NO_ANSWER_PERIOD", this.CallForwardNoAnswerPeriod.ToString());
                        }
                }
        }

                [CommsElement("UI_CALL_FORWARD_NO_ANSWER_PERIOD")]
                public int CallForwardNoAnswerPeriod
        {
                get
                {
                        return this.SipUserData.CallForwardNoAnswerPeriod;
                }
                set
                {
                        if (this.CallForwardNoAnswerPeriod != value)
                        {
                                // Range 1 to 255 inclusive, checked only when the value differs
                                // from the stored one. 0 or 256 throws ArgumentException with the
                                // formatted message.
                                if (value < kMinCallForwardNoAnswerPeriod || value > kMaxCallForwardNoAnswerPeriod)
                                {
                                        throw new ArgumentException(InvalidCallForwardNoAnswerPeriodMessage);
                                }

                                this.SipUserData.CallForwardNoAnswerPeriod = value;
                                OnUserUpdate("UI_CALL_FORWARD_NO_ANSWER_PERIOD", value.ToString());
                        }
                }
        }

                [CommsElement("UI_CALL_FORWARD_ON_BUSY")]
                public bool CallForwardOnBusy
        {
                get
                {
                        return this.SipUserData.CallForwardBusy;
                }
                set
                {
                        if (this.CallForwardOnBusy != value)
                        {
                                this.SipUserData.CallForwardBusy = value;
                                OnUserUpdate("UI_CALL_FORWARD_ON_BUSY", (string)(TrueFalseBool)value);
                        }
                }
        }

                [CommsElement("UI_ALERT_OVERRIDE_MODE")]
                public AlertOverrideMode AlertOverride
        {
                get
                {
                        return (AlertOverrideMode)this.SipUserData.AlertOverrideMode;
                }
                set
                {
                        if (this.AlertOverride != value)
                        {
                                this.SipUserData.AlertOverrideMode = (int)value;
                                OnUserUpdate("UI_ALERT_OVERRIDE_MODE", CommsValueAttribute.GetString(value));
                        }
                }
        }

                [CommsElement("UI_ALERT_RING_DISPLAYED_PAGE")]
                public bool AlertOnDisplayedPage
        {
                get
                {
                        return this.SipUserData.AlertRingDisplayedPage;
                }
                set
                {
                        if (this.AlertOnDisplayedPage != value)
                        {
                                this.SipUserData.AlertRingDisplayedPage = value;
                                OnUserUpdate("UI_ALERT_RING_DISPLAYED_PAGE", (string)(TrueFalseBool)value);
                        }
                }
        }

                [CommsElement("UI_ALERT_RING_ON_BUSY")]
                public bool AlertOnBusy
        {
                get
                {
                        return this.SipUserData.AlertRingBusy;
                }
                set
                {
                        if (this.AlertOnBusy != value)
                        {
                                this.SipUserData.AlertRingBusy = value;
                                OnUserUpdate("UI_ALERT_RING_ON_BUSY", (string)(TrueFalseBool)value);
                        }
                }
        }

                [CommsElement("UI_DEFAULT_ALERT_PROFILE")]
                public int DefaultAlertProfile
        {
                get
                {
                        return this.SipUserData.DefaultAlertProfile;
                }

                set
                {
                        if (this.DefaultAlertProfile != value)
                        {
                                this.SipUserData.DefaultAlertProfile = value;
                                // The profile number is sent as decimal text; no range is checked
                                // here.
                                OnUserUpdate("UI_DEFAULT_ALERT_PROFILE", value.ToString());
                        }
                }
        }

                [CommsElement("UI_AUTO_HANDSET_MUTE")]
                public bool AutoMuteHandset
        {
                get
                {
                        return this.SipUserData.AutoMuteHandsetMode;
                }
                set
                {
                        if (this.AutoMuteHandset != value)
                        {
                                this.SipUserData.AutoMuteHandsetMode = value;
                                OnUserUpdate("UI_AUTO_HANDSET_MUTE", (string)(TrueFalseBool)value);
                        }
                }
        }


        /// <summary>
        /// Public device-update event. It is raised by OnUserUpdate and OnUserDialNumberUpdate,
        /// including the relays from the iE801 wrappers.
        /// </summary>
        public event EventHandler<UserUpdateEventArgs> UserUpdate;


        public event EventHandler<UserDefaultPBXAppUpdateEventArgs> DefaultPBXAppUpdate_evt;

                /// <summary>
                /// Private backing events for the explicit interface events below. The interface
                /// add and remove accessors forward handlers here, and the On… methods raise these
                /// fields directly, so subscribing requires a reference typed as the interface.
                /// </summary>
                private event EventHandler<UserPrivilegesUpdateEventArgs> UserPrivilegesUpdateEvent;
        event EventHandler<UserPrivilegesUpdateEventArgs> IUserPrivilegesUpdater.UserPrivilegesUpdate
        {
                add
                {
                        UserPrivilegesUpdateEvent += value;
                }
                remove
                {
                        UserPrivilegesUpdateEvent -= value;
                }
        }

                    private event EventHandler<UserPreferencesUpdateEventArgs> UserPreferencesUpdateEvent;
        event EventHandler<UserPreferencesUpdateEventArgs> IUserPreferencesUpdater.UserPreferencesUpdate
        {
                add
                {
                        UserPreferencesUpdateEvent += value;
                }
                remove
                {
                        UserPreferencesUpdateEvent -= value;
                }
        }

                        private event EventHandler<UserVoicemailUpdateEventArgs> UserVoicemailUpdateEvent;
        event EventHandler<UserVoicemailUpdateEventArgs> IUserVoicemailUpdater.UserVoicemailUpdate
        {
                add
                {
                        UserVoicemailUpdateEvent += value;
                }
                remove
                {
                        UserVoicemailUpdateEvent -= value;
                }
        }

                        private event EventHandler<UserSpeakerPageNamingUpdateEventArgs> UserSpeakerPageNamingUpdateEvent;
        event EventHandler<UserSpeakerPageNamingUpdateEventArgs> IUserSpeakerPageNamingUpdater.UserSpeakerPageNamingUpdate
        {
                add
                {
                        UserSpeakerPageNamingUpdateEvent += value;
                }
                remove
                {
                        UserSpeakerPageNamingUpdateEvent -= value;
                }
        }

                    private event EventHandler<UserRecordingPolicyAssignmentEventArgs> UserRecordingPolicyAssignmentEvent;
        event EventHandler<UserRecordingPolicyAssignmentEventArgs> IUserRecordingPolicyUpdater.UserRecordingPolicyAssignment
        {
                add
                {
                        UserRecordingPolicyAssignmentEvent += value;
                }
                remove
                {
                        UserRecordingPolicyAssignmentEvent -= value;
                }
        }


                public int? DefaultAppearanceEntry
        {
                get
                {
                        if(SipUserData.IsDefaultAppearanceEntryNull())
                        {
                                return null;
                        }
                        return SipUserData.DefaultAppearanceEntry;
                }

                set
                {
                        // On any real change, the old value is captured first, the row is written,
                        // the PBX-app event gets the old and new values, and then the UI gets
                        // directory "LINE" and the entry. Clearing sends entry "0"; setting 14
                        // sends "14".
                        if(DefaultAppearanceEntry != value)
                        {
                                if(value == null)
                                {
                                        int? TempOldValue = DefaultAppearanceEntry;
                                        SipUserData.SetDefaultAppearanceEntryNull();
                                        OnDefaultPBXAppUpdate(TempOldValue, value);
                                        OnUserUpdate("UI_DEFAULT_APPEARANCE_DIRECTORY", "LINE");
                                        OnUserUpdate("UI_DEFAULT_APPEARANCE_ENTRY", "0");
                                }
                                else
                                {
                                        int? TempOldValue = DefaultAppearanceEntry;
                                        SipUserData.DefaultAppearanceEntry = (int)value;
                                        OnDefaultPBXAppUpdate(TempOldValue, value);

                                        OnUserUpdate("UI_DEFAULT_APPEARANCE_DIRECTORY", "LINE");
                                        OnUserUpdate("UI_DEFAULT_APPEARANCE_ENTRY", value.ToString());
                                }
                        }
                }
        }

                [ApiProperty(DataAccessNavigationProperty = "SipUser", DataAccessProperty = "Guid",
                                        Name = "DefaultAppearanceGuid",
                                        ModelName = "DefaultAppearance")]
        public Guid? DefaultAppearanceGuid
        {
                get;
        }

                [CommsElement("UI_KEY_PRESS_TONES")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.KeyPressTonesColumn))]
                [ApiProperty(ModelName = "Turret",
                                        DataAccessNavigationProperty = "SipUser", DataAccessProperty = "KeyPressTones")]
                public bool KeyPressTones
        {
                get 
                {
                        return this.SipUserData.KeyPressTones;
                }
                set 
                {
                        if (this.KeyPressTones != value)
                        {
                                this.SipUserData.KeyPressTones = value;
                                this.OnUserUpdate("UI_KEY_PRESS_TONES", (string)(TrueFalseBool)value);
                        }
                }
        }

                [CommsElement("UI_RECORDING_WARNING_TONE")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.RecordingWarningToneColumn))]
                [ApiProperty(ModelName = "UserRecording",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "RecordingWarningTone")]
                public bool RecordingWarningTone
        {
                get 
                {
                        return this.SipUserData.RecordingWarningTone;
                }
                set 
                {
                        if (this.RecordingWarningTone != value)
                        {
                                this.SipUserData.RecordingWarningTone = value;
                                // Each recording-tone flag in this group is sent with the
                                // OnOffBool string conversion under its own UI_RECORDING tag.
                                this.OnUserUpdate("UI_RECORDING_WARNING_TONE", (string)(OnOffBool)value);
                        }
                }
        }

                [CommsElement("UI_RECORDING_TONE_TELE")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.RecordingToneTelephoneCallsColumn))]
                [ApiProperty(Name = "RecordingToneTelephonyCalls",
                                         ModelName = "UserRecording",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "RecordingToneTelephoneCalls")]
                public bool RecordingToneTelephoneCalls
        {
                get 
                {
                        return this.SipUserData.RecordingToneTelephoneCalls;
                }
                set 
                {
                        if (this.RecordingToneTelephoneCalls != value)
                        {
                                this.SipUserData.RecordingToneTelephoneCalls = value;
                                this.OnUserUpdate("UI_RECORDING_TONE_TELE", (string)(OnOffBool)value);
                        }
                }
        }

                [CommsElement("UI_RECORDING_TONE_ARD")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.RecordingToneARDColumn))]
                [ApiProperty(ModelName = "UserRecording",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "RecordingToneArd")]
                public bool RecordingToneARD
        {
                get 
                {
                        return this.SipUserData.RecordingToneARD;
                }
                set 
                {
                        if (this.RecordingToneARD != value)
                        {
                                this.SipUserData.RecordingToneARD = value;
                                this.OnUserUpdate("UI_RECORDING_TONE_ARD", (string)(OnOffBool)value);
                        }
                }
        }

                [CommsElement("UI_RECORDING_TONE_MRD")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.RecordingToneMRDColumn))]
                [ApiProperty(ModelName = "UserRecording",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "RecordingToneMrd")]
                public bool RecordingToneMRD
        {
                get 
                {
                        return this.SipUserData.RecordingToneMRD;
                }
                set 
                {
                        if (this.RecordingToneMRD != value)
                        {
                                this.SipUserData.RecordingToneMRD = value;
                                this.OnUserUpdate("UI_RECORDING_TONE_MRD", (string)(OnOffBool)value);
                        }
                }
        }

                [CommsElement("UI_RECORDING_TONE_HOOT")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.RecordingToneHootColumn))]
                [ApiProperty(ModelName = "UserRecording",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "RecordingToneHoot")]
                public bool RecordingToneHoot
        {
                get 
                {
                        return this.SipUserData.RecordingToneHoot;
                }
                set 
                {
                        if (this.RecordingToneHoot != value)
                        {
                                this.SipUserData.RecordingToneHoot = value;
                                this.OnUserUpdate("UI_RECORDING_TONE_HOOT", (string)(OnOffBool)value);
                        }
                }
        }

                [CommsElement("UI_TRANSMIT_GAIN_OFFSET")]
                public int TransmitGainOffset
        {
                get 
                {
                        return this.SipUserData.TransmitGainOffset;
                }
                set 
                {
                        if (this.TransmitGainOffset != value)
                        {
                                this.SipUserData.TransmitGainOffset = value;
                                // Sent as decimal text, which may be negative; no range is
                                // enforced here.
                                this.OnUserUpdate("UI_TRANSMIT_GAIN_OFFSET", value.ToString());
                        }
                }
        }

                [CommsElement("UI_AUTO_SPEAKER_ANNOUNCE_TONE")]
                public bool AutoAnswerSpeakerTone
        {
                get 
                {
                        return this.SipUserData.AutoAnswerSpeakerTone;
                }
                set 
                {
                        if (this.AutoAnswerSpeakerTone != value)
                        {
                                this.SipUserData.AutoAnswerSpeakerTone = value;
                                this.OnUserUpdate("UI_AUTO_SPEAKER_ANNOUNCE_TONE", (string)(OnOffBool)value);
                        }
                }
        }

                [CommsElement("UI_LATCHING")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.LatchingTypeColumn))]
                [ApiProperty(ModelName = "UserGeneral",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "LatchingType")]
                public LatchingType LatchingType
        {
                get 
                {
                        return (LatchingType)this.SipUserData.LatchingType;
                }
                set 
                {
                        if (this.LatchingType != value)
                        {
                                this.SipUserData.LatchingType = (int)value;
                                this.OnUserUpdate("UI_LATCHING", CommsValueAttribute.GetString(value));
                        }
                }
        }

                [CommsElement("UI_MOVE_TO_IDLE_HANDSET")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.MoveToIdleHandsetColumn))]
                [ApiProperty(ModelName = "Turret",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "MoveToIdleHandset")]
                public MoveToIdleHandset MoveToIdleHandset
        {
                get 
                {
                        return (MoveToIdleHandset)this.SipUserData.MoveToIdleHandset;
                }
                set 
                {
                        if (this.MoveToIdleHandset != value)
                        {
                                this.SipUserData.MoveToIdleHandset = (int)value;
                                this.OnUserUpdate("UI_MOVE_TO_IDLE_HANDSET", CommsValueAttribute.GetString(value));
                        }
                }
        }

                [CommsElement("UI_ANSWER_ON_IDLE_HANDSET")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.AnswerOnIdleHandsetColumn))]
                [ApiProperty(ModelName = "Turret",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "AnswerOnIdleHandset")]
                public AnswerOnIdleHandset AnswerOnIdleHandset
        {
                get 
                {
                        return (AnswerOnIdleHandset)Convert.ToInt32(this.SipUserData.AnswerOnIdleHandset);
                }
                set 
                {
                        if (this.AnswerOnIdleHandset != value)
                        {
                                // The enum is stored in a boolean column. Convert.ToBoolean maps
                                // any nonzero member to true and zero to false, and the getter
                                // maps back with Convert.ToInt32, giving 0 or 1. A member with
                                // underlying value 2 would be stored as true and read back as 1.
                                bool newValue = Convert.ToBoolean(value);
                                this.SipUserData.AnswerOnIdleHandset = newValue;
                                this.OnUserUpdate("UI_ANSWER_ON_IDLE_HANDSET", (string)(OnOffBool)newValue);
                        }
                }
        }

                public int SpeakerPage
        {
                get
                {
                        return this.SipUserData.SpeakerPage;
                }
                set
                {
                        if (this.SpeakerPage != value)
                        {
                                // Stored only; no update event is raised.
                                this.SipUserData.SpeakerPage = value;
                        }
                }
        }

                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.DoubleTapSpeakerToHandsetColumn))]
                [ApiProperty(ModelName = "Turret",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "DoubleTapSpeakerToHandset")]
                public bool DoubleTapSpeakerToHandset
        {
                get
                {
                        return SipUserData.DoubleTapSpeakerToHandset;
                }

                set
                {
                        if (DoubleTapSpeakerToHandset != value)
                        {
                                // The flag itself is not sent. The update carries the delay from
                                // GetCommsValueForDoubleTapDelay under UI_DBL_TAP_DELAY: "200"
                                // when enabled and "0" when disabled.
                                SipUserData.DoubleTapSpeakerToHandset = value;

                                // send comms update
                                OnUserUpdate("UI_DBL_TAP_DELAY",
                                                        GetCommsValueForDoubleTapDelay(value));
                        }
                }
        }

                [CommsElement("UI_AUTO_HIDE_MENU")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.AutoHideMenuColumn))]
                [ApiProperty(ModelName = "Turret",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "AutoHideMenu")]
                public bool AutoHideMenu
        {
                get
                {
                        return this.SipUserData.AutoHideMenu;
                }
                set
                {
                        if (this.AutoHideMenu != value)
                        {
                                this.SipUserData.AutoHideMenu = value;

                                // send comms update
                                this.OnUserUpdate("UI_AUTO_HIDE_MENU", (string)(OnOffBool)value);
                        }
                }
        }

                [CommsElement("UI_AUTO_HOLD_MODE")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.AutoHoldClearModeColumn))]
                [ApiProperty(ModelName = "Turret",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "AutoHoldClearMode")]
                public AutoHoldClearMode AutoHoldClearMode
        {
                get
                {
                        return (AutoHoldClearMode)this.SipUserData.AutoHoldClearMode;
                }
                set
                {
                        if (this.AutoHoldClearMode != value)
                        {
                                this.SipUserData.AutoHoldClearMode = (int)value;
                                this.OnUserUpdate("UI_AUTO_HOLD_MODE", CommsValueAttribute.GetString(value));
                        }
                }
        }

        public bool GroupMemberMuting
        {
                get
                {
                        return this.SipUserData.GroupMemberMuting;
                }
                set
                {
                        // Stored without any update event.
                        if (this.GroupMemberMuting != value)
                        {
                                this.SipUserData.GroupMemberMuting = value;
                        }
                }
        }

                [CommsElement("UI_GROUP_TALK_IGNORE_HANDSET_STATUS")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.GroupTalkIgnoreHandsetColumn))]
                public bool GroupTalkIgnoreHandset
        {
                get
                {
                        return this.SipUserData.GroupTalkIgnoreHandset;
                }
                set
                {
                        // Carries a CommsElement tag, but the setter raises no update.
                        if (this.GroupTalkIgnoreHandset != value)
                        {
                                this.SipUserData.GroupTalkIgnoreHandset = value;
                        }
                }
        }

                [CommsElement("UI_DO_NOT_DISTURB")]
                public bool DoNotDisturb
        {
                get
                {
                        return this.SipUserData.DoNotDisturb;
                }
                set
                {
                        if (this.DoNotDisturb != value)
                        {
                                this.SipUserData.DoNotDisturb = value;

                                this.OnUserUpdate("UI_DO_NOT_DISTURB", (string)(OnOffBool)value);
                        }
                }
        }

                [CommsElement("UI_LOUD_LISTEN")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.LoudListenColumn))]
                [ApiProperty(ModelName = "Turret",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "LoudListen")]
                public bool LoudListen
        {
                get
                {
                        return this.SipUserData.LoudListen;
                }
                set
                {
                        if (this.LoudListen != value)
                        {
                                this.SipUserData.LoudListen = value;

                                // send comms update
                                this.OnUserUpdate("UI_LOUD_LISTEN", (string)(OnOffBool)value);
                        }
                }
        }

                [CommsElement("UI_HANDSET_PRIVACY_DEFAULT")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.HandsetPrivacyDefaultColumn))]
                [ApiProperty(ModelName = "Turret")]
                public HandsetPrivacyDefault HandsetPrivacyDefault
        {
                get
                {
                        return (HandsetPrivacyDefault)Convert.ToInt32(this.SipUserData.HandsetPrivacyDefault);
                }
                set
                {
                        if (this.HandsetPrivacyDefault != value)
                        {
                                // Uses the same enum-to-boolean round trip as AnswerOnIdleHandset.
                                bool newValue = Convert.ToBoolean(value);
                                this.SipUserData.HandsetPrivacyDefault = newValue;
                                this.OnUserUpdate("UI_HANDSET_PRIVACY_DEFAULT", (string)(OnOffBool)newValue);
                        }
                }
        }

                [CommsElement("UI_INTERCOM_AUDIO_DEVICE")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.IntercomAudioDeviceColumn))]
                [ApiProperty(ModelName = "Turret",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "IntercomAudioDevice")]
                public Id808IntercomAudioDevice IntercomAudioDevice
        {
                get
                {
                        return (Id808IntercomAudioDevice)this.SipUserData.IntercomAudioDevice;
                }
                set
                {
                        if (this.IntercomAudioDevice != value)
                        {
                                this.SipUserData.IntercomAudioDevice = (int)value;
                                this.OnUserUpdate("UI_INTERCOM_AUDIO_DEVICE", CommsValueAttribute.GetString(value));
                        }
                }
        }

        public DefaultHandset DefaultHandset
        {
                get
                {
                        return (DefaultHandset)this.SipUserData.DefaultHandset;
                }
                set
                {
                        // Stored as an integer only; no update event.
                        if (this.DefaultHandset != value)
                        {
                                this.SipUserData.DefaultHandset = (int)value;
                        }
                }
        }

                [CommsElement("UI_QUIET_OFFICE_MODE")]
                [ApiProperty(ModelName = "UserGeneral",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "QuietOfficeMode")]
                public bool QuietOfficeMode
        {
                get
                {
                        return this.SipUserData.QuietOfficeMode;
                }
                set
                {
                        if (this.QuietOfficeMode != value)
                        {
                                this.SipUserData.QuietOfficeMode = value;

                                // send comms update
                                this.OnUserUpdate("UI_QUIET_OFFICE_MODE", (string)(OnOffBool)value);
                        }
                }
        }

                [CommsElement("UI_QUIET_OFFICE_DEVICE")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.QuietOfficeDeviceColumn))]
                [ApiProperty(ModelName = "UserGeneral",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "QuietOfficeDevice")]
                public QuietOfficeDevice QuietOfficeDevice
        {
                get
                {
                        // Reads as Disabled whenever QuietOfficeMode is off, whatever device is
                        // stored. The stored device therefore survives switching the mode off and
                        // shows again once the mode is back on.
                        if (!this.QuietOfficeMode)
                        {
                                return Velrarix.CMS.BusinessModel.QuietOfficeDevice.Disabled;
                        }

                        return (QuietOfficeDevice)this.SipUserData.QuietOfficeDevice;
                }
                set
                {
                        if (this.QuietOfficeDevice != value)
                        {
                                // Setting the device also drives the mode: any nonzero device
                                // turns QuietOfficeMode on and zero turns it off, each raising
                                // UI_QUIET_OFFICE_MODE through that property. For Disabled, only
                                // the mode changes; the device column and UI_QUIET_OFFICE_DEVICE
                                // are left alone.
                                this.QuietOfficeMode = (int)value != 0;

                                if (value != QuietOfficeDevice.Disabled)
                                {
                                        this.SipUserData.QuietOfficeDevice = (int)value;

                                        // send comms update
                                        this.OnUserUpdate("UI_QUIET_OFFICE_DEVICE", CommsValueAttribute.GetString(value));
                                }
                        }
                }
        }

                [CommsElement("UI_MISSED_CALLS_SINCE_VIEWED")]
                [DataColumnAttribute(typeof(SipUserDataTableType), nameof(SipUserDataTableType.UnreadMissedCallsColumn))]
                public bool UnreadMissedCalls
        {
                get
                {
                        return this.SipUserData.UnreadMissedCalls;
                }
                set
                {
                        // Stored without any update event.
                        if (this.UnreadMissedCalls != value)
                        {
                                this.SipUserData.UnreadMissedCalls = value;
                        }
                }
        }

                [CommsElement("UI_CURRENT_USER_ID")]
                [ApiProperty(ModelName = "TurretCredential",
                            DataAccessNavigationProperty = "SipUser", DataAccessProperty = "LogonName",
                            Name = "LogonName")]
                public string LogonName
        {
                get
                {
                        if (NoLogonName)
                        {
                                return string.Empty;
                        }
                        return SipUserData.LogonName;
                }
                set
                {
                        // Mirrors LogonId for the SIP login. Clearing a stored name also nulls the
                        // password and announces only the empty name; a new name must pass
                        // CheckValidLogonName before it is stored and sent.
                        if (string.IsNullOrEmpty(value))
                        {
                                if (HasLogonName)
                                {
                                        SipUserData.SetLogonNameNull();

                                        OnUserUpdate("UI_CURRENT_USER_ID", string.Empty);

                                        SipUserData.SetLogonPasswordNull();
                                }
                        }
                        else if ((value != LogonName))
                        {
                                CheckValidLogonName(value);

                                SipUserData.LogonName = value;

                                OnUserUpdate("UI_CURRENT_USER_ID", value);
                        }
                }
        }

                [CommsElement("UI_CURRENT_USER_PASSWORD_HASH")]
                public string LogonPassword
        {
                set
                {
                        // The name check comes first, so any password set on a user with no logon
                        // name throws. Non-blank input must pass CheckValidPassword before
                        // anything is stored.
                        CheckSettingLogonPasswordWithoutLogonName();

                        if (!string.IsNullOrWhiteSpace(value))
                        {
                                CheckValidPassword(value);
                        }

                        // Blank input with a stored password clears it and sends
                        // EncryptedLogonPassword, which is empty by then.
                        if (!NoLogonPassword && string.IsNullOrWhiteSpace(value))
                        {
                                SipUserData.SetLogonPasswordNull();
                                OnUserUpdate("UI_CURRENT_USER_PASSWORD_HASH", EncryptedLogonPassword);
                        }
                        //The hashed passwords should NOT be equal. There is a password hash generated
                        //each time the same clear original string is passed in.
                        else if (NoLogonPassword || !IsCurrentLogonPassword(value))
                        {
                                // Reached when no password is stored (blank input included) or
                                // when ValidateEncryption reports that the input differs from the
                                // stored one. The encrypted form is stored, its hex rendering is
                                // sent, and the account is unlocked, which also resets failed
                                // attempts.
                                SipUserData.LogonPassword = EncryptionHelper.EncryptNormalString(value);

                                OnUserUpdate("UI_CURRENT_USER_PASSWORD_HASH", EncryptedLogonPassword);
                                this.LockedOut = false;
                        }
                }
        }

                #region Private Members

        /// <summary>
        /// The hashed password
        /// </summary>
        public string EncryptedLogonPassword
        {
                get
                {
                        if (NoLogonPassword)
                        {
                                return string.Empty;
                        }

                        //Return the password interpreted as a hex string
                        return EncryptionHelper.GetBytesAsHexString(SipUserData.LogonPassword);
                        

                }
        }

        internal bool IsCurrentLogonPassword(string password)
        {
                // Returns false when no password is stored. Otherwise
                // EncryptionHelper.ValidateEncryption checks the plain text against the stored
                // value.
                if (NoLogonPassword)
                {
                        return false;
                }
                return EncryptionHelper.ValidateEncryption(password, this.SipUserData.LogonPassword);
        }

        private bool NoLogonName
        {
                get
                {
                        return SipUserData.IsLogonNameNull();
                }
        }

        private bool NoLogonPassword
        {
                get
                {
                        return SipUserData.IsLogonPasswordNull();
                }
        }

        public bool HasLogonName
        {
                get
                {
                        return !(NoLogonName);
                }
        }

        private static void CheckValidLogonName(string logonName)
        {
                // Anchored, 8 to 16 characters from letters, digits and the listed punctuation and
                // currency symbols; spaces are not in the set. "trader_01" passes; "trader1" (7
                // characters) and "trader one" throw UserLogonNameInvalidException.
                if (logonName == null || !Regex.IsMatch(logonName, @"^([a-zA-Z0-9\.@_,'?!\-()/:;+%=\*$£¥€]){8,16}$"))
                {
                        throw new Velrarix.CMS.Exceptions.UserLogonNameInvalidException();
                }
        }

        internal static void CheckValidPassword(string password)
        {
                // Requires 8 to 16 non-whitespace characters, with two lookaheads demanding at
                // least one digit and one ASCII letter. "abcd1234" passes; "abcdefgh" and
                // "12345678" throw UserLogonPasswordInvalidException.
                if (password == null || !Regex.IsMatch(password, @"^(?=\S*\d)(?=\S*[a-zA-Z])\S{8,16}$"))
                {
                        throw new UserLogonPasswordInvalidException();
                }
        }

        private void CheckSettingLogonPasswordWithoutLogonName()
        {
                // Precondition for LogonPassword: a logon name must already be stored.
                if (NoLogonName)
                {
                        throw new UserLogonPasswordWithoutLogonNameException();
                }
        }

                #endregion // Private members

                #endregion // SIP Support


                #region Intercom Support

                [DataColumnAttribute(typeof(IntercomUserDataTableType), nameof(IntercomUserDataTableType.DialNumberColumn))]
                [ApiProperty(ModelName = "Intercom")]
                public string DialNumber
        {
                get
                {
                        if (IntercomUserData.IsDialNumberNull())
                        {
                                return string.Empty;
                        }
                        else
                        {
                                return IntercomUserData.DialNumber;
                        }
                }
                internal set
                {
                        // The old number is read before any write, so listeners receive both the
                        // previous and the new value. Null or empty clears the column and
                        // announces an empty string. Anything else must be an optional leading +
                        // followed by 1 to 15 digits: "+4412345" passes and "44-12" throws
                        // ArgumentException.
                        string oldDialNumber = DialNumber;
                        if (oldDialNumber != value)
                        {
                                if (value == null || value == string.Empty)
                                {
                                        IntercomUserData.SetDialNumberNull();
                                        OnUserDialNumberUpdate("udn", string.Empty, oldDialNumber);
                                }
                                else
                                {
                                        if (!Regex.IsMatch(value, "^[+]?\\d{1,15}$"))
                                        {
                                                throw new ArgumentException(Constants.InvalidDialNumber);
                                        }
                                        IntercomUserData.DialNumber = value;
                                        OnUserDialNumberUpdate("udn", value, oldDialNumber);
                                }
                        }
                }
        }

        internal bool HasDialNumber
        {
                get
                {
                        // Reads _intercomUserData directly, skipping the not-loaded guard.
                        return !this._intercomUserData.IsDialNumberNull();
                }
        }

        public int? DomainId
        {
                get
                {
                        // Read-only; a null column reads as null.
                        if (IntercomUserData.IsDomainIDNull())
                        {
                                return null;
                        }
                        return IntercomUserData.DomainID;
                }
        }

        public bool MuteHootChannel
        {
                get
                {
                        return IntercomUserData.MuteHootChannel;
                }
                set
                {
                        if (MuteHootChannel != value)
                        {
                                IntercomUserData.MuteHootChannel = value;
                        }
                }
        }

                [DataColumnAttribute(typeof(IntercomUserDataTableType), nameof(IntercomUserDataTableType.TalkLatchedColumn))]
                [ApiProperty(ModelName = "Intercom")]
                public bool TalkLatched
        {
                get
                {
                        return IntercomUserData.TalkLatched;
                }
                set
                {
                        if (TalkLatched != value)
                        {
                                IntercomUserData.TalkLatched = value;

                                // Sent under UI_INTERCOM_LATCHING with OnOffBool text.
                                OnUserUpdate("UI_INTERCOM_LATCHING", (string)(OnOffBool)value);

                        }
                }
        }

                [CommsElement("UI_INTERCOM_PRIVACY")]
                public bool AutoAnswer
        {
                get
                {
                        return IntercomUserData.AutoAnswer;
                }
                set
                {
                        if (AutoAnswer != value)
                        {
                                IntercomUserData.AutoAnswer = value;

                                // The AutoAnswer column is sent under the UI_INTERCOM_PRIVACY tag.
                                OnUserUpdate("UI_INTERCOM_PRIVACY", (string)(OnOffBool)value);
                        }
                }
        }

        public IntercomDirectory FavouriteDirectory
        {
                get
                {
                        return (IntercomDirectory)IntercomUserData.FavouriteDirectory;
                }
                set
                {
                        // Stored as an integer only; no update event.
                        if (FavouriteDirectory != value)
                        {
                                IntercomUserData.FavouriteDirectory = (int)value;
                        }
                }
        }

        public int? FavouriteSiteDirectory
        {
                get
                {
                        if (IntercomUserData.IsFavouriteSiteDirectoryNull())
                        {
                                return null;
                        }
                        return IntercomUserData.FavouriteSiteDirectory;
                }
                set
                {
                        // Null clears the column, and no update event is raised.
                        if (FavouriteSiteDirectory != value)
                        {
                                if (value == null)
                                {
                                        IntercomUserData.SetFavouriteSiteDirectoryNull();
                                }
                                else
                                {
                                        IntercomUserData.FavouriteSiteDirectory = (int)value;
                                }
                        }
                }
        }

                [DataColumnAttribute(typeof(IntercomUserDataTableType), nameof(IntercomUserDataTableType.AuthenticationPasswordColumn))]
        public string SipAuthenticationPassword
        {
                get
                {
                        // Uses the same scheme as MasterAppearanceAuthenticationPassword, but on
                        // the intercom row, with a byte array generated from
                        // IntercomUserDataTableName and the AuthenticationPasswordSecurityStamp
                        // column. A null password reads as empty, and a password present without
                        // its stamp throws BadLogicException.
                        if (IntercomUserData.IsAuthenticationPasswordNull())
                        {
                                return string.Empty;
                        }

                        if (IntercomUserData.IsAuthenticationPasswordSecurityStampNull())
                        {
                                throw new BadLogicException("AuthenticationPasswordSecurityStamp is NULL");
                        }

                        return EncryptionHelper.DecryptAES256(IntercomUserData.AuthenticationPassword,
                                                                                                EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.IntercomUserDataTableName),
                                                                                                IntercomUserData.AuthenticationPasswordSecurityStamp);
                }
                internal set
                {
                        // The comparison decrypts the stored value first. Blank input clears both
                        // ciphertext and stamp; otherwise an existing stamp is reused, or a fresh
                        // initialization vector is created, and the value is encrypted. The uisap
                        // update carries the value as passed in, or empty after clearing.
                        if (this.SipAuthenticationPassword != value)
                        {
                                string encryptedValue = value;
                                if (string.IsNullOrWhiteSpace(encryptedValue))
                                {
                                        IntercomUserData.SetAuthenticationPasswordNull();
                                        IntercomUserData.SetAuthenticationPasswordSecurityStampNull();

                                        encryptedValue = string.Empty;
                                }
                                else
                                {
                                        if (IntercomUserData.IsAuthenticationPasswordSecurityStampNull())
                                        {
                                                IntercomUserData.AuthenticationPasswordSecurityStamp = EncryptionHelper.CreateInitializationVector();
                                        }

                                        IntercomUserData.AuthenticationPassword = EncryptionHelper.EncryptAES256(encryptedValue,
                                                                                                                                                                         EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.IntercomUserDataTableName),
                                                                                                                                                                         IntercomUserData.AuthenticationPasswordSecurityStamp);
                                }

                                OnUserUpdate("uisap", encryptedValue);
                        }                       
                }
        }

        public int HomePage
        {
                get
                {
                        return IntercomUserData.HomePage;
                }
                set
                {
                        // Home page, ID704 settings, volume behaviour, idle page and auto callback
                        // from here on are stored in the intercom row only; none of them raises an
                        // update.
                        if (HomePage != value)
                        {
                                IntercomUserData.HomePage = value;
                        }
                }
        }

        public int ID704HomePage
        {
                get
                {
                        return IntercomUserData.ID704HomePage;
                }
                set
                {
                        if (ID704HomePage != value)
                        {
                                IntercomUserData.ID704HomePage = value;
                        }
                }
        }

        public bool ID704GroupTalkLatching
        {
                get
                {
                        return IntercomUserData.ID704GroupTalkLatching;
                }
                set
                {
                        if (ID704GroupTalkLatching != value)
                        {
                                IntercomUserData.ID704GroupTalkLatching = value;
                        }
                }
        }

        public bool MasterVolumeAffectsSpeakerChannels
        {
                get
                {
                        return IntercomUserData.MasterVolumeAffectsSpeakerChannels;
                }
                set
                {
                        if (MasterVolumeAffectsSpeakerChannels != value)
                        {
                                IntercomUserData.MasterVolumeAffectsSpeakerChannels = value;
                        }
                }
        }

        public int IdlePage
        {
                get
                {
                        return IntercomUserData.IdlePage;
                }
                set
                {
                        if (IdlePage != value)
                        {
                                IntercomUserData.IdlePage = value;
                        }
                }
        }

        public bool AutoCallback
        {
                get
                {
                        return IntercomUserData.AutoCallback;
                }
                set
                {
                        if (AutoCallback != value)
                        {
                                IntercomUserData.AutoCallback = value;
                        }
                }
        }

        public int? IntercomCallForwardingUserID
        {
                get
                {
                        if (IntercomUserData.IsCallForwardingUserIDNull())
                        {
                                return null;
                        }

                        return IntercomUserData.CallForwardingUserID;
                }
                set
                {
                        // Null clears the column, and no update event is raised.
                        if (IntercomCallForwardingUserID != value)
                        {
                                if (value == null)
                                {
                                        IntercomUserData.SetCallForwardingUserIDNull();
                                }
                                else
                                {
                                        IntercomUserData.CallForwardingUserID = (int)value;
                                }
                        }
                }
        }

        public IntercomCallForwardingMode IntercomCallForwardingMode
        {
                get
                {
                        return (IntercomCallForwardingMode)IntercomUserData.CallForwardingMode;
                }
                set
                {
                        // Stored as the enum's integer, with no update event.
                        if (this.IntercomCallForwardingMode != value)
                        {
                                IntercomUserData.CallForwardingMode = (int)value;
                        }
                }
        }

                [DataColumnAttribute(typeof(IntercomUserDataTableType), nameof(IntercomUserDataTableType.LogonIdColumn))]
                [ApiProperty(Name = "LogonId",
                                         DataAccessNavigationProperty = "IntercomUser", DataAccessProperty = "LogonId",
                                         ModelName = "Intercom")]
                public string IntercomLogonId
        {
                get
                {
                        // Returns empty when no intercom ID is stored.
                        if (HasIntercomLogonCredentials)
                        {
                                return this.IntercomUserData.LogonId;
                        }
                        return string.Empty;
                }
                internal set 
                {
                        if (value != IntercomLogonId)
                        {
                                // Only the exact empty string clears the credentials: both ID and
                                // PIN are nulled, and the setter returns without an update.
                                if (value == string.Empty)
                                {
                                        ClearIntercomLogonCredentials();
                                        return;
                                }

                                // Other values must be 4 to 16 word characters (letters, digits or
                                // underscore): "desk_01" passes, "abc" throws. A valid ID is
                                // stored and announced under uii.
                                if (!Regex.IsMatch(value, @"^\w{4,16}$"))
                                {
                                        throw new UserIntercomLogonCredentialsException(Resources.UserIntercomLogonIdInvalid);
                                }

                                IntercomUserData.LogonId = value;
                                OnUserUpdate("uii", value);
                        }
                }
        }

        internal string IntercomLogonPin
        {
                set 
                {
                        // An empty string is ignored and leaves any stored PIN in place. Other
                        // values must be 4 to 16 word characters; they are stored encrypted, sent
                        // as hex under uip, and the account is unlocked.
                        if (value != string.Empty)
                        {
                                CheckValidIntercomPin(value);

                                IntercomUserData.LogonPIN = EncryptionHelper.EncryptNormalString(value);

                                OnUserUpdate("uip", EncryptedIntercomLogonPin);
                                this.LockedOut = false;
                        }
                }
        }

        internal static void CheckValidIntercomPin(string pin)
        {
                // Anchored, 4 to 16 word characters, the same pattern as the intercom logon ID. A
                // failure throws UserIntercomLogonCredentialsException with the PIN resource text.
                if (!Regex.IsMatch(pin, @"^\w{4,16}$"))
                {
                        throw new UserIntercomLogonCredentialsException(Resources.UserIntercomLogonPinInvalid);
                }
        }
        internal string EncryptedIntercomLogonPin
        {
                get
                {
                        // Returns the hex rendering of the stored PIN bytes, or empty when no
                        // intercom ID is stored.
                        if (!HasIntercomLogonCredentials)
                        {
                                return string.Empty;
                        }
                        return EncryptionHelper.GetBytesAsHexString(this.IntercomUserData.LogonPIN);
                }
        }
        
        public bool HasIntercomLogonCredentials
        {
                get
                {
                        // Credentials count as present whenever the intercom logon ID is stored;
                        // the PIN is not consulted. CanSeat and CanSeatAtDevice rely on this.
                        return !IntercomUserData.IsLogonIdNull();
                }
        }

        private void ClearIntercomLogonCredentials()
        {
                // ID and PIN are cleared together, and no update event is raised for the clearing.
                IntercomUserData.SetLogonIdNull();
                IntercomUserData.SetLogonPINNull();
        }

                /// <summary>
                /// Each row-version property returns empty for a null rv column, and otherwise the
                /// text from BaseObject.ConvertRowVersionToString for its own row. The attributes
                /// publish this one as RowVersion on both the user model and UserGeneral.
                /// </summary>
                [ApiProperty(Name = "RowVersion",
                                        DataAccessProperty = "Rv", IsRowVersion = true)]
                [ApiProperty(Name = "RowVersion",
                                        ModelName = "UserGeneral",
                                        DataAccessProperty = "Rv", IsRowVersion = true)]
        public string UserRowVersion
        {
                get
                {
                        if (UserData.IsrvNull())
                        {
                                return string.Empty;
                        }
                        return BaseObject.ConvertRowVersionToString(UserData.rv);
                }
        }

                /// <summary>
                /// RowVersion of the iSeries model, taken from the iSeries row.
                /// </summary>
                [ApiProperty(Name = "RowVersion",
                                         ModelName = "ISeries",
                                         DataAccessProperty = "Rv", IsRowVersion = true)]
        public string iSeriesUserRowVersion
        {
                get
                {
                        if (this.iSeriesUserData.IsrvNull())
                        {
                                return string.Empty;
                        }
                        return BaseObject.ConvertRowVersionToString(this.iSeriesUserData.rv);
                }
        }

                /// <summary>
                /// The SIP row version is published three times: as RowVersion on Turret and
                /// TurretCredential, and as SipRowVersion on UserGeneral, where RowVersion already
                /// names the user row's version.
                /// </summary>
                [ApiProperty(Name = "RowVersion",
                                         ModelName = "Turret",
                                         DataAccessProperty = "Rv", IsRowVersion = true)]
                [ApiProperty(Name = "RowVersion",
                                        DataAccessNavigationProperty = "SipUser", DataAccessProperty = "Rv",
                                        ModelName = "TurretCredential",
                                        IsRowVersion = true)]
                [ApiProperty(Name = "SipRowVersion",
                                        DataAccessNavigationProperty = "SipUser", DataAccessProperty = "Rv", 
                                        ModelName = "UserGeneral",
                                        IsRowVersion = true)]
        public string SipUserRowVersion
        {
                get
                {
                        if (this.SipUserData.IsrvNull())
                        {
                                return string.Empty;
                        }
                        return BaseObject.ConvertRowVersionToString(this.SipUserData.rv);
                }
        }

                /// <summary>
                /// RowVersion of the Intercom model, taken from the intercom row.
                /// </summary>
                [ApiProperty(Name = "RowVersion",
                                        ModelName = "Intercom",
                                        DataAccessProperty = "Rv", IsRowVersion = true)]
        public string IntercomUserRowVersion
        {
                get
                {
                        if (this.IntercomUserData.IsrvNull())
                        {
                                return string.Empty;
                        }
                        return BaseObject.ConvertRowVersionToString(this.IntercomUserData.rv);
                }
        }

                #endregion // Intercom Support
        }
}
