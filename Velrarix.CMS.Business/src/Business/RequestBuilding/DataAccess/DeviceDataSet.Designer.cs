using System;
using System.Data;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess
{
    public partial class DeviceDataSet : DataSet
    {
        public DeviceDataSet()
        {
            DataSetName = "DeviceDataSet";
            Tables.Add(new DeviceIdsDataTable());
            Tables.Add(new DeviceDataTable());
            Tables.Add(new IG330DeviceDataTable());
            Tables.Add(new KeyDeviceDataTable());
            Tables.Add(new KeyPageDeviceDataTable());
            Tables.Add(new NetworkServiceDeviceDataTable());
            Tables.Add(new PollingDeviceDataTable());
            Tables.Add(new RequestBuilderDeviceDataTable());
            Tables.Add(new ResilientNetworkServiceDeviceDataTable());
            Tables.Add(new VLANDeviceDataTable());
        }

        public DeviceIdsDataTable DeviceIds => (DeviceIdsDataTable)Tables["DeviceIds"];
        public DeviceDataTable Device => (DeviceDataTable)Tables["Device"];
        public IG330DeviceDataTable IG330Device => (IG330DeviceDataTable)Tables["IG330Device"];
        public KeyDeviceDataTable KeyDevice => (KeyDeviceDataTable)Tables["KeyDevice"];
        public KeyPageDeviceDataTable KeyPageDevice => (KeyPageDeviceDataTable)Tables["KeyPageDevice"];
        public NetworkServiceDeviceDataTable NetworkServiceDevice => (NetworkServiceDeviceDataTable)Tables["NetworkServiceDevice"];
        public PollingDeviceDataTable PollingDevice => (PollingDeviceDataTable)Tables["PollingDevice"];
        public RequestBuilderDeviceDataTable RequestBuilderDevice => (RequestBuilderDeviceDataTable)Tables["RequestBuilderDevice"];
        public ResilientNetworkServiceDeviceDataTable ResilientNetworkServiceDevice => (ResilientNetworkServiceDeviceDataTable)Tables["ResilientNetworkServiceDevice"];
        public VLANDeviceDataTable VLANDevice => (VLANDeviceDataTable)Tables["VLANDevice"];

        public partial class DeviceIdsDataTable : TypedTableBase<DeviceIdsRow>
        {
            public DeviceIdsDataTable()
            {
                TableName = "DeviceIds";
                Columns.Add("ID", typeof(int));
            }

            protected override DataTable CreateInstance() => new DeviceIdsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceIdsRow(builder);
            protected override Type GetRowType() => typeof(DeviceIdsRow);
        }

        public partial class DeviceIdsRow : TypedRowBase
        {
            internal DeviceIdsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }

        public partial class DeviceDataTable : TypedTableBase<DeviceRow>
        {
            public DeviceDataTable()
            {
                TableName = "Device";
                Columns.Add("ID", typeof(int));
                Columns.Add("Type", typeof(int));
                Columns.Add("FirmwareVersion", typeof(string));
                Columns.Add("IPAddress", typeof(string));
                Columns.Add("IP6Address", typeof(string));
            }

            protected override DataTable CreateInstance() => new DeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceRow(builder);
            protected override Type GetRowType() => typeof(DeviceRow);
        }

        public partial class DeviceRow : TypedRowBase
        {
            internal DeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string FirmwareVersion { get => GetValue<string>("FirmwareVersion"); set => SetValue("FirmwareVersion", value); }
            public string IPAddress { get => GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public string IP6Address { get => GetValue<string>("IP6Address"); set => SetValue("IP6Address", value); }
            public bool IsFirmwareVersionNull() => IsNull("FirmwareVersion");
            public bool IsIPAddressNull() => IsNull("IPAddress");
            public bool IsIP6AddressNull() => IsNull("IP6Address");
        }

        public partial class IG330DeviceDataTable : TypedTableBase<IG330DeviceRow>
        {
            public IG330DeviceDataTable()
            {
                TableName = "IG330Device";
                Columns.Add("ID", typeof(int));
                Columns.Add("Type", typeof(int));
                Columns.Add("ChannelNumber", typeof(int));
            }

            protected override DataTable CreateInstance() => new IG330DeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IG330DeviceRow(builder);
            protected override Type GetRowType() => typeof(IG330DeviceRow);
        }

        public partial class IG330DeviceRow : TypedRowBase
        {
            internal IG330DeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public int ChannelNumber { get => GetValue<int>("ChannelNumber"); set => SetValue("ChannelNumber", value); }
        }

        public partial class KeyDeviceDataTable : TypedTableBase<KeyDeviceRow>
        {
            public KeyDeviceDataTable()
            {
                TableName = "KeyDevice";
                Columns.Add("ID", typeof(int));
                Columns.Add("FixedKey", typeof(int));
                Columns.Add("PagedKey", typeof(int));
                Columns.Add("SpeakerKey", typeof(int));
            }

            protected override DataTable CreateInstance() => new KeyDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KeyDeviceRow(builder);
            protected override Type GetRowType() => typeof(KeyDeviceRow);
        }

        public partial class KeyDeviceRow : TypedRowBase
        {
            internal KeyDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int FixedKey { get => GetValue<int>("FixedKey"); set => SetValue("FixedKey", value); }
            public int PagedKey { get => GetValue<int>("PagedKey"); set => SetValue("PagedKey", value); }
            public int SpeakerKey { get => GetValue<int>("SpeakerKey"); set => SetValue("SpeakerKey", value); }
        }

        public partial class KeyPageDeviceDataTable : TypedTableBase<KeyPageDeviceRow>
        {
            public KeyPageDeviceDataTable()
            {
                TableName = "KeyPageDevice";
                Columns.Add("ID", typeof(int));
                Columns.Add("Type", typeof(int));
                Columns.Add("PageNumber", typeof(int));
            }

            protected override DataTable CreateInstance() => new KeyPageDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KeyPageDeviceRow(builder);
            protected override Type GetRowType() => typeof(KeyPageDeviceRow);
        }

        public partial class KeyPageDeviceRow : TypedRowBase
        {
            internal KeyPageDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public int PageNumber { get => GetValue<int>("PageNumber"); set => SetValue("PageNumber", value); }
        }

        public partial class NetworkServiceDeviceDataTable : TypedTableBase<NetworkServiceDeviceRow>
        {
            public NetworkServiceDeviceDataTable()
            {
                TableName = "NetworkServiceDevice";
                Columns.Add("ID", typeof(int));
                Columns.Add("Type", typeof(int));
                Columns.Add("FirmwareVersion", typeof(string));
                Columns.Add("AddressID", typeof(int));
            }

            protected override DataTable CreateInstance() => new NetworkServiceDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NetworkServiceDeviceRow(builder);
            protected override Type GetRowType() => typeof(NetworkServiceDeviceRow);
        }

        public partial class NetworkServiceDeviceRow : TypedRowBase
        {
            internal NetworkServiceDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string FirmwareVersion { get => GetValue<string>("FirmwareVersion"); set => SetValue("FirmwareVersion", value); }
            public int AddressID { get => GetValue<int>("AddressID"); set => SetValue("AddressID", value); }
            public bool IsFirmwareVersionNull() => IsNull("FirmwareVersion");
        }

        public partial class PollingDeviceDataTable : TypedTableBase<PollingDeviceRow>
        {
            public PollingDeviceDataTable()
            {
                TableName = "PollingDevice";
                Columns.Add("ID", typeof(int));
                Columns.Add("Type", typeof(int));
                Columns.Add("DevicePolling", typeof(bool));
            }

            protected override DataTable CreateInstance() => new PollingDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PollingDeviceRow(builder);
            protected override Type GetRowType() => typeof(PollingDeviceRow);
        }

        public partial class PollingDeviceRow : TypedRowBase
        {
            internal PollingDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public bool DevicePolling { get => GetValue<bool>("DevicePolling"); set => SetValue("DevicePolling", value); }
        }

        public partial class RequestBuilderDeviceDataTable : TypedTableBase<RequestBuilderDeviceRow>
        {
            public RequestBuilderDeviceDataTable()
            {
                TableName = "RequestBuilderDevice";
                DataColumn iD = Columns.Add("ID", typeof(int));
                Columns.Add("Type", typeof(int));
                Columns.Add("MACAddress", typeof(string));
                Columns.Add("ApplicationVersion", typeof(string));
                Columns.Add("ConfigurationMode", typeof(int));
                Columns.Add("BackupDeviceID", typeof(int));
                Columns.Add("PrimaryDeviceID", typeof(int));
                Columns.Add("OutOfService", typeof(bool));
                Columns.Add("UserID", typeof(int));
                PrimaryKey = new[] { iD };
            }

            public RequestBuilderDeviceRow FindByID(int ID) => (RequestBuilderDeviceRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new RequestBuilderDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RequestBuilderDeviceRow(builder);
            protected override Type GetRowType() => typeof(RequestBuilderDeviceRow);
        }

        public partial class RequestBuilderDeviceRow : TypedRowBase
        {
            internal RequestBuilderDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string MACAddress { get => GetValue<string>("MACAddress"); set => SetValue("MACAddress", value); }
            public string ApplicationVersion { get => GetValue<string>("ApplicationVersion"); set => SetValue("ApplicationVersion", value); }
            public int ConfigurationMode { get => GetValue<int>("ConfigurationMode"); set => SetValue("ConfigurationMode", value); }
            public int BackupDeviceID { get => GetValue<int>("BackupDeviceID"); set => SetValue("BackupDeviceID", value); }
            public int PrimaryDeviceID { get => GetValue<int>("PrimaryDeviceID"); set => SetValue("PrimaryDeviceID", value); }
            public bool OutOfService { get => GetValue<bool>("OutOfService"); set => SetValue("OutOfService", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public bool IsApplicationVersionNull() => IsNull("ApplicationVersion");
            public bool IsConfigurationModeNull() => IsNull("ConfigurationMode");
            public bool IsBackupDeviceIDNull() => IsNull("BackupDeviceID");
            public bool IsPrimaryDeviceIDNull() => IsNull("PrimaryDeviceID");
            public bool IsUserIDNull() => IsNull("UserID");
        }

        public partial class ResilientNetworkServiceDeviceDataTable : TypedTableBase<ResilientNetworkServiceDeviceRow>
        {
            public ResilientNetworkServiceDeviceDataTable()
            {
                TableName = "ResilientNetworkServiceDevice";
                Columns.Add("ID", typeof(int));
                Columns.Add("Type", typeof(int));
                Columns.Add("FirmwareVersion", typeof(string));
                Columns.Add("PrimaryID", typeof(int));
                Columns.Add("PrimaryAddressID", typeof(int));
                Columns.Add("BackupID", typeof(int));
                Columns.Add("BackupAddressID", typeof(int));
            }

            protected override DataTable CreateInstance() => new ResilientNetworkServiceDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ResilientNetworkServiceDeviceRow(builder);
            protected override Type GetRowType() => typeof(ResilientNetworkServiceDeviceRow);
        }

        public partial class ResilientNetworkServiceDeviceRow : TypedRowBase
        {
            internal ResilientNetworkServiceDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string FirmwareVersion { get => GetValue<string>("FirmwareVersion"); set => SetValue("FirmwareVersion", value); }
            public int PrimaryID { get => GetValue<int>("PrimaryID"); set => SetValue("PrimaryID", value); }
            public int PrimaryAddressID { get => GetValue<int>("PrimaryAddressID"); set => SetValue("PrimaryAddressID", value); }
            public int BackupID { get => GetValue<int>("BackupID"); set => SetValue("BackupID", value); }
            public int BackupAddressID { get => GetValue<int>("BackupAddressID"); set => SetValue("BackupAddressID", value); }
            public bool IsFirmwareVersionNull() => IsNull("FirmwareVersion");
            public bool IsPrimaryIDNull() => IsNull("PrimaryID");
            public bool IsPrimaryAddressIDNull() => IsNull("PrimaryAddressID");
            public bool IsBackupIDNull() => IsNull("BackupID");
            public bool IsBackupAddressIDNull() => IsNull("BackupAddressID");
        }

        public partial class VLANDeviceDataTable : TypedTableBase<VLANDeviceRow>
        {
            public VLANDeviceDataTable()
            {
                TableName = "VLANDevice";
                Columns.Add("ID", typeof(int));
                Columns.Add("Type", typeof(int));
                Columns.Add("PrimaryVLAN", typeof(int));
                Columns.Add("AuxiliaryVLAN", typeof(int));
            }

            protected override DataTable CreateInstance() => new VLANDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VLANDeviceRow(builder);
            protected override Type GetRowType() => typeof(VLANDeviceRow);
        }

        public partial class VLANDeviceRow : TypedRowBase
        {
            internal VLANDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public int PrimaryVLAN { get => GetValue<int>("PrimaryVLAN"); set => SetValue("PrimaryVLAN", value); }
            public int AuxiliaryVLAN { get => GetValue<int>("AuxiliaryVLAN"); set => SetValue("AuxiliaryVLAN", value); }
            public bool IsPrimaryVLANNull() => IsNull("PrimaryVLAN");
            public bool IsAuxiliaryVLANNull() => IsNull("AuxiliaryVLAN");
        }
    }
}

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess.DeviceDataSetTableAdapters
{
    public partial class DeviceIdsTableAdapter : TableAdapterBase<DeviceDataSet.DeviceIdsDataTable>
    {
        protected override string TableName => "DeviceIds";

        public virtual DeviceDataSet.DeviceIdsDataTable GetDataByType(int Type) => GetDataBy("RequestBuilderDeviceIdsSelectByType", "@Type", Type);
    }

    public partial class DeviceTableAdapter : TableAdapterBase<DeviceDataSet.DeviceDataTable>
    {
        protected override string TableName => "Device";

        public virtual DeviceDataSet.DeviceDataTable GetDataByUser(int UserID) => GetDataBy("RequestBuilderDeviceSelectByUser", "@UserID", UserID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByPersonalDirectory(int PersonalDirectoryID) => GetDataBy("RequestBuilderDeviceSelectByPersonalDirectory", "@PersonalDirectoryID", PersonalDirectoryID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByDialPlan(int DialPlanID) => GetDataBy("RequestBuilderDeviceSelectByDialPlan", "@DialPlanID", DialPlanID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByDefaultAppearanceOnPbx(int PBXID) => GetDataBy("RequestBuilderDeviceSelectByDefaultAppearanceOnPbx", "@PBXID", PBXID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByDialPlanOnPbx(int PBXID) => GetDataBy("RequestBuilderDeviceSelectByDialPlanOnPbx", "@PBXID", PBXID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByAppearance(int PBXAppearanceID) => GetDataBy("RequestBuilderDeviceSelectByAppearance", "@PBXAppearanceID", PBXAppearanceID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByVoiceService(int VoiceServiceID) => GetDataBy("RequestBuilderDeviceSelectByVoiceService", "@VoiceServiceID", VoiceServiceID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByHootChannel(int HootChannelID) => GetDataBy("RequestBuilderDeviceSelectByHootChannel", "@HootChannelID", HootChannelID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByRegion(int RegionID) => GetDataBy("RequestBuilderDeviceSelectByRegion", "@RegionID", RegionID);
        public virtual DeviceDataSet.DeviceDataTable GetDataBySite(int SiteID) => GetDataBy("RequestBuilderDeviceSelectBySite", "@SiteID", SiteID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByMediaSbRtp(int MediaSbRTPID) => GetDataBy("RequestBuilderDeviceSelectByMediaSbRtp", "@MediaSbRTPID", MediaSbRTPID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByMediaRtpGateway(int MediaRTPGatewayID) => GetDataBy("RequestBuilderDeviceSelectByMediaRtpGateway", "@MediaRTPGatewayID", MediaRTPGatewayID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByMediaRtpSip(int MediaRTPSIPID) => GetDataBy("RequestBuilderDeviceSelectByMediaRtpSip", "@MediaRTPSIPID", MediaRTPSIPID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByRecording(int RecordingID) => GetDataBy("RequestBuilderDeviceSelectByRecording", "@RecordingID", RecordingID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByUserRecording(int UserRecordingID) => GetDataBy("RequestBuilderDeviceSelectByUserRecording", "@UserRecordingID", UserRecordingID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByPbx(int PBXID) => GetDataBy("RequestBuilderDeviceSelectByPbx", "@PBXID", PBXID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByBackupPbx(int PBXID) => GetDataBy("RequestBuilderDeviceSelectByBackupPbx", "@PBXID", PBXID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByBySipPolicy_MediaRtpSip(int MediaRTPSIPID) => GetDataBy("RequestBuilderDeviceSelectBySipPolicy_MediaRtpSip", "@MediaRTPSIPID", MediaRTPSIPID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByEthernet(int EthernetID) => GetDataBy("RequestBuilderDeviceSelectByEthernet", "@EthernetID", EthernetID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByPrivateDirectoryTargetUser(int UserID) => GetDataBy("RequestBuilderDeviceSelectByPrivateDirectoryTargetUser", "@UserID", UserID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByPrivateDirectoryTargetVoiceService(int VoiceServiceID) => GetDataBy("RequestBuilderDeviceSelectByPrivateDirectoryTargetVoiceService", "@VoiceServiceID", VoiceServiceID);
        public virtual DeviceDataSet.DeviceDataTable GetDataBySpeedDialTargetUser(int UserID) => GetDataBy("RequestBuilderDeviceSelectBySpeedDialTargetUser", "@UserID", UserID);
        public virtual DeviceDataSet.DeviceDataTable GetDataBySpeedDialTargetVoiceService(int VoiceServiceID) => GetDataBy("RequestBuilderDeviceSelectBySpeedDialTargetVoiceService", "@VoiceServiceID", VoiceServiceID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByDomain(int DomainID) => GetDataBy("RequestBuilderDeviceSelectByDomain", "@DomainID", DomainID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByCanCallDomain(int DomainID) => GetDataBy("RequestBuilderDeviceSelectByCanCallDomain", "@DomainID", DomainID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByVoiceRecorder(int VoiceRecorderID) => GetDataBy("RequestBuilderDeviceSelectByVoiceRecorder", "@VoiceRecorderID", VoiceRecorderID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByVoiceRecorderAddress(int VoiceRecorderAddressID) => GetDataBy("RequestBuilderDeviceSelectByVoiceRecorderAddress", "@VoiceRecorderAddressID", VoiceRecorderAddressID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByCallLogging(int CallLoggingID) => GetDataBy("RequestBuilderDeviceSelectByCallLogging", "@CallLoggingID", CallLoggingID);
        public virtual DeviceDataSet.DeviceDataTable GetDataBySnmp(int SnmpID) => GetDataBy("RequestBuilderDeviceSelectBySnmp", "@SnmpID", SnmpID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByCustomTurretAudio(int CustomTurretAudioID) => GetDataBy("RequestBuilderDeviceSelectByCustomTurretAudio", "@CustomTurretAudioID", CustomTurretAudioID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByCustomID712AudioID(int CustomID712AudioID) => GetDataBy("RequestBuilderDeviceSelectByCustomID712Audio", "@CustomID712AudioID", CustomID712AudioID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByPrivileges(int PrivilegesID) => GetDataBy("RequestBuilderDeviceSelectByPrivileges", "@PrivilegesID", PrivilegesID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByPreferences(int PreferencesID) => GetDataBy("RequestBuilderDeviceSelectByPreferences", "@PreferencesID", PreferencesID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByVoicemail(int VoicemailID) => GetDataBy("RequestBuilderDeviceSelectByVoicemail", "@VoicemailID", VoicemailID);
        public virtual DeviceDataSet.DeviceDataTable GetDataBySpeakerPageNaming(int SpeakerPageNamingID) => GetDataBy("RequestBuilderDeviceSelectBySpeakerPageNaming", "@SpeakerPageNamingID", SpeakerPageNamingID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByKeyPage(int KeyPageID) => GetDataBy("RequestBuilderDeviceSelectByKeyPage", "@KeyPageID", KeyPageID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByKeyOnSpeakerChannel(int KeyEntryID) => GetDataBy("RequestBuilderDeviceSelectByKeyOnSpeakerChannel", "@KeyEntryID", KeyEntryID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByE1TrunkPolicy(int E1_TrunkID) => GetDataBy("RequestBuilderDeviceSelectByE1TrunkPolicy", "@E1_TrunkID", E1_TrunkID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByT1TrunkPolicy(int T1_TrunkID) => GetDataBy("RequestBuilderDeviceSelectByT1TrunkPolicy", "@T1_TrunkID", T1_TrunkID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByCAS_SignallingPolicy(int CAS_SignallingID) => GetDataBy("RequestBuilderDeviceSelectByCAS_SignallingPolicy", "@CAS_SignallingID", CAS_SignallingID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByRegionSbRtpPolicy(int RegionID) => GetDataBy("RequestBuilderDeviceSelectByRegionSbRtpPolicy", "@RegionID", RegionID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByIntercomCallForwardingRecipient(int UserID) => GetDataBy("RequestBuilderDeviceSelectByIntercomCallForwardingRecipient", "@UserID", UserID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByCollection(int CloudBaseCollectionID) => GetDataBy("RequestBuilderDeviceSelectByCollection", "@CloudBaseCollectionID", CloudBaseCollectionID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByRegionAndVoiceService(int RegionID, int VoiceServiceID) => GetDataBy("RequestBuilderDeviceSelectByRegionAndVoiceService", "@RegionID", RegionID, "@VoiceServiceID", VoiceServiceID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByRegionAndSubVoiceService(int RegionID, int SubVoiceServiceID) => GetDataBy("RequestBuilderDeviceSelectByRegionAndSubVoiceService", "@RegionID", RegionID, "@SubVoiceServiceID", SubVoiceServiceID);
        public virtual object GetVoiceServiceMode(int VoiceServiceID) => Scalar("RequestBuilderDeviceGetVoiceServiceMode", "@VoiceServiceID", VoiceServiceID);
        public virtual object GetVoiceServiceModeBySubVoiceService(int SubVoiceServiceID) => Scalar("RequestBuilderDeviceGetVoiceServiceModeBySubVoiceService", "@SubVoiceServiceID", SubVoiceServiceID);
        public virtual object GetPbxType(int PBXID) => Scalar("RequestBuilderDeviceGetPbxType", "@PBXID", PBXID);
    }

    public partial class IG330DeviceTableAdapter : TableAdapterBase<DeviceDataSet.IG330DeviceDataTable>
    {
        protected override string TableName => "IG330Device";

        public virtual DeviceDataSet.IG330DeviceDataTable GetDataByMediaSbRtp(int MediaSbRTPID) => GetDataBy("RequestBuilderIG330DeviceSelectByMediaSbRtp", "@MediaSbRTPID", MediaSbRTPID);
        public virtual DeviceDataSet.IG330DeviceDataTable GetDataByMediaRtpGateway(int MediaRTPGatewayID) => GetDataBy("RequestBuilderIG330DeviceSelectByMediaRtpGateway", "@MediaRTPGatewayID", MediaRTPGatewayID);
    }

    public partial class KeyDeviceTableAdapter : TableAdapterBase<DeviceDataSet.KeyDeviceDataTable>
    {
        protected override string TableName => "KeyDevice";

        public virtual DeviceDataSet.KeyDeviceDataTable GetDataByCorporateDirectoryKey(int CorporateDirectoryID) => GetDataBy("RequestBuilderKeyDeviceSelectByCorporateDirectoryKey", "@CorporateDirectoryID", CorporateDirectoryID);
        public virtual DeviceDataSet.KeyDeviceDataTable GetDataByCorporateDirectorySubEntryKey(int CorporateDirectorySubEntryID) => GetDataBy("RequestBuilderKeyDeviceSelectByCorporateDirectorySubEntryKey", "@CorporateDirectorySubEntryID", CorporateDirectorySubEntryID);
        public virtual DeviceDataSet.KeyDeviceDataTable GetDataByPersonalDirectoryKey(int PersonalDirectoryID) => GetDataBy("RequestBuilderKeyDeviceSelectByPersonalDirectoryKey", "@PersonalDirectoryID", PersonalDirectoryID);
        public virtual DeviceDataSet.KeyDeviceDataTable GetDataByPersonalDirectorySubEntryKey(int PersonalDirectorySubEntryID) => GetDataBy("RequestBuilderKeyDeviceSelectByPersonalDirectorySubEntryKey", "@PersonalDirectorySubEntryID", PersonalDirectorySubEntryID);
        public virtual DeviceDataSet.KeyDeviceDataTable GetDataByVoiceServiceKey(int VoiceServiceID) => GetDataBy("RequestBuilderKeyDeviceSelectByVoiceServiceKey", "@VoiceServiceID", VoiceServiceID);
    }

    public partial class KeyPageDeviceTableAdapter : TableAdapterBase<DeviceDataSet.KeyPageDeviceDataTable>
    {
        protected override string TableName => "KeyPageDevice";

        public virtual DeviceDataSet.KeyPageDeviceDataTable GetDataByKeyPage(int KeyPageID) => GetDataBy("RequestBuilderKeyPageDeviceSelectByKeyPage", "@KeyPageID", KeyPageID);
    }

    public partial class NetworkServiceDeviceTableAdapter : TableAdapterBase<DeviceDataSet.NetworkServiceDeviceDataTable>
    {
        protected override string TableName => "NetworkServiceDevice";

        public virtual DeviceDataSet.NetworkServiceDeviceDataTable GetDataByDefaultGateway(int DefaultGatewayID) => GetDataBy("RequestBuilderNetworkServiceDeviceSelectByDefaultGateway", "@DefaultGatewayID", DefaultGatewayID);
        public virtual DeviceDataSet.NetworkServiceDeviceDataTable GetDataByFileServer(int FileServerID) => GetDataBy("RequestBuilderNetworkServiceDeviceSelectByFileServer", "@FileServerID", FileServerID);
        public virtual DeviceDataSet.NetworkServiceDeviceDataTable GetDataBySNMPManager(int SNMPManagerID) => GetDataBy("RequestBuilderNetworkServiceDeviceSelectBySNMPManager", "@SNMPManagerID", SNMPManagerID);
        public virtual DeviceDataSet.NetworkServiceDeviceDataTable GetDataBySystemLogServer(int SystemLogServerID) => GetDataBy("RequestBuilderNetworkServiceDeviceSelectBySystemLogServer", "@SystemLogServerID", SystemLogServerID);
        public virtual DeviceDataSet.NetworkServiceDeviceDataTable GetDataBySNMPRelay(int SNMPManagerID) => GetDataBy("RequestBuilderNetworkServiceDeviceSelectBySNMPRelay", "@SNMPManagerID", SNMPManagerID);
        public virtual DeviceDataSet.NetworkServiceDeviceDataTable GetDataByComITServer(int ComITServerID) => GetDataBy("RequestBuilderNetworkServiceDeviceSelectByComITServer", "@ComITServerID", ComITServerID);
        public virtual DeviceDataSet.NetworkServiceDeviceDataTable GetDataBySoftClientWebServer(int SoftClientWebServerID) => GetDataBy("RequestBuilderNetworkServiceDeviceSelectBySoftClientWebServer", "@SoftClientWebServerID", SoftClientWebServerID);
    }

    public partial class PollingDeviceTableAdapter : TableAdapterBase<DeviceDataSet.PollingDeviceDataTable>
    {
        protected override string TableName => "PollingDevice";

        public virtual DeviceDataSet.PollingDeviceDataTable GetDataByCMSConnection(int CMSConnectionID) => GetDataBy("RequestBuilderPollingDeviceSelectByCMSConnection", "@CMSConnectionID", CMSConnectionID);
    }

    public partial class RequestBuilderDeviceTableAdapter : TableAdapterBase<DeviceDataSet.RequestBuilderDeviceDataTable>
    {
        protected override string TableName => "RequestBuilderDevice";

        public virtual int Fill(DeviceDataSet.RequestBuilderDeviceDataTable dataTable, string xml) => FillBy(dataTable, "RequestBuilderDeviceSelect", "@xml", xml);
    }

    public partial class ResilientNetworkServiceDeviceTableAdapter : TableAdapterBase<DeviceDataSet.ResilientNetworkServiceDeviceDataTable>
    {
        protected override string TableName => "ResilientNetworkServiceDevice";

        public virtual DeviceDataSet.ResilientNetworkServiceDeviceDataTable GetDataByCDSServer(int CDSServerID) => GetDataBy("RequestBuilderResilientNetworkServiceDeviceSelectByCDSServer", "@CDSServerID", CDSServerID);
        public virtual DeviceDataSet.ResilientNetworkServiceDeviceDataTable GetDataByCMSServer(int CMSServerID) => GetDataBy("RequestBuilderResilientNetworkServiceDeviceSelectByCMSServer", "@CMSServerID", CMSServerID);
        public virtual DeviceDataSet.ResilientNetworkServiceDeviceDataTable GetDataByDNSServer(int DNSServerID) => GetDataBy("RequestBuilderResilientNetworkServiceDeviceSelectByDNSServer", "@DNSServerID", DNSServerID);
        public virtual DeviceDataSet.ResilientNetworkServiceDeviceDataTable GetDataByNTPServer(int NTPServerID) => GetDataBy("RequestBuilderResilientNetworkServiceDeviceSelectByNTPServer", "@NTPServerID", NTPServerID);
        public virtual DeviceDataSet.ResilientNetworkServiceDeviceDataTable GetDataByPrimaryCMSServer(int CMSServerID) => GetDataBy("RequestBuilderResilientNetworkServiceDeviceSelectByPrimaryCMSServer", "@CMSServerID", CMSServerID);
        public virtual DeviceDataSet.ResilientNetworkServiceDeviceDataTable GetDataByCMSServerAddress(int CMSServerAddressID) => GetDataBy("RequestBuilderResilientNetworkServiceDeviceSelectByCMSServerAddress", "@CMSServerAddressID", CMSServerAddressID);
    }

    public partial class VLANDeviceTableAdapter : TableAdapterBase<DeviceDataSet.VLANDeviceDataTable>
    {
        protected override string TableName => "VLANDevice";

        public virtual DeviceDataSet.VLANDeviceDataTable GetDataByVLAN(int VLANID) => GetDataBy("RequestBuilderVLANDeviceSelectByVLAN", "@VLANID", VLANID);
    }
}
