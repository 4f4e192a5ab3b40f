using System;
using System.Data;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class UserDataSet : DataSet
    {
        public UserDataSet()
        {
            DataSetName = "UserDataSet";
            Tables.Add(new UserDataTable());
            Tables.Add(new iSeriesUserDataTable());
            Tables.Add(new SipUserDataTable());
            Tables.Add(new iE801UserDataTable());
            Tables.Add(new IntercomUserDataTable());
            Tables.Add(new SoftClientUserDataTable());
            Tables.Add(new GroupMembersDataTable());
            Tables.Add(new UserChannelDataTable());
            Tables.Add(new SpeedDialDataTable());
            Tables.Add(new PrivateDirectoryDataTable());
            Tables.Add(new UserVoiceServiceDataTable());
            Tables.Add(new UserDefaultsDataTable());
            Tables.Add(new QueryRecordDataTable());
            Tables.Add(new CallRegisterDataTable());
            Tables.Add(new UserVoiceServicePermissionDataTable());
            Relations.Add("FK_iSeriesUser_User", User.IDColumn, iSeriesUser.UserIdColumn, false);
            iSeriesUser.Constraints.Add(new ForeignKeyConstraint("FK_iSeriesUser_User", User.IDColumn, iSeriesUser.UserIdColumn));
            Relations.Add("FK_SipUser_User", User.IDColumn, SipUser.UserIdColumn, false);
            SipUser.Constraints.Add(new ForeignKeyConstraint("FK_SipUser_User", User.IDColumn, SipUser.UserIdColumn));
            Relations.Add("FK_iE801User_User", User.IDColumn, iE801User.UserIDColumn, false);
            iE801User.Constraints.Add(new ForeignKeyConstraint("FK_iE801User_User", User.IDColumn, iE801User.UserIDColumn));
            Relations.Add("FK_IntercomUser_User", User.IDColumn, IntercomUser.UserIDColumn, false);
            IntercomUser.Constraints.Add(new ForeignKeyConstraint("FK_IntercomUser_User", User.IDColumn, IntercomUser.UserIDColumn));
            Relations.Add("FK_SoftClientUser_User", User.IDColumn, SoftClientUser.UserIDColumn, false);
            SoftClientUser.Constraints.Add(new ForeignKeyConstraint("FK_SoftClientUser_User", User.IDColumn, SoftClientUser.UserIDColumn));
            EnforceConstraints = false;
        }

        public UserDataTable User => (UserDataTable)Tables["User"];
        public iSeriesUserDataTable iSeriesUser => (iSeriesUserDataTable)Tables["iSeriesUser"];
        public SipUserDataTable SipUser => (SipUserDataTable)Tables["SipUser"];
        public iE801UserDataTable iE801User => (iE801UserDataTable)Tables["iE801User"];
        public IntercomUserDataTable IntercomUser => (IntercomUserDataTable)Tables["IntercomUser"];
        public SoftClientUserDataTable SoftClientUser => (SoftClientUserDataTable)Tables["SoftClientUser"];
        public GroupMembersDataTable GroupMembers => (GroupMembersDataTable)Tables["GroupMembers"];
        public UserChannelDataTable UserChannel => (UserChannelDataTable)Tables["UserChannel"];
        public SpeedDialDataTable SpeedDial => (SpeedDialDataTable)Tables["SpeedDial"];
        public PrivateDirectoryDataTable PrivateDirectory => (PrivateDirectoryDataTable)Tables["PrivateDirectory"];
        public UserVoiceServiceDataTable UserVoiceService => (UserVoiceServiceDataTable)Tables["UserVoiceService"];
        public UserDefaultsDataTable UserDefaults => (UserDefaultsDataTable)Tables["UserDefaults"];
        public QueryRecordDataTable QueryRecord => (QueryRecordDataTable)Tables["QueryRecord"];
        public CallRegisterDataTable CallRegister => (CallRegisterDataTable)Tables["CallRegister"];
        public UserVoiceServicePermissionDataTable UserVoiceServicePermission => (UserVoiceServicePermissionDataTable)Tables["UserVoiceServicePermission"];

        public partial class UserDataTable : TypedTableBase<UserRow>
        {
            public UserDataTable()
            {
                TableName = "User";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("PrivilegesID", typeof(int));
                Columns.Add("PreferencesID", typeof(int));
                Columns.Add("Guid", typeof(Guid));
                Columns.Add("RecordingMode", typeof(int));
                Columns.Add("ScreenLocked", typeof(bool));
                Columns.Add("SB534N_ID", typeof(int));
                Columns.Add("SB534N_SiteID", typeof(int));
                Columns.Add("Email", typeof(string)).MaxLength = 255;
                Columns.Add("LockedOut", typeof(bool));
                Columns.Add("FailedLoginAttempts", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("LocalMuting", typeof(int)).DefaultValue = 0;
                Columns.Add("LocalDippingLevelReduction", typeof(int)).DefaultValue = 0;
                Columns.Add("AudioRestoreDelay", typeof(int)).DefaultValue = 0;
                Columns.Add("PairedUserId", typeof(int));
                Columns.Add("IsTemplate", typeof(bool));
                Columns.Add("LastSeatedDeviceID", typeof(int));
                Columns.Add("LastSeatedAtSiteID", typeof(int));
                Columns.Add("HandsetPreference", typeof(int)).DefaultValue = 0;
                Columns.Add("VoicemailID", typeof(int));
                Columns.Add("SpeakerPageNamingID", typeof(int));
                Columns.Add("MasterAppearanceAuthenticationName", typeof(string));
                Columns.Add("MasterAppearanceAuthenticationPassword", typeof(byte[]));
                Columns.Add("MasterAppearanceAuthenticationPasswordSecurityStamp", typeof(byte[]));
                Columns.Add("AdditionalInformationOne", typeof(string)).MaxLength = 50;
                Columns.Add("AdditionalInformationTwo", typeof(string)).MaxLength = 50;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn PrivilegesIDColumn => Columns["PrivilegesID"];
            public DataColumn PreferencesIDColumn => Columns["PreferencesID"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn RecordingModeColumn => Columns["RecordingMode"];
            public DataColumn ScreenLockedColumn => Columns["ScreenLocked"];
            public DataColumn SB534N_IDColumn => Columns["SB534N_ID"];
            public DataColumn SB534N_SiteIDColumn => Columns["SB534N_SiteID"];
            public DataColumn EmailColumn => Columns["Email"];
            public DataColumn LockedOutColumn => Columns["LockedOut"];
            public DataColumn FailedLoginAttemptsColumn => Columns["FailedLoginAttempts"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn LocalMutingColumn => Columns["LocalMuting"];
            public DataColumn LocalDippingLevelReductionColumn => Columns["LocalDippingLevelReduction"];
            public DataColumn AudioRestoreDelayColumn => Columns["AudioRestoreDelay"];
            public DataColumn PairedUserIdColumn => Columns["PairedUserId"];
            public DataColumn IsTemplateColumn => Columns["IsTemplate"];
            public DataColumn LastSeatedDeviceIDColumn => Columns["LastSeatedDeviceID"];
            public DataColumn LastSeatedAtSiteIDColumn => Columns["LastSeatedAtSiteID"];
            public DataColumn HandsetPreferenceColumn => Columns["HandsetPreference"];
            public DataColumn VoicemailIDColumn => Columns["VoicemailID"];
            public DataColumn SpeakerPageNamingIDColumn => Columns["SpeakerPageNamingID"];
            public DataColumn MasterAppearanceAuthenticationNameColumn => Columns["MasterAppearanceAuthenticationName"];
            public DataColumn MasterAppearanceAuthenticationPasswordColumn => Columns["MasterAppearanceAuthenticationPassword"];
            public DataColumn MasterAppearanceAuthenticationPasswordSecurityStampColumn => Columns["MasterAppearanceAuthenticationPasswordSecurityStamp"];
            public DataColumn AdditionalInformationOneColumn => Columns["AdditionalInformationOne"];
            public DataColumn AdditionalInformationTwoColumn => Columns["AdditionalInformationTwo"];
            public UserRow this[int index] => (UserRow)Rows[index];
            public UserRow NewUserRow() => (UserRow)NewRow();
            public void AddUserRow(UserRow row) => Rows.Add(row);
            public UserRow FindByID(int ID) => (UserRow)Rows.Find(ID);
            public void RemoveUserRow(UserRow row) => Rows.Remove(row);
            protected override DataTable CreateInstance() => new UserDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserRow(builder);
            protected override Type GetRowType() => typeof(UserRow);
        }

        public partial class UserRow : TypedRowBase
        {
            internal UserRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int PrivilegesID { get => GetValue<int>("PrivilegesID"); set => SetValue("PrivilegesID", value); }
            public int PreferencesID { get => GetValue<int>("PreferencesID"); set => SetValue("PreferencesID", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public int RecordingMode { get => GetValue<int>("RecordingMode"); set => SetValue("RecordingMode", value); }
            public bool ScreenLocked { get => GetValue<bool>("ScreenLocked"); set => SetValue("ScreenLocked", value); }
            public int SB534N_ID { get => GetValue<int>("SB534N_ID"); set => SetValue("SB534N_ID", value); }
            public bool IsSB534N_IDNull() => IsNull("SB534N_ID");
            public void SetSB534N_IDNull() => SetValue("SB534N_ID", null);
            public int SB534N_SiteID { get => GetValue<int>("SB534N_SiteID"); set => SetValue("SB534N_SiteID", value); }
            public bool IsSB534N_SiteIDNull() => IsNull("SB534N_SiteID");
            public void SetSB534N_SiteIDNull() => SetValue("SB534N_SiteID", null);
            public string Email { get => GetValue<string>("Email"); set => SetValue("Email", value); }
            public bool LockedOut { get => GetValue<bool>("LockedOut"); set => SetValue("LockedOut", value); }
            public int FailedLoginAttempts { get => GetValue<int>("FailedLoginAttempts"); set => SetValue("FailedLoginAttempts", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
            public int LocalMuting { get => GetValue<int>("LocalMuting"); set => SetValue("LocalMuting", value); }
            public int LocalDippingLevelReduction { get => GetValue<int>("LocalDippingLevelReduction"); set => SetValue("LocalDippingLevelReduction", value); }
            public int AudioRestoreDelay { get => GetValue<int>("AudioRestoreDelay"); set => SetValue("AudioRestoreDelay", value); }
            public int PairedUserId { get => GetValue<int>("PairedUserId"); set => SetValue("PairedUserId", value); }
            public bool IsPairedUserIdNull() => IsNull("PairedUserId");
            public void SetPairedUserIdNull() => SetValue("PairedUserId", null);
            public bool IsTemplate { get => GetValue<bool>("IsTemplate"); set => SetValue("IsTemplate", value); }
            public int LastSeatedDeviceID { get => GetValue<int>("LastSeatedDeviceID"); set => SetValue("LastSeatedDeviceID", value); }
            public bool IsLastSeatedDeviceIDNull() => IsNull("LastSeatedDeviceID");
            public void SetLastSeatedDeviceIDNull() => SetValue("LastSeatedDeviceID", null);
            public int LastSeatedAtSiteID { get => GetValue<int>("LastSeatedAtSiteID"); set => SetValue("LastSeatedAtSiteID", value); }
            public bool IsLastSeatedAtSiteIDNull() => IsNull("LastSeatedAtSiteID");
            public void SetLastSeatedAtSiteIDNull() => SetValue("LastSeatedAtSiteID", null);
            public int HandsetPreference { get => GetValue<int>("HandsetPreference"); set => SetValue("HandsetPreference", value); }
            public int VoicemailID { get => GetValue<int>("VoicemailID"); set => SetValue("VoicemailID", value); }
            public bool IsVoicemailIDNull() => IsNull("VoicemailID");
            public void SetVoicemailIDNull() => SetValue("VoicemailID", null);
            public int SpeakerPageNamingID { get => GetValue<int>("SpeakerPageNamingID"); set => SetValue("SpeakerPageNamingID", value); }
            public bool IsSpeakerPageNamingIDNull() => IsNull("SpeakerPageNamingID");
            public void SetSpeakerPageNamingIDNull() => SetValue("SpeakerPageNamingID", null);
            public string MasterAppearanceAuthenticationName { get => GetValue<string>("MasterAppearanceAuthenticationName"); set => SetValue("MasterAppearanceAuthenticationName", value); }
            public bool IsMasterAppearanceAuthenticationNameNull() => IsNull("MasterAppearanceAuthenticationName");
            public void SetMasterAppearanceAuthenticationNameNull() => SetValue("MasterAppearanceAuthenticationName", null);
            public byte[] MasterAppearanceAuthenticationPassword { get => GetValue<byte[]>("MasterAppearanceAuthenticationPassword"); set => SetValue("MasterAppearanceAuthenticationPassword", value); }
            public bool IsMasterAppearanceAuthenticationPasswordNull() => IsNull("MasterAppearanceAuthenticationPassword");
            public void SetMasterAppearanceAuthenticationPasswordNull() => SetValue("MasterAppearanceAuthenticationPassword", null);
            public byte[] MasterAppearanceAuthenticationPasswordSecurityStamp { get => GetValue<byte[]>("MasterAppearanceAuthenticationPasswordSecurityStamp"); set => SetValue("MasterAppearanceAuthenticationPasswordSecurityStamp", value); }
            public bool IsMasterAppearanceAuthenticationPasswordSecurityStampNull() => IsNull("MasterAppearanceAuthenticationPasswordSecurityStamp");
            public void SetMasterAppearanceAuthenticationPasswordSecurityStampNull() => SetValue("MasterAppearanceAuthenticationPasswordSecurityStamp", null);
            public string AdditionalInformationOne { get => GetValue<string>("AdditionalInformationOne"); set => SetValue("AdditionalInformationOne", value); }
            public bool IsAdditionalInformationOneNull() => IsNull("AdditionalInformationOne");
            public void SetAdditionalInformationOneNull() => SetValue("AdditionalInformationOne", null);
            public string AdditionalInformationTwo { get => GetValue<string>("AdditionalInformationTwo"); set => SetValue("AdditionalInformationTwo", value); }
            public bool IsAdditionalInformationTwoNull() => IsNull("AdditionalInformationTwo");
            public void SetAdditionalInformationTwoNull() => SetValue("AdditionalInformationTwo", null);
        }

        public partial class iSeriesUserDataTable : TypedTableBase<iSeriesUserRow>
        {
            public iSeriesUserDataTable()
            {
                TableName = "iSeriesUser";
                DataColumn userId = Columns.Add("UserId", typeof(int));
                Columns.Add("CallWaitingAlertMode", typeof(int)).DefaultValue = 0;
                Columns.Add("CBMicMode", typeof(int)).DefaultValue = 0;
                Columns.Add("OnOffSwitchMode", typeof(int)).DefaultValue = 0;
                Columns.Add("PushButtonMode", typeof(int)).DefaultValue = 0;
                Columns.Add("HeadsetMode", typeof(int)).DefaultValue = 0;
                Columns.Add("LogonId", typeof(string)).MaxLength = 4;
                Columns.Add("LogonPIN", typeof(string)).MaxLength = 4;
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { userId };
            }

            public DataColumn UserIdColumn => Columns["UserId"];
            public DataColumn CallWaitingAlertModeColumn => Columns["CallWaitingAlertMode"];
            public DataColumn CBMicModeColumn => Columns["CBMicMode"];
            public DataColumn OnOffSwitchModeColumn => Columns["OnOffSwitchMode"];
            public DataColumn PushButtonModeColumn => Columns["PushButtonMode"];
            public DataColumn HeadsetModeColumn => Columns["HeadsetMode"];
            public DataColumn LogonIdColumn => Columns["LogonId"];
            public DataColumn LogonPINColumn => Columns["LogonPIN"];
            public DataColumn rvColumn => Columns["rv"];
            public iSeriesUserRow this[int index] => (iSeriesUserRow)Rows[index];
            public iSeriesUserRow NewiSeriesUserRow() => (iSeriesUserRow)NewRow();
            public void AddiSeriesUserRow(iSeriesUserRow row) => Rows.Add(row);
            public iSeriesUserRow FindByUserId(int UserId) => (iSeriesUserRow)Rows.Find(UserId);
            protected override DataTable CreateInstance() => new iSeriesUserDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new iSeriesUserRow(builder);
            protected override Type GetRowType() => typeof(iSeriesUserRow);
        }

        public partial class iSeriesUserRow : TypedRowBase
        {
            internal iSeriesUserRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserId { get => GetValue<int>("UserId"); set => SetValue("UserId", value); }
            public int CallWaitingAlertMode { get => GetValue<int>("CallWaitingAlertMode"); set => SetValue("CallWaitingAlertMode", value); }
            public int CBMicMode { get => GetValue<int>("CBMicMode"); set => SetValue("CBMicMode", value); }
            public int OnOffSwitchMode { get => GetValue<int>("OnOffSwitchMode"); set => SetValue("OnOffSwitchMode", value); }
            public int PushButtonMode { get => GetValue<int>("PushButtonMode"); set => SetValue("PushButtonMode", value); }
            public int HeadsetMode { get => GetValue<int>("HeadsetMode"); set => SetValue("HeadsetMode", value); }
            public string LogonId { get => GetValue<string>("LogonId"); set => SetValue("LogonId", value); }
            public bool IsLogonIdNull() => IsNull("LogonId");
            public void SetLogonIdNull() => SetValue("LogonId", null);
            public string LogonPIN { get => GetValue<string>("LogonPIN"); set => SetValue("LogonPIN", value); }
            public bool IsLogonPINNull() => IsNull("LogonPIN");
            public void SetLogonPINNull() => SetValue("LogonPIN", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
        }

        public partial class SipUserDataTable : TypedTableBase<SipUserRow>
        {
            public SipUserDataTable()
            {
                TableName = "SipUser";
                DataColumn userId = Columns.Add("UserId", typeof(int));
                Columns.Add("ITurretRecordingID", typeof(int));
                Columns.Add("AyreRecordingID", typeof(int));
                Columns.Add("AriaRecordingID", typeof(int));
                Columns.Add("DirectoryViewMode", typeof(int));
                Columns.Add("CallRegisterViewMode", typeof(int));
                Columns.Add("ShowAppearanceNumberMode", typeof(int));
                Columns.Add("ShowTemporaryMuteMode", typeof(bool));
                Columns.Add("CallForwardAddress", typeof(string)).MaxLength = 255;
                Columns.Add("CallForwardAlways", typeof(bool));
                Columns.Add("CompliantCallForward", typeof(bool));
                Columns.Add("CallForwardNoAnswer", typeof(bool));
                Columns.Add("CallForwardNoAnswerPeriod", typeof(int));
                Columns.Add("CallForwardBusy", typeof(bool));
                Columns.Add("AlertOverrideMode", typeof(int));
                Columns.Add("AlertRingDisplayedPage", typeof(bool));
                Columns.Add("AlertRingBusy", typeof(bool));
                Columns.Add("DefaultAlertProfile", typeof(int));
                Columns.Add("AutoMuteHandsetMode", typeof(bool));
                Columns.Add("DefaultAppearanceEntry", typeof(int));
                Columns.Add("KeyPressTones", typeof(bool)).DefaultValue = false;
                Columns.Add("RecordingWarningTone", typeof(bool)).DefaultValue = false;
                Columns.Add("RecordingToneTelephoneCalls", typeof(bool)).DefaultValue = false;
                Columns.Add("RecordingToneARD", typeof(bool)).DefaultValue = false;
                Columns.Add("RecordingToneMRD", typeof(bool)).DefaultValue = false;
                Columns.Add("RecordingToneHoot", typeof(bool)).DefaultValue = false;
                Columns.Add("TransmitGainOffset", typeof(int));
                Columns.Add("AutoAnswerSpeakerTone", typeof(bool));
                Columns.Add("LatchingType", typeof(int)).DefaultValue = 0;
                Columns.Add("MoveToIdleHandset", typeof(int)).DefaultValue = 0;
                Columns.Add("AnswerOnIdleHandset", typeof(bool)).DefaultValue = false;
                Columns.Add("SpeakerPage", typeof(int));
                Columns.Add("DoubleTapSpeakerToHandset", typeof(bool)).DefaultValue = false;
                Columns.Add("AutoHideMenu", typeof(bool)).DefaultValue = false;
                Columns.Add("AutoHoldClearMode", typeof(int)).DefaultValue = 0;
                Columns.Add("GroupMemberMuting", typeof(bool));
                Columns.Add("GroupTalkIgnoreHandset", typeof(bool));
                Columns.Add("DoNotDisturb", typeof(bool));
                Columns.Add("LoudListen", typeof(bool)).DefaultValue = false;
                Columns.Add("HandsetPrivacyDefault", typeof(bool)).DefaultValue = false;
                Columns.Add("IntercomAudioDevice", typeof(int)).DefaultValue = 0;
                Columns.Add("DefaultHandset", typeof(int));
                Columns.Add("QuietOfficeMode", typeof(bool));
                Columns.Add("QuietOfficeDevice", typeof(int)).DefaultValue = 0;
                Columns.Add("UnreadMissedCalls", typeof(bool));
                Columns.Add("LogonName", typeof(string));
                Columns.Add("LogonPassword", typeof(byte[]));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("LastSeatedAtITurretID", typeof(int));
                Columns.Add("CiscoDeviceNamePrefix", typeof(string)).MaxLength = 13;
                PrimaryKey = new[] { userId };
            }

            public DataColumn UserIdColumn => Columns["UserId"];
            public DataColumn ITurretRecordingIDColumn => Columns["ITurretRecordingID"];
            public DataColumn AyreRecordingIDColumn => Columns["AyreRecordingID"];
            public DataColumn AriaRecordingIDColumn => Columns["AriaRecordingID"];
            public DataColumn DirectoryViewModeColumn => Columns["DirectoryViewMode"];
            public DataColumn CallRegisterViewModeColumn => Columns["CallRegisterViewMode"];
            public DataColumn ShowAppearanceNumberModeColumn => Columns["ShowAppearanceNumberMode"];
            public DataColumn ShowTemporaryMuteModeColumn => Columns["ShowTemporaryMuteMode"];
            public DataColumn CallForwardAddressColumn => Columns["CallForwardAddress"];
            public DataColumn CallForwardAlwaysColumn => Columns["CallForwardAlways"];
            public DataColumn CompliantCallForwardColumn => Columns["CompliantCallForward"];
            public DataColumn CallForwardNoAnswerColumn => Columns["CallForwardNoAnswer"];
            public DataColumn CallForwardNoAnswerPeriodColumn => Columns["CallForwardNoAnswerPeriod"];
            public DataColumn CallForwardBusyColumn => Columns["CallForwardBusy"];
            public DataColumn AlertOverrideModeColumn => Columns["AlertOverrideMode"];
            public DataColumn AlertRingDisplayedPageColumn => Columns["AlertRingDisplayedPage"];
            public DataColumn AlertRingBusyColumn => Columns["AlertRingBusy"];
            public DataColumn DefaultAlertProfileColumn => Columns["DefaultAlertProfile"];
            public DataColumn AutoMuteHandsetModeColumn => Columns["AutoMuteHandsetMode"];
            public DataColumn DefaultAppearanceEntryColumn => Columns["DefaultAppearanceEntry"];
            public DataColumn KeyPressTonesColumn => Columns["KeyPressTones"];
            public DataColumn RecordingWarningToneColumn => Columns["RecordingWarningTone"];
            public DataColumn RecordingToneTelephoneCallsColumn => Columns["RecordingToneTelephoneCalls"];
            public DataColumn RecordingToneARDColumn => Columns["RecordingToneARD"];
            public DataColumn RecordingToneMRDColumn => Columns["RecordingToneMRD"];
            public DataColumn RecordingToneHootColumn => Columns["RecordingToneHoot"];
            public DataColumn TransmitGainOffsetColumn => Columns["TransmitGainOffset"];
            public DataColumn AutoAnswerSpeakerToneColumn => Columns["AutoAnswerSpeakerTone"];
            public DataColumn LatchingTypeColumn => Columns["LatchingType"];
            public DataColumn MoveToIdleHandsetColumn => Columns["MoveToIdleHandset"];
            public DataColumn AnswerOnIdleHandsetColumn => Columns["AnswerOnIdleHandset"];
            public DataColumn SpeakerPageColumn => Columns["SpeakerPage"];
            public DataColumn DoubleTapSpeakerToHandsetColumn => Columns["DoubleTapSpeakerToHandset"];
            public DataColumn AutoHideMenuColumn => Columns["AutoHideMenu"];
            public DataColumn AutoHoldClearModeColumn => Columns["AutoHoldClearMode"];
            public DataColumn GroupMemberMutingColumn => Columns["GroupMemberMuting"];
            public DataColumn GroupTalkIgnoreHandsetColumn => Columns["GroupTalkIgnoreHandset"];
            public DataColumn DoNotDisturbColumn => Columns["DoNotDisturb"];
            public DataColumn LoudListenColumn => Columns["LoudListen"];
            public DataColumn HandsetPrivacyDefaultColumn => Columns["HandsetPrivacyDefault"];
            public DataColumn IntercomAudioDeviceColumn => Columns["IntercomAudioDevice"];
            public DataColumn DefaultHandsetColumn => Columns["DefaultHandset"];
            public DataColumn QuietOfficeModeColumn => Columns["QuietOfficeMode"];
            public DataColumn QuietOfficeDeviceColumn => Columns["QuietOfficeDevice"];
            public DataColumn UnreadMissedCallsColumn => Columns["UnreadMissedCalls"];
            public DataColumn LogonNameColumn => Columns["LogonName"];
            public DataColumn LogonPasswordColumn => Columns["LogonPassword"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn LastSeatedAtITurretIDColumn => Columns["LastSeatedAtITurretID"];
            public DataColumn CiscoDeviceNamePrefixColumn => Columns["CiscoDeviceNamePrefix"];
            public SipUserRow this[int index] => (SipUserRow)Rows[index];
            public SipUserRow NewSipUserRow() => (SipUserRow)NewRow();
            public void AddSipUserRow(SipUserRow row) => Rows.Add(row);
            public SipUserRow FindByUserId(int UserId) => (SipUserRow)Rows.Find(UserId);
            protected override DataTable CreateInstance() => new SipUserDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SipUserRow(builder);
            protected override Type GetRowType() => typeof(SipUserRow);
        }

        public partial class SipUserRow : TypedRowBase
        {
            internal SipUserRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserId { get => GetValue<int>("UserId"); set => SetValue("UserId", value); }
            public int ITurretRecordingID { get => GetValue<int>("ITurretRecordingID"); set => SetValue("ITurretRecordingID", value); }
            public int AyreRecordingID { get => GetValue<int>("AyreRecordingID"); set => SetValue("AyreRecordingID", value); }
            public int AriaRecordingID { get => GetValue<int>("AriaRecordingID"); set => SetValue("AriaRecordingID", value); }
            public int DirectoryViewMode { get => GetValue<int>("DirectoryViewMode"); set => SetValue("DirectoryViewMode", value); }
            public int CallRegisterViewMode { get => GetValue<int>("CallRegisterViewMode"); set => SetValue("CallRegisterViewMode", value); }
            public int ShowAppearanceNumberMode { get => GetValue<int>("ShowAppearanceNumberMode"); set => SetValue("ShowAppearanceNumberMode", value); }
            public bool ShowTemporaryMuteMode { get => GetValue<bool>("ShowTemporaryMuteMode"); set => SetValue("ShowTemporaryMuteMode", value); }
            public string CallForwardAddress { get => GetValue<string>("CallForwardAddress"); set => SetValue("CallForwardAddress", value); }
            public bool IsCallForwardAddressNull() => IsNull("CallForwardAddress");
            public void SetCallForwardAddressNull() => SetValue("CallForwardAddress", null);
            public bool CallForwardAlways { get => GetValue<bool>("CallForwardAlways"); set => SetValue("CallForwardAlways", value); }
            public bool CompliantCallForward { get => GetValue<bool>("CompliantCallForward"); set => SetValue("CompliantCallForward", value); }
            public bool CallForwardNoAnswer { get => GetValue<bool>("CallForwardNoAnswer"); set => SetValue("CallForwardNoAnswer", value); }
            public int CallForwardNoAnswerPeriod { get => GetValue<int>("CallForwardNoAnswerPeriod"); set => SetValue("CallForwardNoAnswerPeriod", value); }
            public bool CallForwardBusy { get => GetValue<bool>("CallForwardBusy"); set => SetValue("CallForwardBusy", value); }
            public int AlertOverrideMode { get => GetValue<int>("AlertOverrideMode"); set => SetValue("AlertOverrideMode", value); }
            public bool AlertRingDisplayedPage { get => GetValue<bool>("AlertRingDisplayedPage"); set => SetValue("AlertRingDisplayedPage", value); }
            public bool AlertRingBusy { get => GetValue<bool>("AlertRingBusy"); set => SetValue("AlertRingBusy", value); }
            public int DefaultAlertProfile { get => GetValue<int>("DefaultAlertProfile"); set => SetValue("DefaultAlertProfile", value); }
            public bool AutoMuteHandsetMode { get => GetValue<bool>("AutoMuteHandsetMode"); set => SetValue("AutoMuteHandsetMode", value); }
            public int DefaultAppearanceEntry { get => GetValue<int>("DefaultAppearanceEntry"); set => SetValue("DefaultAppearanceEntry", value); }
            public bool IsDefaultAppearanceEntryNull() => IsNull("DefaultAppearanceEntry");
            public void SetDefaultAppearanceEntryNull() => SetValue("DefaultAppearanceEntry", null);
            public bool KeyPressTones { get => GetValue<bool>("KeyPressTones"); set => SetValue("KeyPressTones", value); }
            public bool RecordingWarningTone { get => GetValue<bool>("RecordingWarningTone"); set => SetValue("RecordingWarningTone", value); }
            public bool RecordingToneTelephoneCalls { get => GetValue<bool>("RecordingToneTelephoneCalls"); set => SetValue("RecordingToneTelephoneCalls", value); }
            public bool RecordingToneARD { get => GetValue<bool>("RecordingToneARD"); set => SetValue("RecordingToneARD", value); }
            public bool RecordingToneMRD { get => GetValue<bool>("RecordingToneMRD"); set => SetValue("RecordingToneMRD", value); }
            public bool RecordingToneHoot { get => GetValue<bool>("RecordingToneHoot"); set => SetValue("RecordingToneHoot", value); }
            public int TransmitGainOffset { get => GetValue<int>("TransmitGainOffset"); set => SetValue("TransmitGainOffset", value); }
            public bool AutoAnswerSpeakerTone { get => GetValue<bool>("AutoAnswerSpeakerTone"); set => SetValue("AutoAnswerSpeakerTone", value); }
            public int LatchingType { get => GetValue<int>("LatchingType"); set => SetValue("LatchingType", value); }
            public int MoveToIdleHandset { get => GetValue<int>("MoveToIdleHandset"); set => SetValue("MoveToIdleHandset", value); }
            public bool AnswerOnIdleHandset { get => GetValue<bool>("AnswerOnIdleHandset"); set => SetValue("AnswerOnIdleHandset", value); }
            public int SpeakerPage { get => GetValue<int>("SpeakerPage"); set => SetValue("SpeakerPage", value); }
            public bool DoubleTapSpeakerToHandset { get => GetValue<bool>("DoubleTapSpeakerToHandset"); set => SetValue("DoubleTapSpeakerToHandset", value); }
            public bool AutoHideMenu { get => GetValue<bool>("AutoHideMenu"); set => SetValue("AutoHideMenu", value); }
            public int AutoHoldClearMode { get => GetValue<int>("AutoHoldClearMode"); set => SetValue("AutoHoldClearMode", value); }
            public bool GroupMemberMuting { get => GetValue<bool>("GroupMemberMuting"); set => SetValue("GroupMemberMuting", value); }
            public bool GroupTalkIgnoreHandset { get => GetValue<bool>("GroupTalkIgnoreHandset"); set => SetValue("GroupTalkIgnoreHandset", value); }
            public bool DoNotDisturb { get => GetValue<bool>("DoNotDisturb"); set => SetValue("DoNotDisturb", value); }
            public bool LoudListen { get => GetValue<bool>("LoudListen"); set => SetValue("LoudListen", value); }
            public bool HandsetPrivacyDefault { get => GetValue<bool>("HandsetPrivacyDefault"); set => SetValue("HandsetPrivacyDefault", value); }
            public int IntercomAudioDevice { get => GetValue<int>("IntercomAudioDevice"); set => SetValue("IntercomAudioDevice", value); }
            public int DefaultHandset { get => GetValue<int>("DefaultHandset"); set => SetValue("DefaultHandset", value); }
            public bool QuietOfficeMode { get => GetValue<bool>("QuietOfficeMode"); set => SetValue("QuietOfficeMode", value); }
            public int QuietOfficeDevice { get => GetValue<int>("QuietOfficeDevice"); set => SetValue("QuietOfficeDevice", value); }
            public bool UnreadMissedCalls { get => GetValue<bool>("UnreadMissedCalls"); set => SetValue("UnreadMissedCalls", value); }
            public string LogonName { get => GetValue<string>("LogonName"); set => SetValue("LogonName", value); }
            public bool IsLogonNameNull() => IsNull("LogonName");
            public void SetLogonNameNull() => SetValue("LogonName", null);
            public byte[] LogonPassword { get => GetValue<byte[]>("LogonPassword"); set => SetValue("LogonPassword", value); }
            public bool IsLogonPasswordNull() => IsNull("LogonPassword");
            public void SetLogonPasswordNull() => SetValue("LogonPassword", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
            public int LastSeatedAtITurretID { get => GetValue<int>("LastSeatedAtITurretID"); set => SetValue("LastSeatedAtITurretID", value); }
            public bool IsLastSeatedAtITurretIDNull() => IsNull("LastSeatedAtITurretID");
            public void SetLastSeatedAtITurretIDNull() => SetValue("LastSeatedAtITurretID", null);
            public string CiscoDeviceNamePrefix { get => GetValue<string>("CiscoDeviceNamePrefix"); set => SetValue("CiscoDeviceNamePrefix", value); }
            public bool IsCiscoDeviceNamePrefixNull() => IsNull("CiscoDeviceNamePrefix");
            public void SetCiscoDeviceNamePrefixNull() => SetValue("CiscoDeviceNamePrefix", null);
        }

        public partial class iE801UserDataTable : TypedTableBase<iE801UserRow>
        {
            public iE801UserDataTable()
            {
                TableName = "iE801User";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn iE801UnitNumberColumn = Columns.Add("iE801UnitNumber", typeof(int));
                Columns.Add("Group1ButtonLabel", typeof(string));
                Columns.Add("Group2ButtonLabel", typeof(string));
                Columns.Add("SpeakerConfiguration", typeof(int));
                Columns.Add("MasterVolumeAffectsSpeakerChannels", typeof(bool));
                Columns.Add("F1ButtonMode", typeof(int));
                Columns.Add("F2ButtonMode", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("Group1ButtonLatchingEnabled", typeof(bool));
                Columns.Add("Group2ButtonLatchingEnabled", typeof(bool));
                PrimaryKey = new[] { userID, iE801UnitNumberColumn };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn iE801UnitNumberColumn => Columns["iE801UnitNumber"];
            public DataColumn Group1ButtonLabelColumn => Columns["Group1ButtonLabel"];
            public DataColumn Group2ButtonLabelColumn => Columns["Group2ButtonLabel"];
            public DataColumn SpeakerConfigurationColumn => Columns["SpeakerConfiguration"];
            public DataColumn MasterVolumeAffectsSpeakerChannelsColumn => Columns["MasterVolumeAffectsSpeakerChannels"];
            public DataColumn F1ButtonModeColumn => Columns["F1ButtonMode"];
            public DataColumn F2ButtonModeColumn => Columns["F2ButtonMode"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn Group1ButtonLatchingEnabledColumn => Columns["Group1ButtonLatchingEnabled"];
            public DataColumn Group2ButtonLatchingEnabledColumn => Columns["Group2ButtonLatchingEnabled"];
            public iE801UserRow this[int index] => (iE801UserRow)Rows[index];
            public iE801UserRow NewiE801UserRow() => (iE801UserRow)NewRow();
            public void AddiE801UserRow(iE801UserRow row) => Rows.Add(row);
            public iE801UserRow FindByUserIDiE801UnitNumber(int UserID, int iE801UnitNumber) => (iE801UserRow)Rows.Find(new object[] { UserID, iE801UnitNumber });
            protected override DataTable CreateInstance() => new iE801UserDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new iE801UserRow(builder);
            protected override Type GetRowType() => typeof(iE801UserRow);
        }

        public partial class iE801UserRow : TypedRowBase
        {
            internal iE801UserRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int iE801UnitNumber { get => GetValue<int>("iE801UnitNumber"); set => SetValue("iE801UnitNumber", value); }
            public string Group1ButtonLabel { get => GetValue<string>("Group1ButtonLabel"); set => SetValue("Group1ButtonLabel", value); }
            public bool IsGroup1ButtonLabelNull() => IsNull("Group1ButtonLabel");
            public void SetGroup1ButtonLabelNull() => SetValue("Group1ButtonLabel", null);
            public string Group2ButtonLabel { get => GetValue<string>("Group2ButtonLabel"); set => SetValue("Group2ButtonLabel", value); }
            public bool IsGroup2ButtonLabelNull() => IsNull("Group2ButtonLabel");
            public void SetGroup2ButtonLabelNull() => SetValue("Group2ButtonLabel", null);
            public int SpeakerConfiguration { get => GetValue<int>("SpeakerConfiguration"); set => SetValue("SpeakerConfiguration", value); }
            public bool MasterVolumeAffectsSpeakerChannels { get => GetValue<bool>("MasterVolumeAffectsSpeakerChannels"); set => SetValue("MasterVolumeAffectsSpeakerChannels", value); }
            public int F1ButtonMode { get => GetValue<int>("F1ButtonMode"); set => SetValue("F1ButtonMode", value); }
            public int F2ButtonMode { get => GetValue<int>("F2ButtonMode"); set => SetValue("F2ButtonMode", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
            public bool Group1ButtonLatchingEnabled { get => GetValue<bool>("Group1ButtonLatchingEnabled"); set => SetValue("Group1ButtonLatchingEnabled", value); }
            public bool Group2ButtonLatchingEnabled { get => GetValue<bool>("Group2ButtonLatchingEnabled"); set => SetValue("Group2ButtonLatchingEnabled", value); }
        }

        public partial class IntercomUserDataTable : TypedTableBase<IntercomUserRow>
        {
            public IntercomUserDataTable()
            {
                TableName = "IntercomUser";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                Columns.Add("ID712RecordingID", typeof(int));
                Columns.Add("SE708RecordingID", typeof(int));
                Columns.Add("ID704RecordingID", typeof(int));
                Columns.Add("DomainID", typeof(int));
                Columns.Add("DialNumber", typeof(string)).MaxLength = 15;
                Columns.Add("MuteHootChannel", typeof(bool));
                Columns.Add("TalkLatched", typeof(bool)).DefaultValue = false;
                Columns.Add("AutoAnswer", typeof(bool));
                Columns.Add("FavouriteDirectory", typeof(int));
                Columns.Add("FavouriteSiteDirectory", typeof(int));
                Columns.Add("AuthenticationPassword", typeof(byte[]));
                Columns.Add("AuthenticationPasswordSecurityStamp", typeof(byte[]));
                Columns.Add("HomePage", typeof(int));
                Columns.Add("ID704HomePage", typeof(int));
                Columns.Add("ID704GroupTalkLatching", typeof(bool));
                Columns.Add("MasterVolumeAffectsSpeakerChannels", typeof(bool));
                Columns.Add("IdlePage", typeof(int));
                Columns.Add("AutoCallback", typeof(bool));
                Columns.Add("CallForwardingUserID", typeof(int));
                Columns.Add("CallForwardingMode", typeof(int));
                Columns.Add("LogonId", typeof(string)).MaxLength = 16;
                Columns.Add("LogonPIN", typeof(byte[]));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { userID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn ID712RecordingIDColumn => Columns["ID712RecordingID"];
            public DataColumn SE708RecordingIDColumn => Columns["SE708RecordingID"];
            public DataColumn ID704RecordingIDColumn => Columns["ID704RecordingID"];
            public DataColumn DomainIDColumn => Columns["DomainID"];
            public DataColumn DialNumberColumn => Columns["DialNumber"];
            public DataColumn MuteHootChannelColumn => Columns["MuteHootChannel"];
            public DataColumn TalkLatchedColumn => Columns["TalkLatched"];
            public DataColumn AutoAnswerColumn => Columns["AutoAnswer"];
            public DataColumn FavouriteDirectoryColumn => Columns["FavouriteDirectory"];
            public DataColumn FavouriteSiteDirectoryColumn => Columns["FavouriteSiteDirectory"];
            public DataColumn AuthenticationPasswordColumn => Columns["AuthenticationPassword"];
            public DataColumn AuthenticationPasswordSecurityStampColumn => Columns["AuthenticationPasswordSecurityStamp"];
            public DataColumn HomePageColumn => Columns["HomePage"];
            public DataColumn ID704HomePageColumn => Columns["ID704HomePage"];
            public DataColumn ID704GroupTalkLatchingColumn => Columns["ID704GroupTalkLatching"];
            public DataColumn MasterVolumeAffectsSpeakerChannelsColumn => Columns["MasterVolumeAffectsSpeakerChannels"];
            public DataColumn IdlePageColumn => Columns["IdlePage"];
            public DataColumn AutoCallbackColumn => Columns["AutoCallback"];
            public DataColumn CallForwardingUserIDColumn => Columns["CallForwardingUserID"];
            public DataColumn CallForwardingModeColumn => Columns["CallForwardingMode"];
            public DataColumn LogonIdColumn => Columns["LogonId"];
            public DataColumn LogonPINColumn => Columns["LogonPIN"];
            public DataColumn rvColumn => Columns["rv"];
            public IntercomUserRow this[int index] => (IntercomUserRow)Rows[index];
            public IntercomUserRow NewIntercomUserRow() => (IntercomUserRow)NewRow();
            public void AddIntercomUserRow(IntercomUserRow row) => Rows.Add(row);
            public IntercomUserRow FindByUserID(int UserID) => (IntercomUserRow)Rows.Find(UserID);
            protected override DataTable CreateInstance() => new IntercomUserDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntercomUserRow(builder);
            protected override Type GetRowType() => typeof(IntercomUserRow);
        }

        public partial class IntercomUserRow : TypedRowBase
        {
            internal IntercomUserRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int ID712RecordingID { get => GetValue<int>("ID712RecordingID"); set => SetValue("ID712RecordingID", value); }
            public int SE708RecordingID { get => GetValue<int>("SE708RecordingID"); set => SetValue("SE708RecordingID", value); }
            public int ID704RecordingID { get => GetValue<int>("ID704RecordingID"); set => SetValue("ID704RecordingID", value); }
            public int DomainID { get => GetValue<int>("DomainID"); set => SetValue("DomainID", value); }
            public bool IsDomainIDNull() => IsNull("DomainID");
            public void SetDomainIDNull() => SetValue("DomainID", null);
            public string DialNumber { get => GetValue<string>("DialNumber"); set => SetValue("DialNumber", value); }
            public bool IsDialNumberNull() => IsNull("DialNumber");
            public void SetDialNumberNull() => SetValue("DialNumber", null);
            public bool MuteHootChannel { get => GetValue<bool>("MuteHootChannel"); set => SetValue("MuteHootChannel", value); }
            public bool TalkLatched { get => GetValue<bool>("TalkLatched"); set => SetValue("TalkLatched", value); }
            public bool AutoAnswer { get => GetValue<bool>("AutoAnswer"); set => SetValue("AutoAnswer", value); }
            public int FavouriteDirectory { get => GetValue<int>("FavouriteDirectory"); set => SetValue("FavouriteDirectory", value); }
            public int FavouriteSiteDirectory { get => GetValue<int>("FavouriteSiteDirectory"); set => SetValue("FavouriteSiteDirectory", value); }
            public bool IsFavouriteSiteDirectoryNull() => IsNull("FavouriteSiteDirectory");
            public void SetFavouriteSiteDirectoryNull() => SetValue("FavouriteSiteDirectory", null);
            public byte[] AuthenticationPassword { get => GetValue<byte[]>("AuthenticationPassword"); set => SetValue("AuthenticationPassword", value); }
            public bool IsAuthenticationPasswordNull() => IsNull("AuthenticationPassword");
            public void SetAuthenticationPasswordNull() => SetValue("AuthenticationPassword", null);
            public byte[] AuthenticationPasswordSecurityStamp { get => GetValue<byte[]>("AuthenticationPasswordSecurityStamp"); set => SetValue("AuthenticationPasswordSecurityStamp", value); }
            public bool IsAuthenticationPasswordSecurityStampNull() => IsNull("AuthenticationPasswordSecurityStamp");
            public void SetAuthenticationPasswordSecurityStampNull() => SetValue("AuthenticationPasswordSecurityStamp", null);
            public int HomePage { get => GetValue<int>("HomePage"); set => SetValue("HomePage", value); }
            public int ID704HomePage { get => GetValue<int>("ID704HomePage"); set => SetValue("ID704HomePage", value); }
            public bool ID704GroupTalkLatching { get => GetValue<bool>("ID704GroupTalkLatching"); set => SetValue("ID704GroupTalkLatching", value); }
            public bool MasterVolumeAffectsSpeakerChannels { get => GetValue<bool>("MasterVolumeAffectsSpeakerChannels"); set => SetValue("MasterVolumeAffectsSpeakerChannels", value); }
            public int IdlePage { get => GetValue<int>("IdlePage"); set => SetValue("IdlePage", value); }
            public bool AutoCallback { get => GetValue<bool>("AutoCallback"); set => SetValue("AutoCallback", value); }
            public int CallForwardingUserID { get => GetValue<int>("CallForwardingUserID"); set => SetValue("CallForwardingUserID", value); }
            public bool IsCallForwardingUserIDNull() => IsNull("CallForwardingUserID");
            public void SetCallForwardingUserIDNull() => SetValue("CallForwardingUserID", null);
            public int CallForwardingMode { get => GetValue<int>("CallForwardingMode"); set => SetValue("CallForwardingMode", value); }
            public string LogonId { get => GetValue<string>("LogonId"); set => SetValue("LogonId", value); }
            public bool IsLogonIdNull() => IsNull("LogonId");
            public void SetLogonIdNull() => SetValue("LogonId", null);
            public byte[] LogonPIN { get => GetValue<byte[]>("LogonPIN"); set => SetValue("LogonPIN", value); }
            public bool IsLogonPINNull() => IsNull("LogonPIN");
            public void SetLogonPINNull() => SetValue("LogonPIN", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
        }

        public partial class SoftClientUserDataTable : TypedTableBase<SoftClientUserRow>
        {
            public SoftClientUserDataTable()
            {
                TableName = "SoftClientUser";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("IDUCDLayout", typeof(string));
                Columns.Add("IDUCDPreferences", typeof(string));
                Columns.Add("IDUCTPreferences", typeof(string));
                Columns.Add("IDUCHPreferences", typeof(string));
                Columns.Add("IDUCSPreferences", typeof(string));
                Columns.Add("IDUCIPreferences", typeof(string));
                Columns.Add("SelectedCloudBaseCollectionId", typeof(int));
                PrimaryKey = new[] { userID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn IDUCDLayoutColumn => Columns["IDUCDLayout"];
            public DataColumn IDUCDPreferencesColumn => Columns["IDUCDPreferences"];
            public DataColumn IDUCTPreferencesColumn => Columns["IDUCTPreferences"];
            public DataColumn IDUCHPreferencesColumn => Columns["IDUCHPreferences"];
            public DataColumn IDUCSPreferencesColumn => Columns["IDUCSPreferences"];
            public DataColumn IDUCIPreferencesColumn => Columns["IDUCIPreferences"];
            public DataColumn SelectedCloudBaseCollectionIdColumn => Columns["SelectedCloudBaseCollectionId"];
            public SoftClientUserRow this[int index] => (SoftClientUserRow)Rows[index];
            public SoftClientUserRow NewSoftClientUserRow() => (SoftClientUserRow)NewRow();
            public void AddSoftClientUserRow(SoftClientUserRow row) => Rows.Add(row);
            public SoftClientUserRow FindByUserID(int UserID) => (SoftClientUserRow)Rows.Find(UserID);
            protected override DataTable CreateInstance() => new SoftClientUserDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SoftClientUserRow(builder);
            protected override Type GetRowType() => typeof(SoftClientUserRow);
        }

        public partial class SoftClientUserRow : TypedRowBase
        {
            internal SoftClientUserRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string IDUCDLayout { get => GetValue<string>("IDUCDLayout"); set => SetValue("IDUCDLayout", value); }
            public bool IsIDUCDLayoutNull() => IsNull("IDUCDLayout");
            public void SetIDUCDLayoutNull() => SetValue("IDUCDLayout", null);
            public string IDUCDPreferences { get => GetValue<string>("IDUCDPreferences"); set => SetValue("IDUCDPreferences", value); }
            public bool IsIDUCDPreferencesNull() => IsNull("IDUCDPreferences");
            public void SetIDUCDPreferencesNull() => SetValue("IDUCDPreferences", null);
            public string IDUCTPreferences { get => GetValue<string>("IDUCTPreferences"); set => SetValue("IDUCTPreferences", value); }
            public bool IsIDUCTPreferencesNull() => IsNull("IDUCTPreferences");
            public void SetIDUCTPreferencesNull() => SetValue("IDUCTPreferences", null);
            public string IDUCHPreferences { get => GetValue<string>("IDUCHPreferences"); set => SetValue("IDUCHPreferences", value); }
            public bool IsIDUCHPreferencesNull() => IsNull("IDUCHPreferences");
            public void SetIDUCHPreferencesNull() => SetValue("IDUCHPreferences", null);
            public string IDUCSPreferences { get => GetValue<string>("IDUCSPreferences"); set => SetValue("IDUCSPreferences", value); }
            public bool IsIDUCSPreferencesNull() => IsNull("IDUCSPreferences");
            public void SetIDUCSPreferencesNull() => SetValue("IDUCSPreferences", null);
            public string IDUCIPreferences { get => GetValue<string>("IDUCIPreferences"); set => SetValue("IDUCIPreferences", value); }
            public bool IsIDUCIPreferencesNull() => IsNull("IDUCIPreferences");
            public void SetIDUCIPreferencesNull() => SetValue("IDUCIPreferences", null);
            public int SelectedCloudBaseCollectionId { get => GetValue<int>("SelectedCloudBaseCollectionId"); set => SetValue("SelectedCloudBaseCollectionId", value); }
        }

        public partial class GroupMembersDataTable : TypedTableBase<GroupMembersRow>
        {
            public GroupMembersDataTable()
            {
                TableName = "GroupMembers";
                DataColumn groupID = Columns.Add("GroupID", typeof(int));
                DataColumn userID = Columns.Add("UserID", typeof(int));
                PrimaryKey = new[] { groupID, userID };
            }

            public DataColumn GroupIDColumn => Columns["GroupID"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public GroupMembersRow this[int index] => (GroupMembersRow)Rows[index];
            public GroupMembersRow NewGroupMembersRow() => (GroupMembersRow)NewRow();
            public void AddGroupMembersRow(GroupMembersRow row) => Rows.Add(row);
            public GroupMembersRow FindByGroupIDUserID(int GroupID, int UserID) => (GroupMembersRow)Rows.Find(new object[] { GroupID, UserID });
            protected override DataTable CreateInstance() => new GroupMembersDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GroupMembersRow(builder);
            protected override Type GetRowType() => typeof(GroupMembersRow);
        }

        public partial class GroupMembersRow : TypedRowBase
        {
            internal GroupMembersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int GroupID { get => GetValue<int>("GroupID"); set => SetValue("GroupID", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
        }

        public partial class UserChannelDataTable : TypedTableBase<UserChannelRow>
        {
            public UserChannelDataTable()
            {
                TableName = "UserChannel";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn channelNumber = Columns.Add("ChannelNumber", typeof(int));
                Columns.Add("VoiceServiceID", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("Latched", typeof(bool));
                Columns.Add("Priority", typeof(int));
                Columns.Add("ALR", typeof(int));
                Columns.Add("GroupTalk", typeof(bool));
                PrimaryKey = new[] { userID, channelNumber };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn ChannelNumberColumn => Columns["ChannelNumber"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn LatchedColumn => Columns["Latched"];
            public DataColumn PriorityColumn => Columns["Priority"];
            public DataColumn ALRColumn => Columns["ALR"];
            public DataColumn GroupTalkColumn => Columns["GroupTalk"];
            public UserChannelRow this[int index] => (UserChannelRow)Rows[index];
            public UserChannelRow NewUserChannelRow() => (UserChannelRow)NewRow();
            public void AddUserChannelRow(UserChannelRow row) => Rows.Add(row);
            public UserChannelRow FindByUserIDChannelNumber(int UserID, int ChannelNumber) => (UserChannelRow)Rows.Find(new object[] { UserID, ChannelNumber });
            protected override DataTable CreateInstance() => new UserChannelDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserChannelRow(builder);
            protected override Type GetRowType() => typeof(UserChannelRow);
        }

        public partial class UserChannelRow : TypedRowBase
        {
            internal UserChannelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int ChannelNumber { get => GetValue<int>("ChannelNumber"); set => SetValue("ChannelNumber", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public bool IsVoiceServiceIDNull() => IsNull("VoiceServiceID");
            public void SetVoiceServiceIDNull() => SetValue("VoiceServiceID", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool Latched { get => GetValue<bool>("Latched"); set => SetValue("Latched", value); }
            public int Priority { get => GetValue<int>("Priority"); set => SetValue("Priority", value); }
            public int ALR { get => GetValue<int>("ALR"); set => SetValue("ALR", value); }
            public bool GroupTalk { get => GetValue<bool>("GroupTalk"); set => SetValue("GroupTalk", value); }
        }

        public partial class SpeedDialDataTable : TypedTableBase<SpeedDialRow>
        {
            public SpeedDialDataTable()
            {
                TableName = "SpeedDial";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn keyIndex = Columns.Add("KeyIndex", typeof(int));
                Columns.Add("TargetUserID", typeof(int));
                Columns.Add("TargetVoiceServiceID", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { userID, keyIndex };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn KeyIndexColumn => Columns["KeyIndex"];
            public DataColumn TargetUserIDColumn => Columns["TargetUserID"];
            public DataColumn TargetVoiceServiceIDColumn => Columns["TargetVoiceServiceID"];
            public DataColumn rvColumn => Columns["rv"];
            public SpeedDialRow this[int index] => (SpeedDialRow)Rows[index];
            public SpeedDialRow NewSpeedDialRow() => (SpeedDialRow)NewRow();
            public void AddSpeedDialRow(SpeedDialRow row) => Rows.Add(row);
            public SpeedDialRow FindByUserIDKeyIndex(int UserID, int KeyIndex) => (SpeedDialRow)Rows.Find(new object[] { UserID, KeyIndex });
            protected override DataTable CreateInstance() => new SpeedDialDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SpeedDialRow(builder);
            protected override Type GetRowType() => typeof(SpeedDialRow);
        }

        public partial class SpeedDialRow : TypedRowBase
        {
            internal SpeedDialRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int KeyIndex { get => GetValue<int>("KeyIndex"); set => SetValue("KeyIndex", value); }
            public int TargetUserID { get => GetValue<int>("TargetUserID"); set => SetValue("TargetUserID", value); }
            public bool IsTargetUserIDNull() => IsNull("TargetUserID");
            public void SetTargetUserIDNull() => SetValue("TargetUserID", null);
            public int TargetVoiceServiceID { get => GetValue<int>("TargetVoiceServiceID"); set => SetValue("TargetVoiceServiceID", value); }
            public bool IsTargetVoiceServiceIDNull() => IsNull("TargetVoiceServiceID");
            public void SetTargetVoiceServiceIDNull() => SetValue("TargetVoiceServiceID", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class PrivateDirectoryDataTable : TypedTableBase<PrivateDirectoryRow>
        {
            public PrivateDirectoryDataTable()
            {
                TableName = "PrivateDirectory";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("UserID", typeof(int));
                Columns.Add("TargetVoiceServiceID", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn TargetVoiceServiceIDColumn => Columns["TargetVoiceServiceID"];
            public PrivateDirectoryRow this[int index] => (PrivateDirectoryRow)Rows[index];
            public PrivateDirectoryRow NewPrivateDirectoryRow() => (PrivateDirectoryRow)NewRow();
            public void AddPrivateDirectoryRow(PrivateDirectoryRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new PrivateDirectoryDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PrivateDirectoryRow(builder);
            protected override Type GetRowType() => typeof(PrivateDirectoryRow);
        }

        public partial class PrivateDirectoryRow : TypedRowBase
        {
            internal PrivateDirectoryRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int TargetVoiceServiceID { get => GetValue<int>("TargetVoiceServiceID"); set => SetValue("TargetVoiceServiceID", value); }
        }

        public partial class UserVoiceServiceDataTable : TypedTableBase<UserVoiceServiceRow>
        {
            public UserVoiceServiceDataTable()
            {
                TableName = "UserVoiceService";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn voiceServiceID = Columns.Add("VoiceServiceID", typeof(int));
                Columns.Add("RingDuration", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("RingVolume", typeof(int));
                Columns.Add("RingTone", typeof(int));
                Columns.Add("RDOnSpeaker", typeof(bool));
                PrimaryKey = new[] { userID, voiceServiceID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn RingDurationColumn => Columns["RingDuration"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn RingVolumeColumn => Columns["RingVolume"];
            public DataColumn RingToneColumn => Columns["RingTone"];
            public DataColumn RDOnSpeakerColumn => Columns["RDOnSpeaker"];
            public UserVoiceServiceRow this[int index] => (UserVoiceServiceRow)Rows[index];
            public UserVoiceServiceRow NewUserVoiceServiceRow() => (UserVoiceServiceRow)NewRow();
            public void AddUserVoiceServiceRow(UserVoiceServiceRow row) => Rows.Add(row);
            public UserVoiceServiceRow FindByUserIDVoiceServiceID(int UserID, int VoiceServiceID) => (UserVoiceServiceRow)Rows.Find(new object[] { UserID, VoiceServiceID });
            protected override DataTable CreateInstance() => new UserVoiceServiceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserVoiceServiceRow(builder);
            protected override Type GetRowType() => typeof(UserVoiceServiceRow);
        }

        public partial class UserVoiceServiceRow : TypedRowBase
        {
            internal UserVoiceServiceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public int RingDuration { get => GetValue<int>("RingDuration"); set => SetValue("RingDuration", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int RingVolume { get => GetValue<int>("RingVolume"); set => SetValue("RingVolume", value); }
            public int RingTone { get => GetValue<int>("RingTone"); set => SetValue("RingTone", value); }
            public bool RDOnSpeaker { get => GetValue<bool>("RDOnSpeaker"); set => SetValue("RDOnSpeaker", value); }
        }

        public partial class UserDefaultsDataTable : TypedTableBase<UserDefaultsRow>
        {
            public UserDefaultsDataTable()
            {
                TableName = "UserDefaults";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("ITurretRecordingID", typeof(int));
                Columns.Add("AyreRecordingID", typeof(int));
                Columns.Add("AriaRecordingID", typeof(int));
                Columns.Add("SE708RecordingID", typeof(int));
                Columns.Add("ID712RecordingID", typeof(int));
                Columns.Add("ID704RecordingID", typeof(int));
                Columns.Add("PrivilegesID", typeof(int));
                Columns.Add("RecordingMode", typeof(int));
                Columns.Add("AccountMapType", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("PreferencesID", typeof(int));
                Columns.Add("VoicemailID", typeof(int));
                Columns.Add("SpeakerPageNamingID", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn ITurretRecordingIDColumn => Columns["ITurretRecordingID"];
            public DataColumn AyreRecordingIDColumn => Columns["AyreRecordingID"];
            public DataColumn AriaRecordingIDColumn => Columns["AriaRecordingID"];
            public DataColumn SE708RecordingIDColumn => Columns["SE708RecordingID"];
            public DataColumn ID712RecordingIDColumn => Columns["ID712RecordingID"];
            public DataColumn ID704RecordingIDColumn => Columns["ID704RecordingID"];
            public DataColumn PrivilegesIDColumn => Columns["PrivilegesID"];
            public DataColumn RecordingModeColumn => Columns["RecordingMode"];
            public DataColumn AccountMapTypeColumn => Columns["AccountMapType"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn PreferencesIDColumn => Columns["PreferencesID"];
            public DataColumn VoicemailIDColumn => Columns["VoicemailID"];
            public DataColumn SpeakerPageNamingIDColumn => Columns["SpeakerPageNamingID"];
            public UserDefaultsRow this[int index] => (UserDefaultsRow)Rows[index];
            public UserDefaultsRow NewUserDefaultsRow() => (UserDefaultsRow)NewRow();
            public void AddUserDefaultsRow(UserDefaultsRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new UserDefaultsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserDefaultsRow(builder);
            protected override Type GetRowType() => typeof(UserDefaultsRow);
        }

        public partial class UserDefaultsRow : TypedRowBase
        {
            internal UserDefaultsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int ITurretRecordingID { get => GetValue<int>("ITurretRecordingID"); set => SetValue("ITurretRecordingID", value); }
            public int AyreRecordingID { get => GetValue<int>("AyreRecordingID"); set => SetValue("AyreRecordingID", value); }
            public int AriaRecordingID { get => GetValue<int>("AriaRecordingID"); set => SetValue("AriaRecordingID", value); }
            public int SE708RecordingID { get => GetValue<int>("SE708RecordingID"); set => SetValue("SE708RecordingID", value); }
            public int ID712RecordingID { get => GetValue<int>("ID712RecordingID"); set => SetValue("ID712RecordingID", value); }
            public int ID704RecordingID { get => GetValue<int>("ID704RecordingID"); set => SetValue("ID704RecordingID", value); }
            public int PrivilegesID { get => GetValue<int>("PrivilegesID"); set => SetValue("PrivilegesID", value); }
            public int RecordingMode { get => GetValue<int>("RecordingMode"); set => SetValue("RecordingMode", value); }
            public int AccountMapType { get => GetValue<int>("AccountMapType"); set => SetValue("AccountMapType", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int PreferencesID { get => GetValue<int>("PreferencesID"); set => SetValue("PreferencesID", value); }
            public int VoicemailID { get => GetValue<int>("VoicemailID"); set => SetValue("VoicemailID", value); }
            public bool IsVoicemailIDNull() => IsNull("VoicemailID");
            public void SetVoicemailIDNull() => SetValue("VoicemailID", null);
            public int SpeakerPageNamingID { get => GetValue<int>("SpeakerPageNamingID"); set => SetValue("SpeakerPageNamingID", value); }
            public bool IsSpeakerPageNamingIDNull() => IsNull("SpeakerPageNamingID");
            public void SetSpeakerPageNamingIDNull() => SetValue("SpeakerPageNamingID", null);
        }

        public partial class QueryRecordDataTable : TypedTableBase<QueryRecordRow>
        {
            public QueryRecordDataTable()
            {
                TableName = "QueryRecord";
                Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public QueryRecordRow this[int index] => (QueryRecordRow)Rows[index];
            public QueryRecordRow NewQueryRecordRow() => (QueryRecordRow)NewRow();
            public void AddQueryRecordRow(QueryRecordRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new QueryRecordDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new QueryRecordRow(builder);
            protected override Type GetRowType() => typeof(QueryRecordRow);
        }

        public partial class QueryRecordRow : TypedRowBase
        {
            internal QueryRecordRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
        }

        public partial class CallRegisterDataTable : TypedTableBase<CallRegisterRow>
        {
            public CallRegisterDataTable()
            {
                TableName = "CallRegister";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("UserID", typeof(int));
                Columns.Add("EntryType", typeof(int));
                Columns.Add("EntryID", typeof(int));
                Columns.Add("DialAddress", typeof(string)).MaxLength = 255;
                Columns.Add("DialName", typeof(string)).MaxLength = 255;
                Columns.Add("ShortLabel", typeof(string)).MaxLength = 255;
                Columns.Add("LongLabel", typeof(string)).MaxLength = 255;
                Columns.Add("CallType", typeof(int));
                Columns.Add("Timestamp", typeof(int));
                Columns.Add("FromAddress", typeof(string)).MaxLength = 255;
                Columns.Add("FromName", typeof(string)).MaxLength = 255;
                Columns.Add("ToAddress", typeof(string)).MaxLength = 255;
                Columns.Add("ToShortName", typeof(string)).MaxLength = 255;
                Columns.Add("ToLongName", typeof(string)).MaxLength = 255;
                Columns.Add("CallDuration", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn EntryTypeColumn => Columns["EntryType"];
            public DataColumn EntryIDColumn => Columns["EntryID"];
            public DataColumn DialAddressColumn => Columns["DialAddress"];
            public DataColumn DialNameColumn => Columns["DialName"];
            public DataColumn ShortLabelColumn => Columns["ShortLabel"];
            public DataColumn LongLabelColumn => Columns["LongLabel"];
            public DataColumn CallTypeColumn => Columns["CallType"];
            public DataColumn TimestampColumn => Columns["Timestamp"];
            public DataColumn FromAddressColumn => Columns["FromAddress"];
            public DataColumn FromNameColumn => Columns["FromName"];
            public DataColumn ToAddressColumn => Columns["ToAddress"];
            public DataColumn ToShortNameColumn => Columns["ToShortName"];
            public DataColumn ToLongNameColumn => Columns["ToLongName"];
            public DataColumn CallDurationColumn => Columns["CallDuration"];
            public DataColumn rvColumn => Columns["rv"];
            public CallRegisterRow this[int index] => (CallRegisterRow)Rows[index];
            public CallRegisterRow NewCallRegisterRow() => (CallRegisterRow)NewRow();
            public void AddCallRegisterRow(CallRegisterRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new CallRegisterDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CallRegisterRow(builder);
            protected override Type GetRowType() => typeof(CallRegisterRow);
        }

        public partial class CallRegisterRow : TypedRowBase
        {
            internal CallRegisterRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int EntryType { get => GetValue<int>("EntryType"); set => SetValue("EntryType", value); }
            public int EntryID { get => GetValue<int>("EntryID"); set => SetValue("EntryID", value); }
            public string DialAddress { get => GetValue<string>("DialAddress"); set => SetValue("DialAddress", value); }
            public string DialName { get => GetValue<string>("DialName"); set => SetValue("DialName", value); }
            public string ShortLabel { get => GetValue<string>("ShortLabel"); set => SetValue("ShortLabel", value); }
            public string LongLabel { get => GetValue<string>("LongLabel"); set => SetValue("LongLabel", value); }
            public int CallType { get => GetValue<int>("CallType"); set => SetValue("CallType", value); }
            public int Timestamp { get => GetValue<int>("Timestamp"); set => SetValue("Timestamp", value); }
            public string FromAddress { get => GetValue<string>("FromAddress"); set => SetValue("FromAddress", value); }
            public bool IsFromAddressNull() => IsNull("FromAddress");
            public void SetFromAddressNull() => SetValue("FromAddress", null);
            public string FromName { get => GetValue<string>("FromName"); set => SetValue("FromName", value); }
            public bool IsFromNameNull() => IsNull("FromName");
            public void SetFromNameNull() => SetValue("FromName", null);
            public string ToAddress { get => GetValue<string>("ToAddress"); set => SetValue("ToAddress", value); }
            public bool IsToAddressNull() => IsNull("ToAddress");
            public void SetToAddressNull() => SetValue("ToAddress", null);
            public string ToShortName { get => GetValue<string>("ToShortName"); set => SetValue("ToShortName", value); }
            public bool IsToShortNameNull() => IsNull("ToShortName");
            public void SetToShortNameNull() => SetValue("ToShortName", null);
            public string ToLongName { get => GetValue<string>("ToLongName"); set => SetValue("ToLongName", value); }
            public bool IsToLongNameNull() => IsNull("ToLongName");
            public void SetToLongNameNull() => SetValue("ToLongName", null);
            public int CallDuration { get => GetValue<int>("CallDuration"); set => SetValue("CallDuration", value); }
            public bool IsCallDurationNull() => IsNull("CallDuration");
            public void SetCallDurationNull() => SetValue("CallDuration", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class UserVoiceServicePermissionDataTable : TypedTableBase<UserVoiceServicePermissionRow>
        {
            public UserVoiceServicePermissionDataTable()
            {
                TableName = "UserVoiceServicePermission";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn voiceServiceID = Columns.Add("VoiceServiceID", typeof(int));
                Columns.Add("Permission", typeof(int));
                PrimaryKey = new[] { userID, voiceServiceID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn PermissionColumn => Columns["Permission"];
            public UserVoiceServicePermissionRow this[int index] => (UserVoiceServicePermissionRow)Rows[index];
            public UserVoiceServicePermissionRow NewUserVoiceServicePermissionRow() => (UserVoiceServicePermissionRow)NewRow();
            public void AddUserVoiceServicePermissionRow(UserVoiceServicePermissionRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new UserVoiceServicePermissionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserVoiceServicePermissionRow(builder);
            protected override Type GetRowType() => typeof(UserVoiceServicePermissionRow);
        }

        public partial class UserVoiceServicePermissionRow : TypedRowBase
        {
            internal UserVoiceServicePermissionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public int Permission { get => GetValue<int>("Permission"); set => SetValue("Permission", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.UserDataSetTableAdapters
{
    public partial class UserTableAdapter : TableAdapterBase<UserDataSet.UserDataTable>
    {
        protected override string TableName => "User";

        public virtual int Fill(UserDataSet.UserDataTable dataTable) => FillBy(dataTable, "UserSelect");
        public virtual int FillByUser(UserDataSet.UserDataTable dataTable, int? UserID) => FillBy(dataTable, "UserSelectByUser", "@UserID", UserID);
        public virtual int FillByNotSeatedUsers(UserDataSet.UserDataTable dataTable) => FillBy(dataTable, "UserSelectByNotSeatedUsers");
        public virtual int FillByGroup(UserDataSet.UserDataTable dataTable, int? GroupID) => FillBy(dataTable, "UserSelectByGroup", "@GroupID", GroupID);
        public virtual int FillByDefaultAppearance(UserDataSet.UserDataTable dataTable, int? PBXAppearanceID) => FillBy(dataTable, "UserSelectByDefaultAppearance", "@PBXAppearanceID", PBXAppearanceID);
        public virtual int FillByDevice(UserDataSet.UserDataTable dataTable, int? DeviceID, ref int? UserID)
        {
            SqlCommand command = new SqlCommand("UserSelectByDevice", Connection);
            command.Transaction = (SqlTransaction)Transaction;
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@DeviceID", (object)DeviceID ?? DBNull.Value);
            SqlParameter userId = command.Parameters.Add("@UserID", SqlDbType.Int);
            userId.Direction = ParameterDirection.InputOutput;
            userId.Value = (object)UserID ?? DBNull.Value;
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            int returnValue;
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                returnValue = adapter.Fill(dataTable);
            }
            UserID = userId.Value == DBNull.Value ? (int?)null : (int)userId.Value;
            return returnValue;
        }
        public virtual UserDataSet.UserDataTable GetDataByLogonName(string LogonName) => GetDataBy("UserSelectByLogonName", "@LogonName", LogonName);
        public virtual UserDataSet.UserDataTable GetDataByIntercomLogon(string LogonId) => GetDataBy("UserSelectByIntercomLogon", "@LogonId", LogonId);
        public virtual UserDataSet.UserDataTable GetDataByiSeriesLogonId(string LogonId) => GetDataBy("UserSelectByiSeriesLogonId", "@LogonId", LogonId);
        public virtual UserDataSet.UserDataTable GetUserListBySeatedAndDeviceRecordingPolicy(int RecordingID) => GetDataBy("UserSelectBySeatedAndDeviceRecordingPolicy", "@RecordingID", RecordingID);
        public virtual UserDataSet.UserDataTable GetUserListBySeatedAndUserRecordingPolicy(int RecordingID) => GetDataBy("UserSelectBySeatedAndUserRecordingPolicy", "@RecordingID", RecordingID);
        public virtual int? GetSeatedUserCount(int? UserID) => (int?)Scalar("UserSeatedCount", "@UserID", UserID);
        public virtual int StorePrivateDirectory(int UserID, string Data) => Execute("PrivateDirectoryStore", "@UserID", UserID, "@Data", Data);
        public virtual int StorePrivateDirectoryUsers(int UserID, string Data) => Execute("PrivateDirectoryStoreUsers", "@UserID", UserID, "@Data", Data);
        public virtual int UserDivergeDataSyncInsert(string UserIDs, bool PrivateDirectorySync, bool SpeakerChannelSync, bool SpeedDialSync, bool UserSettingsSync) => Execute("UserDivergeDataSyncInsert", "@UserIDs", UserIDs, "@PrivateDirectorySync", PrivateDirectorySync, "@SpeakerChannelSync", SpeakerChannelSync, "@SpeedDialSync", SpeedDialSync, "@UserSettingsSync", UserSettingsSync);
    }

    public partial class iSeriesUserTableAdapter : TableAdapterBase<UserDataSet.iSeriesUserDataTable>
    {
        protected override string TableName => "iSeriesUser";

        public virtual int Fill(UserDataSet.iSeriesUserDataTable dataTable) => FillBy(dataTable, "iSeriesUserSelect");
        public virtual int FillByUser(UserDataSet.iSeriesUserDataTable dataTable, int? UserID) => FillBy(dataTable, "iSeriesUserSelectByUser", "@UserID", UserID);
        public virtual int FillByNotSeatedUsers(UserDataSet.iSeriesUserDataTable dataTable) => FillBy(dataTable, "iSeriesUserSelectByNotSeatedUsers");
        public virtual int FillByGroup(UserDataSet.iSeriesUserDataTable dataTable, int? GroupID) => FillBy(dataTable, "iSeriesUserSelectByGroup", "@GroupID", GroupID);
        public virtual int FillByDefaultAppearance(UserDataSet.iSeriesUserDataTable dataTable, int? PBXAppearanceID) => FillBy(dataTable, "iSeriesUserSelectByDefaultAppearance", "@PBXAppearanceID", PBXAppearanceID);
    }

    public partial class SipUserTableAdapter : TableAdapterBase<UserDataSet.SipUserDataTable>
    {
        protected override string TableName => "SipUser";

        public virtual int Fill(UserDataSet.SipUserDataTable dataTable) => FillBy(dataTable, "SipUserSelect");
        public virtual int FillByUser(UserDataSet.SipUserDataTable dataTable, int? UserID) => FillBy(dataTable, "SipUserSelectByUser", "@UserID", UserID);
        public virtual int FillByNotSeatedUsers(UserDataSet.SipUserDataTable dataTable) => FillBy(dataTable, "SipUserSelectByNotSeatedUsers");
        public virtual int FillByGroup(UserDataSet.SipUserDataTable dataTable, int? GroupID) => FillBy(dataTable, "SipUserSelectByGroup", "@GroupID", GroupID);
        public virtual int FillByDefaultAppearance(UserDataSet.SipUserDataTable dataTable, int? PBXAppearanceID) => FillBy(dataTable, "SipUserSelectByDefaultAppearance", "@PBXAppearanceID", PBXAppearanceID);
    }

    public partial class iE801UserTableAdapter : TableAdapterBase<UserDataSet.iE801UserDataTable>
    {
        protected override string TableName => "iE801User";

        public virtual int Fill(UserDataSet.iE801UserDataTable dataTable) => FillBy(dataTable, "iE801UserSelect");
        public virtual int FillByUser(UserDataSet.iE801UserDataTable dataTable, int? UserID) => FillBy(dataTable, "iE801UserSelectByUser", "@UserID", UserID);
        public virtual int FillByNotSeatedUsers(UserDataSet.iE801UserDataTable dataTable) => FillBy(dataTable, "iE801UserSelectByNotSeatedUsers");
        public virtual int FillByGroup(UserDataSet.iE801UserDataTable dataTable, int? GroupID) => FillBy(dataTable, "iE801UserSelectByGroup", "@GroupID", GroupID);
        public virtual int FillByDefaultAppearance(UserDataSet.iE801UserDataTable dataTable, int? PBXAppearanceID) => FillBy(dataTable, "iE801UserSelectByDefaultAppearance", "@PBXAppearanceID", PBXAppearanceID);
    }

    public partial class IntercomUserTableAdapter : TableAdapterBase<UserDataSet.IntercomUserDataTable>
    {
        protected override string TableName => "IntercomUser";

        public virtual int Fill(UserDataSet.IntercomUserDataTable dataTable) => FillBy(dataTable, "IntercomUserSelect");
        public virtual int FillByUser(UserDataSet.IntercomUserDataTable dataTable, int? UserID) => FillBy(dataTable, "IntercomUserSelectByUser", "@UserID", UserID);
        public virtual int FillByNotSeatedUsers(UserDataSet.IntercomUserDataTable dataTable) => FillBy(dataTable, "IntercomUserSelectByNotSeatedUsers");
        public virtual int FillByGroup(UserDataSet.IntercomUserDataTable dataTable, int? GroupID) => FillBy(dataTable, "IntercomUserSelectByGroup", "@GroupID", GroupID);
        public virtual int FillByDefaultAppearance(UserDataSet.IntercomUserDataTable dataTable, int? PBXAppearanceID) => FillBy(dataTable, "IntercomUserSelectByDefaultAppearance", "@PBXAppearanceID", PBXAppearanceID);
    }

    public partial class SoftClientUserTableAdapter : TableAdapterBase<UserDataSet.SoftClientUserDataTable>
    {
        protected override string TableName => "SoftClientUser";

        public virtual int Fill(UserDataSet.SoftClientUserDataTable dataTable) => FillBy(dataTable, "SoftClientUserSelect");
        public virtual int FillByUser(UserDataSet.SoftClientUserDataTable dataTable, int? UserID) => FillBy(dataTable, "SoftClientUserSelectByUser", "@UserID", UserID);
        public virtual int FillByNotSeatedUsers(UserDataSet.SoftClientUserDataTable dataTable) => FillBy(dataTable, "SoftClientUserSelectByNotSeatedUsers");
        public virtual int FillByGroup(UserDataSet.SoftClientUserDataTable dataTable, int? GroupID) => FillBy(dataTable, "SoftClientUserSelectByGroup", "@GroupID", GroupID);
        public virtual int FillByDefaultAppearance(UserDataSet.SoftClientUserDataTable dataTable, int? PBXAppearanceID) => FillBy(dataTable, "SoftClientUserSelectByDefaultAppearance", "@PBXAppearanceID", PBXAppearanceID);
    }

    public partial class GroupMembersTableAdapter : TableAdapterBase<UserDataSet.GroupMembersDataTable>
    {
        protected override string TableName => "GroupMembers";

        public virtual int FillByGroup(UserDataSet.GroupMembersDataTable dataTable, int GroupID) => FillBy(dataTable, "GroupMembersSelectByGroup", "@GroupID", GroupID);
    }

    public partial class UserChannelTableAdapter : TableAdapterBase<UserDataSet.UserChannelDataTable>
    {
        protected override string TableName => "UserChannel";

        public virtual int FillByUser(UserDataSet.UserChannelDataTable dataTable, int UserID) => FillBy(dataTable, "UserChannelSelectByUser", "@UserID", UserID);
    }

    public partial class SpeedDialTableAdapter : TableAdapterBase<UserDataSet.SpeedDialDataTable>
    {
        protected override string TableName => "SpeedDial";

        public virtual int FillByUser(UserDataSet.SpeedDialDataTable dataTable, int UserID) => FillBy(dataTable, "SpeedDialSelectByUser", "@UserID", UserID);
        public virtual int FillByUserAndKeyIndex(UserDataSet.SpeedDialDataTable dataTable, int UserID, int KeyIndex) => FillBy(dataTable, "SpeedDialSelectByUserAndKeyIndex", "@UserID", UserID, "@KeyIndex", KeyIndex);
        public virtual int FillByUserAndTargetVoiceService(UserDataSet.SpeedDialDataTable dataTable, int UserID, int TargetVoiceServiceID) => FillBy(dataTable, "SpeedDialSelectByUserAndTargetVoiceService", "@UserID", UserID, "@TargetVoiceServiceID", TargetVoiceServiceID);
        public virtual UserDataSet.SpeedDialDataTable Move(int UserID, int OldKeyIndex, int NewKeyIndex) => GetDataBy("SpeedDialMove", "@UserID", UserID, "@OldKeyIndex", OldKeyIndex, "@NewKeyIndex", NewKeyIndex);
        public virtual void ReconfigureInsertStoredProcedure(bool shuffleExisting)
        {
            SqlCommand command = Adapter.InsertCommand;
            if (!command.Parameters.Contains("@ShuffleExisting"))
            {
                command.Parameters.Add("@ShuffleExisting", SqlDbType.Bit);
            }
            command.Parameters["@ShuffleExisting"].Value = shuffleExisting;
        }
    }

    public partial class PrivateDirectoryTableAdapter : TableAdapterBase<UserDataSet.PrivateDirectoryDataTable>
    {
        protected override string TableName => "PrivateDirectory";

        public virtual int FillByUserAndTargetVoiceService(UserDataSet.PrivateDirectoryDataTable dataTable, int UserID, int TargetVoiceServiceID) => FillBy(dataTable, "PrivateDirectorySelectByUserAndTargetVoiceService", "@UserID", UserID, "@TargetVoiceServiceID", TargetVoiceServiceID);
    }

    public partial class UserVoiceServiceTableAdapter : TableAdapterBase<UserDataSet.UserVoiceServiceDataTable>
    {
        protected override string TableName => "UserVoiceService";

        public virtual int FillByUserVoiceService(UserDataSet.UserVoiceServiceDataTable dataTable, int UserID, int VoiceServiceID) => FillBy(dataTable, "UserVoiceServiceSelectByUserVoiceService", "@UserID", UserID, "@VoiceServiceID", VoiceServiceID);
    }

    public partial class UserDefaultsTableAdapter : TableAdapterBase<UserDataSet.UserDefaultsDataTable>
    {
        protected override string TableName => "UserDefaults";

        public virtual int Fill(UserDataSet.UserDefaultsDataTable dataTable) => FillBy(dataTable, "UserDefaultsSelect");
    }

    public partial class QueryRecordTableAdapter : TableAdapterBase<UserDataSet.QueryRecordDataTable>
    {
        protected override string TableName => "QueryRecord";

        public virtual UserDataSet.QueryRecordDataTable GetAvailableSpeedDialUsers() => GetDataBy("SpeedDialSelectAvailableUsers");
        public virtual UserDataSet.QueryRecordDataTable GetAvailableSpeedDialGroupCalls(int UserID) => GetDataBy("SpeedDialSelectAvailableGroupCalls", "@UserID", UserID);
    }

    public partial class CallRegisterTableAdapter : TableAdapterBase<UserDataSet.CallRegisterDataTable>
    {
        protected override string TableName => "CallRegister";

        public virtual int Fill(UserDataSet.CallRegisterDataTable dataTable, int UserID, int EntryType, int EntryID) => FillBy(dataTable, "CallRegisterSelect", "@UserID", UserID, "@EntryType", EntryType, "@EntryID", EntryID);
        public virtual int FillByUser(UserDataSet.CallRegisterDataTable dataTable, int UserID) => FillBy(dataTable, "CallRegisterSelectByUser", "@UserID", UserID);
    }
}
