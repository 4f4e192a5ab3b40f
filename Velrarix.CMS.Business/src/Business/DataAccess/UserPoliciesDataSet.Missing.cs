using System;
using System.Data;
using System.Data.SqlClient;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class UserPoliciesDataSet : DataSet
    {
        public UserPoliciesDataSet()
        {
            DataSetName = "UserPoliciesDataSet";
            Tables.Add(new PrivilegesDataTable());
            Tables.Add(new PreferencesDataTable());
            Tables.Add(new VoicemailDataTable());
            Tables.Add(new SpeakerPageNamingDataTable());
            Tables.Add(new KeyPageDataTable());
            Tables.Add(new UserKeyPageDataTable());
            Tables.Add(new UserRecordingDataTable());
            Tables.Add(new UserRecordingAudioSourceDataTable());
            Tables.Add(new UserRecordingStreamDataTable());
        }

        public PrivilegesDataTable Privileges => (PrivilegesDataTable)Tables["Privileges"];
        public PreferencesDataTable Preferences => (PreferencesDataTable)Tables["Preferences"];
        public VoicemailDataTable Voicemail => (VoicemailDataTable)Tables["Voicemail"];
        public SpeakerPageNamingDataTable SpeakerPageNaming => (SpeakerPageNamingDataTable)Tables["SpeakerPageNaming"];
        public KeyPageDataTable KeyPage => (KeyPageDataTable)Tables["KeyPage"];
        public UserKeyPageDataTable UserKeyPage => (UserKeyPageDataTable)Tables["UserKeyPage"];
        public UserRecordingDataTable UserRecording => (UserRecordingDataTable)Tables["UserRecording"];
        public UserRecordingAudioSourceDataTable UserRecordingAudioSource => (UserRecordingAudioSourceDataTable)Tables["UserRecordingAudioSource"];
        public UserRecordingStreamDataTable UserRecordingStream => (UserRecordingStreamDataTable)Tables["UserRecordingStream"];

        public class KeyPageRowChangeEvent : EventArgs
        {
            public KeyPageRowChangeEvent(KeyPageRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public KeyPageRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class PreferencesRowChangeEvent : EventArgs
        {
            public PreferencesRowChangeEvent(PreferencesRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public PreferencesRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class PrivilegesRowChangeEvent : EventArgs
        {
            public PrivilegesRowChangeEvent(PrivilegesRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public PrivilegesRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class SpeakerPageNamingRowChangeEvent : EventArgs
        {
            public SpeakerPageNamingRowChangeEvent(SpeakerPageNamingRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public SpeakerPageNamingRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class UserKeyPageRowChangeEvent : EventArgs
        {
            public UserKeyPageRowChangeEvent(UserKeyPageRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public UserKeyPageRow Row { get; }
            public DataRowAction Action { get; }
        }

        public class VoicemailRowChangeEvent : EventArgs
        {
            public VoicemailRowChangeEvent(VoicemailRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public VoicemailRow Row { get; }
            public DataRowAction Action { get; }
        }

        public partial class UserRecordingRowChangeEvent : EventArgs
        {
            private UserRecordingRow eventRow;
            private DataRowAction eventAction;

            public UserRecordingRowChangeEvent(UserRecordingRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public UserRecordingRow Row => eventRow;
        }

        public partial class PrivilegesDataTable : TypedTableBase<PrivilegesRow>
        {
            public PrivilegesDataTable()
            {
                TableName = "Privileges";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("Guid", typeof(Guid));
                Columns.Add("LogOnOffPermission", typeof(bool));
                Columns.Add("GroupTalkBarge", typeof(bool)).DefaultValue = false;
                Columns.Add("EnableMenuShortcut", typeof(bool)).DefaultValue = false;
                Columns.Add("CallForwardingPrivilege", typeof(bool)).DefaultValue = false;
                Columns.Add("CompliantCallForwarding", typeof(bool)).DefaultValue = false;
                Columns.Add("AriaDiagnosticsAccess", typeof(bool)).DefaultValue = false;
                Columns.Add("HashToDial", typeof(bool)).DefaultValue = false;
                Columns.Add("SpeedDialProgramming", typeof(bool)).DefaultValue = false;
                Columns.Add("SpeakerChannelProgramming", typeof(bool)).DefaultValue = false;
                Columns.Add("DoNotDisturb", typeof(bool)).DefaultValue = false;
                Columns.Add("UserPageEditing", typeof(bool)).DefaultValue = false;
                Columns.Add("FixedKeyEditing", typeof(bool)).DefaultValue = false;
                Columns.Add("AlertProfileEditing", typeof(bool)).DefaultValue = false;
                Columns.Add("PersonalDirectoryEditing", typeof(bool)).DefaultValue = false;
                Columns.Add("EnableSIPTAPI", typeof(bool)).DefaultValue = false;
                Columns.Add("EnableCti", typeof(bool)).DefaultValue = false;
                Columns.Add("RecordingToneControl", typeof(bool)).DefaultValue = false;
                Columns.Add("AriaAccessPermission", typeof(bool)).DefaultValue = false;
                Columns.Add("AriaITurretLogonAllowed", typeof(bool)).DefaultValue = false;
                Columns.Add("AriaActiveDirectoryAllowed", typeof(bool)).DefaultValue = false;
                Columns.Add("AriaMicrosoftAllowed", typeof(bool)).DefaultValue = false;
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn LogOnOffPermissionColumn => Columns["LogOnOffPermission"];
            public DataColumn GroupTalkBargeColumn => Columns["GroupTalkBarge"];
            public DataColumn EnableMenuShortcutColumn => Columns["EnableMenuShortcut"];
            public DataColumn CallForwardingPrivilegeColumn => Columns["CallForwardingPrivilege"];
            public DataColumn CompliantCallForwardingColumn => Columns["CompliantCallForwarding"];
            public DataColumn AriaDiagnosticsAccessColumn => Columns["AriaDiagnosticsAccess"];
            public DataColumn HashToDialColumn => Columns["HashToDial"];
            public DataColumn SpeedDialProgrammingColumn => Columns["SpeedDialProgramming"];
            public DataColumn SpeakerChannelProgrammingColumn => Columns["SpeakerChannelProgramming"];
            public DataColumn DoNotDisturbColumn => Columns["DoNotDisturb"];
            public DataColumn UserPageEditingColumn => Columns["UserPageEditing"];
            public DataColumn FixedKeyEditingColumn => Columns["FixedKeyEditing"];
            public DataColumn AlertProfileEditingColumn => Columns["AlertProfileEditing"];
            public DataColumn PersonalDirectoryEditingColumn => Columns["PersonalDirectoryEditing"];
            public DataColumn EnableSIPTAPIColumn => Columns["EnableSIPTAPI"];
            public DataColumn EnableCtiColumn => Columns["EnableCti"];
            public DataColumn RecordingToneControlColumn => Columns["RecordingToneControl"];
            public DataColumn AriaAccessPermissionColumn => Columns["AriaAccessPermission"];
            public DataColumn AriaITurretLogonAllowedColumn => Columns["AriaITurretLogonAllowed"];
            public DataColumn AriaActiveDirectoryAllowedColumn => Columns["AriaActiveDirectoryAllowed"];
            public DataColumn AriaMicrosoftAllowedColumn => Columns["AriaMicrosoftAllowed"];
            public DataColumn rvColumn => Columns["rv"];
            public PrivilegesRow this[int index] => (PrivilegesRow)Rows[index];
            public PrivilegesRow NewPrivilegesRow() => (PrivilegesRow)NewRow();
            public void AddPrivilegesRow(PrivilegesRow row) => Rows.Add(row);
            public PrivilegesRow FindByID(int ID) => (PrivilegesRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new PrivilegesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PrivilegesRow(builder);
            protected override Type GetRowType() => typeof(PrivilegesRow);
        }

        public partial class PrivilegesRow : TypedRowBase
        {
            internal PrivilegesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public bool LogOnOffPermission { get => GetValue<bool>("LogOnOffPermission"); set => SetValue("LogOnOffPermission", value); }
            public bool GroupTalkBarge { get => GetValue<bool>("GroupTalkBarge"); set => SetValue("GroupTalkBarge", value); }
            public bool EnableMenuShortcut { get => GetValue<bool>("EnableMenuShortcut"); set => SetValue("EnableMenuShortcut", value); }
            public bool CallForwardingPrivilege { get => GetValue<bool>("CallForwardingPrivilege"); set => SetValue("CallForwardingPrivilege", value); }
            public bool CompliantCallForwarding { get => GetValue<bool>("CompliantCallForwarding"); set => SetValue("CompliantCallForwarding", value); }
            public bool AriaDiagnosticsAccess { get => GetValue<bool>("AriaDiagnosticsAccess"); set => SetValue("AriaDiagnosticsAccess", value); }
            public bool HashToDial { get => GetValue<bool>("HashToDial"); set => SetValue("HashToDial", value); }
            public bool SpeedDialProgramming { get => GetValue<bool>("SpeedDialProgramming"); set => SetValue("SpeedDialProgramming", value); }
            public bool SpeakerChannelProgramming { get => GetValue<bool>("SpeakerChannelProgramming"); set => SetValue("SpeakerChannelProgramming", value); }
            public bool DoNotDisturb { get => GetValue<bool>("DoNotDisturb"); set => SetValue("DoNotDisturb", value); }
            public bool UserPageEditing { get => GetValue<bool>("UserPageEditing"); set => SetValue("UserPageEditing", value); }
            public bool FixedKeyEditing { get => GetValue<bool>("FixedKeyEditing"); set => SetValue("FixedKeyEditing", value); }
            public bool AlertProfileEditing { get => GetValue<bool>("AlertProfileEditing"); set => SetValue("AlertProfileEditing", value); }
            public bool PersonalDirectoryEditing { get => GetValue<bool>("PersonalDirectoryEditing"); set => SetValue("PersonalDirectoryEditing", value); }
            public bool EnableSIPTAPI { get => GetValue<bool>("EnableSIPTAPI"); set => SetValue("EnableSIPTAPI", value); }
            public bool EnableCti { get => GetValue<bool>("EnableCti"); set => SetValue("EnableCti", value); }
            public bool RecordingToneControl { get => GetValue<bool>("RecordingToneControl"); set => SetValue("RecordingToneControl", value); }
            public bool AriaAccessPermission { get => GetValue<bool>("AriaAccessPermission"); set => SetValue("AriaAccessPermission", value); }
            public bool AriaITurretLogonAllowed { get => GetValue<bool>("AriaITurretLogonAllowed"); set => SetValue("AriaITurretLogonAllowed", value); }
            public bool AriaActiveDirectoryAllowed { get => GetValue<bool>("AriaActiveDirectoryAllowed"); set => SetValue("AriaActiveDirectoryAllowed", value); }
            public bool AriaMicrosoftAllowed { get => GetValue<bool>("AriaMicrosoftAllowed"); set => SetValue("AriaMicrosoftAllowed", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class PreferencesDataTable : TypedTableBase<PreferencesRow>
        {
            public PreferencesDataTable()
            {
                TableName = "Preferences";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("Guid", typeof(Guid));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("PrivateWireMode", typeof(int)).DefaultValue = 0;
                Columns.Add("HootLatchingTimeout", typeof(bool)).DefaultValue = false;
                Columns.Add("HootLatchingTimeoutPeriod", typeof(int)).DefaultValue = 1;
                Columns.Add("HootLatchingWarningPeriod", typeof(int)).DefaultValue = 0;
                Columns.Add("DisplayAllCallsOnDynamicKeys", typeof(bool)).DefaultValue = false;
                Columns.Add("SpeakerChannelActivityIndicationTimeout", typeof(int)).DefaultValue = 0;
                Columns.Add("InterdigitTimeout", typeof(int)).DefaultValue = 0;
                Columns.Add("LedScheme", typeof(int)).DefaultValue = 0;
                Columns.Add("EnableLargeCiscoProfile", typeof(bool)).DefaultValue = false;
                Columns.Add("AddIntercomCallsToCallRegister", typeof(bool)).DefaultValue = false;
                Columns.Add("RemotePartyName", typeof(bool)).DefaultValue = false;
                Columns.Add("PAssertedIdentity", typeof(bool)).DefaultValue = false;
                Columns.Add("FromDisplayName", typeof(bool)).DefaultValue = false;
                Columns.Add("ScreenSaverMode", typeof(bool)).DefaultValue = false;
                Columns.Add("ScreenSaverNightStart", typeof(DateTime)).DefaultValue = DateTime.MinValue;
                Columns.Add("ScreenSaverNightEnd", typeof(DateTime)).DefaultValue = DateTime.MinValue;
                Columns.Add("MWIForMissedCalls", typeof(bool)).DefaultValue = false;
                Columns.Add("MuteButtonGangingEnabled", typeof(bool)).DefaultValue = false;
                Columns.Add("GroupButtonGangingEnabled", typeof(bool)).DefaultValue = false;
                Columns.Add("EnableFastConferencing", typeof(bool));
                Columns.Add("AutoExitScreenSaver", typeof(bool)).DefaultValue = false;
                Columns.Add("ScreenSaverTimeout", typeof(byte)).DefaultValue = (byte)240;
                Columns.Add("AutoExitScreenSaverDelay", typeof(int)).DefaultValue = 0;
                Columns.Add("AutoRefreshDynamicKeys", typeof(bool)).DefaultValue = false;
                Columns.Add("Language", typeof(int)).DefaultValue = 0;
                Columns.Add("TimeFormat", typeof(int)).DefaultValue = 0;
                Columns.Add("FastFlashLedUnansweredCalls", typeof(byte)).DefaultValue = (byte)0;
                Columns.Add("AlternateFlashLedOnHoldCalls", typeof(byte)).DefaultValue = (byte)0;
                Columns.Add("SpeakerPlaybackDuration", typeof(int)).DefaultValue = 0;
                Columns.Add("UIMode", typeof(int)).DefaultValue = 0;
                Columns.Add("AppearanceLabelFormat", typeof(int)).DefaultValue = 0;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn PrivateWireModeColumn => Columns["PrivateWireMode"];
            public DataColumn HootLatchingTimeoutColumn => Columns["HootLatchingTimeout"];
            public DataColumn HootLatchingTimeoutPeriodColumn => Columns["HootLatchingTimeoutPeriod"];
            public DataColumn HootLatchingWarningPeriodColumn => Columns["HootLatchingWarningPeriod"];
            public DataColumn DisplayAllCallsOnDynamicKeysColumn => Columns["DisplayAllCallsOnDynamicKeys"];
            public DataColumn SpeakerChannelActivityIndicationTimeoutColumn => Columns["SpeakerChannelActivityIndicationTimeout"];
            public DataColumn InterdigitTimeoutColumn => Columns["InterdigitTimeout"];
            public DataColumn LedSchemeColumn => Columns["LedScheme"];
            public DataColumn EnableLargeCiscoProfileColumn => Columns["EnableLargeCiscoProfile"];
            public DataColumn AddIntercomCallsToCallRegisterColumn => Columns["AddIntercomCallsToCallRegister"];
            public DataColumn RemotePartyNameColumn => Columns["RemotePartyName"];
            public DataColumn PAssertedIdentityColumn => Columns["PAssertedIdentity"];
            public DataColumn FromDisplayNameColumn => Columns["FromDisplayName"];
            public DataColumn ScreenSaverModeColumn => Columns["ScreenSaverMode"];
            public DataColumn ScreenSaverNightStartColumn => Columns["ScreenSaverNightStart"];
            public DataColumn ScreenSaverNightEndColumn => Columns["ScreenSaverNightEnd"];
            public DataColumn MWIForMissedCallsColumn => Columns["MWIForMissedCalls"];
            public DataColumn MuteButtonGangingEnabledColumn => Columns["MuteButtonGangingEnabled"];
            public DataColumn GroupButtonGangingEnabledColumn => Columns["GroupButtonGangingEnabled"];
            public DataColumn EnableFastConferencingColumn => Columns["EnableFastConferencing"];
            public DataColumn AutoExitScreenSaverColumn => Columns["AutoExitScreenSaver"];
            public DataColumn ScreenSaverTimeoutColumn => Columns["ScreenSaverTimeout"];
            public DataColumn AutoExitScreenSaverDelayColumn => Columns["AutoExitScreenSaverDelay"];
            public DataColumn AutoRefreshDynamicKeysColumn => Columns["AutoRefreshDynamicKeys"];
            public DataColumn LanguageColumn => Columns["Language"];
            public DataColumn TimeFormatColumn => Columns["TimeFormat"];
            public DataColumn FastFlashLedUnansweredCallsColumn => Columns["FastFlashLedUnansweredCalls"];
            public DataColumn AlternateFlashLedOnHoldCallsColumn => Columns["AlternateFlashLedOnHoldCalls"];
            public DataColumn SpeakerPlaybackDurationColumn => Columns["SpeakerPlaybackDuration"];
            public DataColumn UIModeColumn => Columns["UIMode"];
            public DataColumn AppearanceLabelFormatColumn => Columns["AppearanceLabelFormat"];
            public PreferencesRow this[int index] => (PreferencesRow)Rows[index];
            public PreferencesRow NewPreferencesRow() => (PreferencesRow)NewRow();
            public void AddPreferencesRow(PreferencesRow row) => Rows.Add(row);
            public PreferencesRow FindByID(int ID) => (PreferencesRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new PreferencesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PreferencesRow(builder);
            protected override Type GetRowType() => typeof(PreferencesRow);
        }

        public partial class PreferencesRow : TypedRowBase
        {
            internal PreferencesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int PrivateWireMode { get => GetValue<int>("PrivateWireMode"); set => SetValue("PrivateWireMode", value); }
            public bool HootLatchingTimeout { get => GetValue<bool>("HootLatchingTimeout"); set => SetValue("HootLatchingTimeout", value); }
            public int HootLatchingTimeoutPeriod { get => GetValue<int>("HootLatchingTimeoutPeriod"); set => SetValue("HootLatchingTimeoutPeriod", value); }
            public int HootLatchingWarningPeriod { get => GetValue<int>("HootLatchingWarningPeriod"); set => SetValue("HootLatchingWarningPeriod", value); }
            public bool DisplayAllCallsOnDynamicKeys { get => GetValue<bool>("DisplayAllCallsOnDynamicKeys"); set => SetValue("DisplayAllCallsOnDynamicKeys", value); }
            public int SpeakerChannelActivityIndicationTimeout { get => GetValue<int>("SpeakerChannelActivityIndicationTimeout"); set => SetValue("SpeakerChannelActivityIndicationTimeout", value); }
            public int InterdigitTimeout { get => GetValue<int>("InterdigitTimeout"); set => SetValue("InterdigitTimeout", value); }
            public int LedScheme { get => GetValue<int>("LedScheme"); set => SetValue("LedScheme", value); }
            public bool EnableLargeCiscoProfile { get => GetValue<bool>("EnableLargeCiscoProfile"); set => SetValue("EnableLargeCiscoProfile", value); }
            public bool AddIntercomCallsToCallRegister { get => GetValue<bool>("AddIntercomCallsToCallRegister"); set => SetValue("AddIntercomCallsToCallRegister", value); }
            public bool RemotePartyName { get => GetValue<bool>("RemotePartyName"); set => SetValue("RemotePartyName", value); }
            public bool PAssertedIdentity { get => GetValue<bool>("PAssertedIdentity"); set => SetValue("PAssertedIdentity", value); }
            public bool FromDisplayName { get => GetValue<bool>("FromDisplayName"); set => SetValue("FromDisplayName", value); }
            public bool ScreenSaverMode { get => GetValue<bool>("ScreenSaverMode"); set => SetValue("ScreenSaverMode", value); }
            public DateTime ScreenSaverNightStart { get => GetValue<DateTime>("ScreenSaverNightStart"); set => SetValue("ScreenSaverNightStart", value); }
            public DateTime ScreenSaverNightEnd { get => GetValue<DateTime>("ScreenSaverNightEnd"); set => SetValue("ScreenSaverNightEnd", value); }
            public bool MWIForMissedCalls { get => GetValue<bool>("MWIForMissedCalls"); set => SetValue("MWIForMissedCalls", value); }
            public bool MuteButtonGangingEnabled { get => GetValue<bool>("MuteButtonGangingEnabled"); set => SetValue("MuteButtonGangingEnabled", value); }
            public bool GroupButtonGangingEnabled { get => GetValue<bool>("GroupButtonGangingEnabled"); set => SetValue("GroupButtonGangingEnabled", value); }
            public bool EnableFastConferencing { get => GetValue<bool>("EnableFastConferencing"); set => SetValue("EnableFastConferencing", value); }
            public bool AutoExitScreenSaver { get => GetValue<bool>("AutoExitScreenSaver"); set => SetValue("AutoExitScreenSaver", value); }
            public byte ScreenSaverTimeout { get => GetValue<byte>("ScreenSaverTimeout"); set => SetValue("ScreenSaverTimeout", value); }
            public int AutoExitScreenSaverDelay { get => GetValue<int>("AutoExitScreenSaverDelay"); set => SetValue("AutoExitScreenSaverDelay", value); }
            public bool AutoRefreshDynamicKeys { get => GetValue<bool>("AutoRefreshDynamicKeys"); set => SetValue("AutoRefreshDynamicKeys", value); }
            public int Language { get => GetValue<int>("Language"); set => SetValue("Language", value); }
            public int TimeFormat { get => GetValue<int>("TimeFormat"); set => SetValue("TimeFormat", value); }
            public byte FastFlashLedUnansweredCalls { get => GetValue<byte>("FastFlashLedUnansweredCalls"); set => SetValue("FastFlashLedUnansweredCalls", value); }
            public byte AlternateFlashLedOnHoldCalls { get => GetValue<byte>("AlternateFlashLedOnHoldCalls"); set => SetValue("AlternateFlashLedOnHoldCalls", value); }
            public int SpeakerPlaybackDuration { get => GetValue<int>("SpeakerPlaybackDuration"); set => SetValue("SpeakerPlaybackDuration", value); }
            public int UIMode { get => GetValue<int>("UIMode"); set => SetValue("UIMode", value); }
            public int AppearanceLabelFormat { get => GetValue<int>("AppearanceLabelFormat"); set => SetValue("AppearanceLabelFormat", value); }
        }

        public partial class VoicemailDataTable : TypedTableBase<VoicemailRow>
        {
            public VoicemailDataTable()
            {
                TableName = "Voicemail";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("Guid", typeof(Guid));
                Columns.Add("VoicemailAddress", typeof(string)).MaxLength = 255;
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn VoicemailAddressColumn => Columns["VoicemailAddress"];
            public DataColumn rvColumn => Columns["rv"];
            public VoicemailRow this[int index] => (VoicemailRow)Rows[index];
            public VoicemailRow NewVoicemailRow() => (VoicemailRow)NewRow();
            public void AddVoicemailRow(VoicemailRow row) => Rows.Add(row);
            public VoicemailRow FindByID(int ID) => (VoicemailRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new VoicemailDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VoicemailRow(builder);
            protected override Type GetRowType() => typeof(VoicemailRow);
        }

        public partial class VoicemailRow : TypedRowBase
        {
            internal VoicemailRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public string VoicemailAddress { get => GetValue<string>("VoicemailAddress"); set => SetValue("VoicemailAddress", value); }
            public bool IsVoicemailAddressNull() => IsNull("VoicemailAddress");
            public void SetVoicemailAddressNull() => SetValue("VoicemailAddress", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SpeakerPageNamingDataTable : TypedTableBase<SpeakerPageNamingRow>
        {
            public SpeakerPageNamingDataTable()
            {
                TableName = "SpeakerPageNaming";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("Guid", typeof(Guid));
                Columns.Add("Page1Name", typeof(string));
                Columns.Add("Page2Name", typeof(string));
                Columns.Add("Page3Name", typeof(string));
                Columns.Add("Page4Name", typeof(string));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn Page1NameColumn => Columns["Page1Name"];
            public DataColumn Page2NameColumn => Columns["Page2Name"];
            public DataColumn Page3NameColumn => Columns["Page3Name"];
            public DataColumn Page4NameColumn => Columns["Page4Name"];
            public DataColumn rvColumn => Columns["rv"];
            public SpeakerPageNamingRow this[int index] => (SpeakerPageNamingRow)Rows[index];
            public SpeakerPageNamingRow NewSpeakerPageNamingRow() => (SpeakerPageNamingRow)NewRow();
            public void AddSpeakerPageNamingRow(SpeakerPageNamingRow row) => Rows.Add(row);
            public SpeakerPageNamingRow FindByID(int ID) => (SpeakerPageNamingRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new SpeakerPageNamingDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SpeakerPageNamingRow(builder);
            protected override Type GetRowType() => typeof(SpeakerPageNamingRow);
        }

        public partial class SpeakerPageNamingRow : TypedRowBase
        {
            internal SpeakerPageNamingRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public string Page1Name { get => GetValue<string>("Page1Name"); set => SetValue("Page1Name", value); }
            public string Page2Name { get => GetValue<string>("Page2Name"); set => SetValue("Page2Name", value); }
            public string Page3Name { get => GetValue<string>("Page3Name"); set => SetValue("Page3Name", value); }
            public string Page4Name { get => GetValue<string>("Page4Name"); set => SetValue("Page4Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class KeyPageDataTable : TypedTableBase<KeyPageRow>
        {
            public KeyPageDataTable()
            {
                TableName = "KeyPage";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("PageName", typeof(string)).MaxLength = 39;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("Guid", typeof(Guid));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("AllowAlertEditing", typeof(bool));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn PageNameColumn => Columns["PageName"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn AllowAlertEditingColumn => Columns["AllowAlertEditing"];
            public KeyPageRow this[int index] => (KeyPageRow)Rows[index];
            public KeyPageRow NewKeyPageRow() => (KeyPageRow)NewRow();
            public void AddKeyPageRow(KeyPageRow row) => Rows.Add(row);
            public KeyPageRow FindByID(int ID) => (KeyPageRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new KeyPageDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KeyPageRow(builder);
            protected override Type GetRowType() => typeof(KeyPageRow);
        }

        public partial class KeyPageRow : TypedRowBase
        {
            internal KeyPageRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string PageName { get => GetValue<string>("PageName"); set => SetValue("PageName", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool AllowAlertEditing { get => GetValue<bool>("AllowAlertEditing"); set => SetValue("AllowAlertEditing", value); }
        }

        public partial class UserKeyPageDataTable : TypedTableBase<UserKeyPageRow>
        {
            public UserKeyPageDataTable()
            {
                TableName = "UserKeyPage";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn keyPageID = Columns.Add("KeyPageID", typeof(int));
                Columns.Add("PageNumber", typeof(int));
                PrimaryKey = new[] { userID, keyPageID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn KeyPageIDColumn => Columns["KeyPageID"];
            public DataColumn PageNumberColumn => Columns["PageNumber"];
            public UserKeyPageRow this[int index] => (UserKeyPageRow)Rows[index];
            public UserKeyPageRow NewUserKeyPageRow() => (UserKeyPageRow)NewRow();
            public void AddUserKeyPageRow(UserKeyPageRow row) => Rows.Add(row);
            public UserKeyPageRow FindByUserIDKeyPageID(int UserID, int KeyPageID) => (UserKeyPageRow)Rows.Find(new object[] { UserID, KeyPageID });
            protected override DataTable CreateInstance() => new UserKeyPageDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserKeyPageRow(builder);
            protected override Type GetRowType() => typeof(UserKeyPageRow);
        }

        public partial class UserKeyPageRow : TypedRowBase
        {
            internal UserKeyPageRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int KeyPageID { get => GetValue<int>("KeyPageID"); set => SetValue("KeyPageID", value); }
            public int PageNumber { get => GetValue<int>("PageNumber"); set => SetValue("PageNumber", value); }
        }

        public partial class UserRecordingDataTable : TypedTableBase<UserRecordingRow>
        {
            public UserRecordingDataTable()
            {
                TableName = "UserRecording";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("Guid", typeof(Guid));
                Columns.Add("Type", typeof(byte));
                Columns.Add("RecordOnDemandMode", typeof(byte));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn RecordOnDemandModeColumn => Columns["RecordOnDemandMode"];
            public DataColumn rvColumn => Columns["rv"];
            public UserRecordingRow this[int index] => (UserRecordingRow)Rows[index];
            public UserRecordingRow NewUserRecordingRow() => (UserRecordingRow)NewRow();
            public void AddUserRecordingRow(UserRecordingRow row) => Rows.Add(row);
            public UserRecordingRow FindByID(int ID) => (UserRecordingRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new UserRecordingDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserRecordingRow(builder);
            protected override Type GetRowType() => typeof(UserRecordingRow);
        }

        public partial class UserRecordingRow : TypedRowBase
        {
            internal UserRecordingRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public byte Type { get => GetValue<byte>("Type"); set => SetValue("Type", value); }
            public byte RecordOnDemandMode { get => GetValue<byte>("RecordOnDemandMode"); set => SetValue("RecordOnDemandMode", value); }
            public bool IsRecordOnDemandModeNull() => IsNull("RecordOnDemandMode");
            public void SetRecordOnDemandModeNull() => SetValue("RecordOnDemandMode", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class UserRecordingAudioSourceDataTable : TypedTableBase<UserRecordingAudioSourceRow>
        {
            public UserRecordingAudioSourceDataTable()
            {
                TableName = "UserRecordingAudioSource";
                DataColumn userRecordingID = Columns.Add("UserRecordingID", typeof(int));
                DataColumn streamNumber = Columns.Add("StreamNumber", typeof(byte));
                DataColumn audioSource = Columns.Add("AudioSource", typeof(int));
                PrimaryKey = new[] { userRecordingID, streamNumber, audioSource };
            }

            public DataColumn UserRecordingIDColumn => Columns["UserRecordingID"];
            public DataColumn StreamNumberColumn => Columns["StreamNumber"];
            public DataColumn AudioSourceColumn => Columns["AudioSource"];
            public UserRecordingAudioSourceRow this[int index] => (UserRecordingAudioSourceRow)Rows[index];
            public UserRecordingAudioSourceRow NewUserRecordingAudioSourceRow() => (UserRecordingAudioSourceRow)NewRow();
            public void AddUserRecordingAudioSourceRow(UserRecordingAudioSourceRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new UserRecordingAudioSourceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserRecordingAudioSourceRow(builder);
            protected override Type GetRowType() => typeof(UserRecordingAudioSourceRow);
        }

        public partial class UserRecordingAudioSourceRow : TypedRowBase
        {
            internal UserRecordingAudioSourceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserRecordingID { get => GetValue<int>("UserRecordingID"); set => SetValue("UserRecordingID", value); }
            public byte StreamNumber { get => GetValue<byte>("StreamNumber"); set => SetValue("StreamNumber", value); }
            public int AudioSource { get => GetValue<int>("AudioSource"); set => SetValue("AudioSource", value); }
        }

        public partial class UserRecordingStreamDataTable : TypedTableBase<UserRecordingStreamRow>
        {
            public UserRecordingStreamDataTable()
            {
                TableName = "UserRecordingStream";
                DataColumn userRecordingID = Columns.Add("UserRecordingID", typeof(int));
                DataColumn streamNumber = Columns.Add("StreamNumber", typeof(int));
                Columns.Add("Enabled", typeof(bool));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { userRecordingID, streamNumber };
            }

            public DataColumn UserRecordingIDColumn => Columns["UserRecordingID"];
            public DataColumn StreamNumberColumn => Columns["StreamNumber"];
            public DataColumn EnabledColumn => Columns["Enabled"];
            public DataColumn rvColumn => Columns["rv"];
            public UserRecordingStreamRow this[int index] => (UserRecordingStreamRow)Rows[index];
            public UserRecordingStreamRow NewUserRecordingStreamRow() => (UserRecordingStreamRow)NewRow();
            public void AddUserRecordingStreamRow(UserRecordingStreamRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new UserRecordingStreamDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserRecordingStreamRow(builder);
            protected override Type GetRowType() => typeof(UserRecordingStreamRow);
        }

        public partial class UserRecordingStreamRow : TypedRowBase
        {
            internal UserRecordingStreamRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserRecordingID { get => GetValue<int>("UserRecordingID"); set => SetValue("UserRecordingID", value); }
            public int StreamNumber { get => GetValue<int>("StreamNumber"); set => SetValue("StreamNumber", value); }
            public bool Enabled { get => GetValue<bool>("Enabled"); set => SetValue("Enabled", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.UserPoliciesDataSetTableAdapters
{
    public partial class PrivilegesTableAdapter : TableAdapterBase<UserPoliciesDataSet.PrivilegesDataTable>
    {
        protected override string TableName => "Privileges";

        public virtual int FillByID(UserPoliciesDataSet.PrivilegesDataTable dataTable, int ID) => FillBy(dataTable, "PrivilegesSelectByID", "@ID", ID);
        public virtual UserPoliciesDataSet.PrivilegesDataTable GetCopy(int ID) => GetDataBy("PrivilegesCopy", "@ID", ID);
    }

    public partial class PreferencesTableAdapter : TableAdapterBase<UserPoliciesDataSet.PreferencesDataTable>
    {
        protected override string TableName => "Preferences";

        public virtual int FillByID(UserPoliciesDataSet.PreferencesDataTable dataTable, int ID) => FillBy(dataTable, "PreferencesSelectByID", "@ID", ID);
        public virtual UserPoliciesDataSet.PreferencesDataTable GetCopy(int ID) => GetDataBy("PreferencesCopy", "@ID", ID);
    }

    public partial class VoicemailTableAdapter : TableAdapterBase<UserPoliciesDataSet.VoicemailDataTable>
    {
        protected override string TableName => "Voicemail";

        public virtual int FillByID(UserPoliciesDataSet.VoicemailDataTable dataTable, int ID) => FillBy(dataTable, "VoicemailSelectByID", "@ID", ID);
        public virtual UserPoliciesDataSet.VoicemailDataTable GetCopy(int ID) => GetDataBy("VoicemailCopy", "@ID", ID);
    }

    public partial class SpeakerPageNamingTableAdapter : TableAdapterBase<UserPoliciesDataSet.SpeakerPageNamingDataTable>
    {
        protected override string TableName => "SpeakerPageNaming";

        public virtual int Fill(UserPoliciesDataSet.SpeakerPageNamingDataTable dataTable, int ID) => FillBy(dataTable, "SpeakerPageNamingSelect", "@ID", ID);
        public virtual UserPoliciesDataSet.SpeakerPageNamingDataTable GetCopy(int ID) => GetDataBy("SpeakerPageNamingCopy", "@ID", ID);
    }

    public partial class KeyPageTableAdapter : TableAdapterBase<UserPoliciesDataSet.KeyPageDataTable>
    {
        protected override string TableName => "KeyPage";

        public virtual int FillByID(UserPoliciesDataSet.KeyPageDataTable dataTable, int ID) => FillBy(dataTable, "KeyPageSelectByID", "@ID", ID);
        public virtual UserPoliciesDataSet.KeyPageDataTable GetCopy(int ID) => GetDataBy("KeyPageCopy", "@ID", ID);
        public virtual UserPoliciesDataSet.KeyPageDataTable FindByPolicyKeyId(int PolicyKeyID) => GetDataBy("KeyPageSelectByPolicyKeyID", "@PolicyKeyID", PolicyKeyID);
        public virtual int CreateKeysFromUser(int KeyPageID, int UserID, int PageNumber) => Execute("KeyPageCreateKeysFromUser", "@KeyPageID", KeyPageID, "@UserID", UserID, "@PageNumber", PageNumber);
        public virtual void ReconfigureDeleteStoredProcedure(KeyPagePolicyActionType actionType)
        {
            SqlCommand command = Adapter.DeleteCommand;
            if (!command.Parameters.Contains("@ActionType"))
            {
                command.Parameters.Add("@ActionType", SqlDbType.Int);
            }
            command.Parameters["@ActionType"].Value = (int)actionType;
        }
    }

    public partial class UserKeyPageTableAdapter : TableAdapterBase<UserPoliciesDataSet.UserKeyPageDataTable>
    {
        protected override string TableName => "UserKeyPage";

        public virtual int Fill(UserPoliciesDataSet.UserKeyPageDataTable dataTable, int UserID, int KeyPageID) => FillBy(dataTable, "UserKeyPageSelect", "@UserID", UserID, "@KeyPageID", KeyPageID);
        public virtual UserPoliciesDataSet.UserKeyPageDataTable GetDataByUserAndPage(int UserID, int PageNumber) => GetDataBy("UserKeyPageSelectByUserAndPage", "@UserID", UserID, "@PageNumber", PageNumber);
        public virtual void ReconfigureDeleteStoredProcedure(KeyPagePolicyActionType actionType)
        {
            SqlCommand command = Adapter.DeleteCommand;
            if (!command.Parameters.Contains("@ActionType"))
            {
                command.Parameters.Add("@ActionType", SqlDbType.Int);
            }
            command.Parameters["@ActionType"].Value = (int)actionType;
        }
    }

    public partial class UserRecordingTableAdapter : TableAdapterBase<UserPoliciesDataSet.UserRecordingDataTable>
    {
        protected override string TableName => "UserRecording";

        public virtual int FillByID(UserPoliciesDataSet.UserRecordingDataTable dataTable, int ID) => FillBy(dataTable, "UserRecordingSelectByID", "@ID", ID);
        public virtual UserPoliciesDataSet.UserRecordingDataTable GetCopy(int ID) => GetDataBy("UserRecordingCopy", "@ID", ID);
    }

    public partial class UserRecordingAudioSourceTableAdapter : TableAdapterBase<UserPoliciesDataSet.UserRecordingAudioSourceDataTable>
    {
        protected override string TableName => "UserRecordingAudioSource";

        public virtual int FillByPolicyID(UserPoliciesDataSet.UserRecordingAudioSourceDataTable dataTable, int UserRecordingID) => FillBy(dataTable, "UserRecordingAudioSourceSelectByUserRecordingID", "@UserRecordingID", UserRecordingID);
        public virtual int Insert(int UserRecordingID, int StreamNumber, int AudioSource) => Execute("UserRecordingAudioSourceInsert", "@UserRecordingID", UserRecordingID, "@StreamNumber", StreamNumber, "@AudioSource", AudioSource);
        public virtual int Delete(int Original_UserRecordingID, int Original_StreamNumber, int Original_AudioSource) => Execute("UserRecordingAudioSourceDelete", "@Original_UserRecordingID", Original_UserRecordingID, "@Original_StreamNumber", Original_StreamNumber, "@Original_AudioSource", Original_AudioSource);
    }

    public partial class UserRecordingStreamTableAdapter : TableAdapterBase<UserPoliciesDataSet.UserRecordingStreamDataTable>
    {
        protected override string TableName => "UserRecordingStream";

        public virtual UserPoliciesDataSet.UserRecordingStreamDataTable GetData() => GetDataBy("UserRecordingStreamSelect");
        public virtual UserPoliciesDataSet.UserRecordingStreamDataTable GetDataByUserRecordingID(int UserRecordingID) => GetDataBy("UserRecordingStreamSelectByUserRecordingID", "@UserRecordingID", UserRecordingID);
    }
}
