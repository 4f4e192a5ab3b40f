using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class SIP_PBXDataSet : DataSet
    {
        public SIP_PBXDataSet()
        {
            DataSetName = "SIP_PBXDataSet";
            Tables.Add(new PBXDataTable());
            Tables.Add(new PBXAppearanceDataTable());
            Tables.Add(new PBXAddressDataTable());
            Tables.Add(new PBXCommsDataTable());
            Tables.Add(new DialPlanDataTable());
            Tables.Add(new SipTrunkDataTable());
            Tables.Add(new PBX_RTPConnectionLinkDataTable());
        }

        public PBXDataTable PBX => (PBXDataTable)Tables["PBX"];
        public PBXAppearanceDataTable PBXAppearance => (PBXAppearanceDataTable)Tables["PBXAppearance"];
        public PBXAddressDataTable PBXAddress => (PBXAddressDataTable)Tables["PBXAddress"];
        public PBXCommsDataTable PBXComms => (PBXCommsDataTable)Tables["PBXComms"];
        public DialPlanDataTable DialPlan => (DialPlanDataTable)Tables["DialPlan"];
        public SipTrunkDataTable SipTrunk => (SipTrunkDataTable)Tables["SipTrunk"];
        public PBX_RTPConnectionLinkDataTable PBX_RTPConnectionLink => (PBX_RTPConnectionLinkDataTable)Tables["PBX_RTPConnectionLink"];

        public delegate void PBXRowChangeEventHandler(object sender, PBXRowChangeEvent e);

        public partial class PBXDataTable : TypedTableBase<PBXRow>
        {
            private DataColumn columnID;
            private DataColumn columnName;
            private DataColumn columnPBXType;
            private DataColumn columnrv;
            private DataColumn columnInternationalAccessCode;
            private DataColumn columnMaxLengthInboundCallInternal;
            private DataColumn columnMaxLengthInboundCallLocal;
            private DataColumn columnMaxLengthInboundCallNational;
            private DataColumn columnMaxLengthOutboundCallInternal;
            private DataColumn columnMaxLengthOutboundCallLocal;
            private DataColumn columnMaxLengthOutboundCallNational;
            private DataColumn columnPrefixInboundCallInternal;
            private DataColumn columnPrefixInboundCallLocal;
            private DataColumn columnPrefixInboundCallNational;
            private DataColumn columnPrefixInboundCallInternational;
            private DataColumn columnPrefixOutboundCallInternal;
            private DataColumn columnPrefixOutboundCallLocal;
            private DataColumn columnPrefixOutboundCallNational;
            private DataColumn columnPrefixOutboundCallInternational;
            private DataColumn columnTftpServer;
            private DataColumn columnBackupTftpServer;
            private DataColumn columnRegistrarAddress;
            private DataColumn columnRegistrarAddress_U;
            private DataColumn columnDomain;
            private DataColumn columnPort;
            private DataColumn columnMeetMeEnabled;
            private DataColumn columnAdHocEnabled;
            private DataColumn columnSNMPLocation;
            private DataColumn columnSNMPContact;
            private DataColumn columnSNMPTrapAddressID1;
            private DataColumn columnSNMPTrapAddressID2;
            private DataColumn columnLiveUpdatesEnabled;
            private DataColumn columnSecondaryPbxID;
            private DataColumn columnTertiaryPbxID;
            private DataColumn columnSipTrunkPort;
            private DataColumn columnSipTrunkDestinationAddress;
            private DataColumn columnSipTrunkDestinationPort;
            private DataColumn columnMediaResourceLimit;
            private DataColumn columnRegistrationDelay;
            private DataColumn columnRegistrationTimeout;
            private DataColumn columnRegistrationAttempts;
            private DataColumn columnNTPServerAddressID;
            private DataColumn columnBackupNTPServerAddressID;
            private DataColumn columnNTPTimezone;
            private DataColumn columnSipTrunkDestinationType;
            private DataColumn columnSipTrunkProtocol;
            private DataColumn columnLocale;
            private DataColumn columnOnHoldTone;
            private DataColumn columnICSResilienceMode;
            private DataColumn columnGlobalMutingDefault;
            private DataColumn columnDropConferenceOnRemoteDisconnect;
            private DataColumn columnSnmpId;
            private DataColumn columnSipSignallingProtocol;
            private DataColumn columnRegistrationPeriod;
            private DataColumn columnCMSServerID;
            private DataColumn columnDeviceFailoverMode;
            private DataColumn columnSNMPVersion;
            private DataColumn columnSNMPEnabled;
            private DataColumn columnMediaRtpSipId;
            private DataColumn columnFileTransferOptions;
            private DataColumn columnRegistrarIP6Address;
            private DataColumn columnRegistrarIP6Address_U;
            private DataColumn columnTftpIP6Server;
            private DataColumn columnBackupTftpIP6Server;
            private DataColumn columnOutOfService;
            private DataColumn columnGuid;
            private DataColumn columnLicensingGuid;

            public event PBXRowChangeEventHandler PBXRowChanged;
            public event PBXRowChangeEventHandler PBXRowChanging;
            public event PBXRowChangeEventHandler PBXRowDeleted;
            public event PBXRowChangeEventHandler PBXRowDeleting;

            public PBXDataTable()
            {
                TableName = "PBX";
                BeginInit();
                InitClass();
                EndInit();
            }

            public DataColumn IDColumn => columnID;
            public DataColumn PBXTypeColumn => columnPBXType;
            public DataColumn NameColumn => columnName;
            public DataColumn GuidColumn => columnGuid;
            public DataColumn SecondaryPbxIDColumn => columnSecondaryPbxID;
            public DataColumn MediaRtpSipIdColumn => columnMediaRtpSipId;
            public DataColumn FileTransferOptionsColumn => columnFileTransferOptions;
            public DataColumn OutOfServiceColumn => columnOutOfService;
            public DataColumn LicensingGuidColumn => columnLicensingGuid;
            public DataColumn TertiaryPbxIDColumn => columnTertiaryPbxID;
            public DataColumn RegistrarAddressColumn => columnRegistrarAddress;
            public DataColumn RegistrarIP6AddressColumn => columnRegistrarIP6Address;
            public DataColumn DomainColumn => columnDomain;
            public DataColumn rvColumn => columnrv;
            public DataColumn PortColumn => columnPort;
            public DataColumn RegistrationPeriodColumn => columnRegistrationPeriod;
            public DataColumn RegistrationDelayColumn => columnRegistrationDelay;
            public DataColumn RegistrationTimeoutColumn => columnRegistrationTimeout;
            public DataColumn RegistrationAttemptsColumn => columnRegistrationAttempts;
            public DataColumn MediaResourceLimitColumn => columnMediaResourceLimit;
            public DataColumn SipSignallingProtocolColumn => columnSipSignallingProtocol;
            public DataColumn InternationalAccessCodeColumn => columnInternationalAccessCode;
            public DataColumn MaxLengthInboundCallInternalColumn => columnMaxLengthInboundCallInternal;
            public DataColumn MaxLengthInboundCallLocalColumn => columnMaxLengthInboundCallLocal;
            public DataColumn MaxLengthInboundCallNationalColumn => columnMaxLengthInboundCallNational;
            public DataColumn MaxLengthOutboundCallInternalColumn => columnMaxLengthOutboundCallInternal;
            public DataColumn MaxLengthOutboundCallLocalColumn => columnMaxLengthOutboundCallLocal;
            public DataColumn MaxLengthOutboundCallNationalColumn => columnMaxLengthOutboundCallNational;
            public DataColumn PrefixInboundCallInternalColumn => columnPrefixInboundCallInternal;
            public DataColumn PrefixInboundCallLocalColumn => columnPrefixInboundCallLocal;
            public DataColumn PrefixInboundCallNationalColumn => columnPrefixInboundCallNational;
            public DataColumn PrefixInboundCallInternationalColumn => columnPrefixInboundCallInternational;
            public DataColumn PrefixOutboundCallInternalColumn => columnPrefixOutboundCallInternal;
            public DataColumn PrefixOutboundCallLocalColumn => columnPrefixOutboundCallLocal;
            public DataColumn PrefixOutboundCallNationalColumn => columnPrefixOutboundCallNational;
            public DataColumn PrefixOutboundCallInternationalColumn => columnPrefixOutboundCallInternational;
            public DataColumn TftpServerColumn => columnTftpServer;
            public DataColumn TftpIP6ServerColumn => columnTftpIP6Server;
            public DataColumn BackupTftpServerColumn => columnBackupTftpServer;
            public DataColumn BackupTftpIP6ServerColumn => columnBackupTftpIP6Server;
            public DataColumn MeetMeEnabledColumn => columnMeetMeEnabled;
            public DataColumn AdHocEnabledColumn => columnAdHocEnabled;
            public DataColumn LiveUpdatesEnabledColumn => columnLiveUpdatesEnabled;
            public DataColumn SNMPEnabledColumn => columnSNMPEnabled;
            public DataColumn SNMPLocationColumn => columnSNMPLocation;
            public DataColumn SNMPContactColumn => columnSNMPContact;
            public DataColumn SnmpIdColumn => columnSnmpId;
            public DataColumn SipTrunkPortColumn => columnSipTrunkPort;
            public DataColumn NTPServerAddressIDColumn => columnNTPServerAddressID;
            public DataColumn BackupNTPServerAddressIDColumn => columnBackupNTPServerAddressID;
            public DataColumn NTPTimezoneColumn => columnNTPTimezone;
            public DataColumn LocaleColumn => columnLocale;
            public DataColumn OnHoldToneColumn => columnOnHoldTone;
            public DataColumn ICSResilienceModeColumn => columnICSResilienceMode;
            public DataColumn DeviceFailoverModeColumn => columnDeviceFailoverMode;
            public DataColumn GlobalMutingDefaultColumn => columnGlobalMutingDefault;
            public DataColumn DropConferenceOnRemoteDisconnectColumn => columnDropConferenceOnRemoteDisconnect;
            public DataColumn CMSServerIDColumn => columnCMSServerID;
            public PBXRow this[int index] => (PBXRow)Rows[index];
            public void AddPBXRow(PBXRow row) => Rows.Add(row);
            public PBXRow FindByID(int ID) => (PBXRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new PBXDataTable();
        }

        public partial class PBXRow : TypedRowBase
        {
            internal PBXRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int PBXType { get => GetValue<int>("PBXType"); set => SetValue("PBXType", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public int SecondaryPbxID { get => GetValue<int>("SecondaryPbxID"); set => SetValue("SecondaryPbxID", value); }
            public int MediaRtpSipId { get => GetValue<int>("MediaRtpSipId"); set => SetValue("MediaRtpSipId", value); }
            public int FileTransferOptions { get => GetValue<int>("FileTransferOptions"); set => SetValue("FileTransferOptions", value); }
            public bool OutOfService { get => GetValue<bool>("OutOfService"); set => SetValue("OutOfService", value); }
            public Guid LicensingGuid { get => GetValue<Guid>("LicensingGuid"); set => SetValue("LicensingGuid", value); }
            public int TertiaryPbxID { get => GetValue<int>("TertiaryPbxID"); set => SetValue("TertiaryPbxID", value); }
            public string RegistrarAddress { get => GetValue<string>("RegistrarAddress"); set => SetValue("RegistrarAddress", value); }
            public string RegistrarIP6Address { get => GetValue<string>("RegistrarIP6Address"); set => SetValue("RegistrarIP6Address", value); }
            public string Domain { get => GetValue<string>("Domain"); set => SetValue("Domain", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public int RegistrationPeriod { get => GetValue<int>("RegistrationPeriod"); set => SetValue("RegistrationPeriod", value); }
            public int RegistrationDelay { get => GetValue<int>("RegistrationDelay"); set => SetValue("RegistrationDelay", value); }
            public int RegistrationTimeout { get => GetValue<int>("RegistrationTimeout"); set => SetValue("RegistrationTimeout", value); }
            public int RegistrationAttempts { get => GetValue<int>("RegistrationAttempts"); set => SetValue("RegistrationAttempts", value); }
            public int MediaResourceLimit { get => GetValue<int>("MediaResourceLimit"); set => SetValue("MediaResourceLimit", value); }
            public int SipSignallingProtocol { get => GetValue<int>("SipSignallingProtocol"); set => SetValue("SipSignallingProtocol", value); }
            public string InternationalAccessCode { get => GetValue<string>("InternationalAccessCode"); set => SetValue("InternationalAccessCode", value); }
            public int MaxLengthInboundCallInternal { get => GetValue<int>("MaxLengthInboundCallInternal"); set => SetValue("MaxLengthInboundCallInternal", value); }
            public int MaxLengthInboundCallLocal { get => GetValue<int>("MaxLengthInboundCallLocal"); set => SetValue("MaxLengthInboundCallLocal", value); }
            public int MaxLengthInboundCallNational { get => GetValue<int>("MaxLengthInboundCallNational"); set => SetValue("MaxLengthInboundCallNational", value); }
            public int MaxLengthOutboundCallInternal { get => GetValue<int>("MaxLengthOutboundCallInternal"); set => SetValue("MaxLengthOutboundCallInternal", value); }
            public int MaxLengthOutboundCallLocal { get => GetValue<int>("MaxLengthOutboundCallLocal"); set => SetValue("MaxLengthOutboundCallLocal", value); }
            public int MaxLengthOutboundCallNational { get => GetValue<int>("MaxLengthOutboundCallNational"); set => SetValue("MaxLengthOutboundCallNational", value); }
            public string PrefixInboundCallInternal { get => GetValue<string>("PrefixInboundCallInternal"); set => SetValue("PrefixInboundCallInternal", value); }
            public string PrefixInboundCallLocal { get => GetValue<string>("PrefixInboundCallLocal"); set => SetValue("PrefixInboundCallLocal", value); }
            public string PrefixInboundCallNational { get => GetValue<string>("PrefixInboundCallNational"); set => SetValue("PrefixInboundCallNational", value); }
            public string PrefixInboundCallInternational { get => GetValue<string>("PrefixInboundCallInternational"); set => SetValue("PrefixInboundCallInternational", value); }
            public string PrefixOutboundCallInternal { get => GetValue<string>("PrefixOutboundCallInternal"); set => SetValue("PrefixOutboundCallInternal", value); }
            public string PrefixOutboundCallLocal { get => GetValue<string>("PrefixOutboundCallLocal"); set => SetValue("PrefixOutboundCallLocal", value); }
            public string PrefixOutboundCallNational { get => GetValue<string>("PrefixOutboundCallNational"); set => SetValue("PrefixOutboundCallNational", value); }
            public string PrefixOutboundCallInternational { get => GetValue<string>("PrefixOutboundCallInternational"); set => SetValue("PrefixOutboundCallInternational", value); }
            public string TftpServer { get => GetValue<string>("TftpServer"); set => SetValue("TftpServer", value); }
            public string TftpIP6Server { get => GetValue<string>("TftpIP6Server"); set => SetValue("TftpIP6Server", value); }
            public string BackupTftpServer { get => GetValue<string>("BackupTftpServer"); set => SetValue("BackupTftpServer", value); }
            public string BackupTftpIP6Server { get => GetValue<string>("BackupTftpIP6Server"); set => SetValue("BackupTftpIP6Server", value); }
            public bool MeetMeEnabled { get => GetValue<bool>("MeetMeEnabled"); set => SetValue("MeetMeEnabled", value); }
            public bool AdHocEnabled { get => GetValue<bool>("AdHocEnabled"); set => SetValue("AdHocEnabled", value); }
            public bool LiveUpdatesEnabled { get => GetValue<bool>("LiveUpdatesEnabled"); set => SetValue("LiveUpdatesEnabled", value); }
            public bool SNMPEnabled { get => GetValue<bool>("SNMPEnabled"); set => SetValue("SNMPEnabled", value); }
            public string SNMPLocation { get => GetValue<string>("SNMPLocation"); set => SetValue("SNMPLocation", value); }
            public string SNMPContact { get => GetValue<string>("SNMPContact"); set => SetValue("SNMPContact", value); }
            public int SnmpId { get => GetValue<int>("SnmpId"); set => SetValue("SnmpId", value); }
            public int SipTrunkPort { get => GetValue<int>("SipTrunkPort"); set => SetValue("SipTrunkPort", value); }
            public int NTPServerAddressID { get => GetValue<int>("NTPServerAddressID"); set => SetValue("NTPServerAddressID", value); }
            public int BackupNTPServerAddressID { get => GetValue<int>("BackupNTPServerAddressID"); set => SetValue("BackupNTPServerAddressID", value); }
            public int NTPTimezone { get => GetValue<int>("NTPTimezone"); set => SetValue("NTPTimezone", value); }
            public int Locale { get => GetValue<int>("Locale"); set => SetValue("Locale", value); }
            public bool OnHoldTone { get => GetValue<bool>("OnHoldTone"); set => SetValue("OnHoldTone", value); }
            public bool ICSResilienceMode { get => GetValue<bool>("ICSResilienceMode"); set => SetValue("ICSResilienceMode", value); }
            public int DeviceFailoverMode { get => GetValue<int>("DeviceFailoverMode"); set => SetValue("DeviceFailoverMode", value); }
            public bool GlobalMutingDefault { get => GetValue<bool>("GlobalMutingDefault"); set => SetValue("GlobalMutingDefault", value); }
            public bool DropConferenceOnRemoteDisconnect { get => GetValue<bool>("DropConferenceOnRemoteDisconnect"); set => SetValue("DropConferenceOnRemoteDisconnect", value); }
            public int CMSServerID { get => GetValue<int>("CMSServerID"); set => SetValue("CMSServerID", value); }
            public bool IsSecondaryPbxIDNull() => IsNull("SecondaryPbxID");
            public void SetSecondaryPbxIDNull() => SetValue("SecondaryPbxID", null);
            public bool IsMediaRtpSipIdNull() => IsNull("MediaRtpSipId");
            public bool IsLicensingGuidNull() => IsNull("LicensingGuid");
            public bool IsTertiaryPbxIDNull() => IsNull("TertiaryPbxID");
            public void SetTertiaryPbxIDNull() => SetValue("TertiaryPbxID", null);
            public bool IsRegistrarAddressNull() => IsNull("RegistrarAddress");
            public void SetRegistrarAddressNull() => SetValue("RegistrarAddress", null);
            public bool IsRegistrarIP6AddressNull() => IsNull("RegistrarIP6Address");
            public void SetRegistrarIP6AddressNull() => SetValue("RegistrarIP6Address", null);
            public bool IsDomainNull() => IsNull("Domain");
            public void SetDomainNull() => SetValue("Domain", null);
            public bool IsTftpServerNull() => IsNull("TftpServer");
            public void SetTftpServerNull() => SetValue("TftpServer", null);
            public bool IsTftpIP6ServerNull() => IsNull("TftpIP6Server");
            public void SetTftpIP6ServerNull() => SetValue("TftpIP6Server", null);
            public bool IsBackupTftpServerNull() => IsNull("BackupTftpServer");
            public void SetBackupTftpServerNull() => SetValue("BackupTftpServer", null);
            public bool IsBackupTftpIP6ServerNull() => IsNull("BackupTftpIP6Server");
            public void SetBackupTftpIP6ServerNull() => SetValue("BackupTftpIP6Server", null);
            public void SetSNMPLocationNull() => SetValue("SNMPLocation", null);
            public void SetSNMPContactNull() => SetValue("SNMPContact", null);
            public bool IsSnmpIdNull() => IsNull("SnmpId");
            public void SetSnmpIdNull() => SetValue("SnmpId", null);
            public bool IsNTPServerAddressIDNull() => IsNull("NTPServerAddressID");
            public void SetNTPServerAddressIDNull() => SetValue("NTPServerAddressID", null);
            public bool IsBackupNTPServerAddressIDNull() => IsNull("BackupNTPServerAddressID");
            public void SetBackupNTPServerAddressIDNull() => SetValue("BackupNTPServerAddressID", null);
            public bool IsCMSServerIDNull() => IsNull("CMSServerID");
            public void SetCMSServerIDNull() => SetValue("CMSServerID", null);
        }

        public partial class PBXAppearanceDataTable : TypedTableBase<PBXAppearanceRow>
        {
            internal void InitVars()
            {
                columnID = Columns["ID"];
                columnAddress = Columns["Address"];
                columnGroupID = Columns["GroupID"];
                columnLongLabel = Columns["LongLabel"];
                columnPBX_ID = Columns["PBX_ID"];
                columnScheme = Columns["Scheme"];
                columnShortLabel = Columns["ShortLabel"];
                columnType = Columns["Type"];
                columnrv = Columns["rv"];
                columnAudioCodec = Columns["AudioCodec"];
                columnAuthenticationName = Columns["AuthenticationName"];
                columnJitterBufferSize = Columns["JitterBufferSize"];
                columnOwnerID = Columns["OwnerID"];
                columnPacketSize = Columns["PacketSize"];
                columnMaxAppearances = Columns["MaxAppearances"];
                columnRecieveMessageWaitingIndication = Columns["RecieveMessageWaitingIndication"];
                columnDestinationAddress = Columns["DestinationAddress"];
                columnDestinationShortLabel = Columns["DestinationShortLabel"];
                columnDestinationLongLabel = Columns["DestinationLongLabel"];
                columnOutboundCalls = Columns["OutboundCalls"];
                columnCallPickup = Columns["CallPickup"];
                columnGlobalMuting = Columns["GlobalMuting"];
                columnGuid = Columns["Guid"];
                columnAuthenticationPasswordSecurityStamp = Columns["AuthenticationPasswordSecurityStamp"];
                columnAuthenticationPassword = Columns["AuthenticationPassword"];
            }

            private void InitClass()
            {
                columnID = Columns.Add("ID", typeof(int));
                columnID.AutoIncrement = true; columnID.AutoIncrementSeed = -1; columnID.AutoIncrementStep = -1;
                columnID.ReadOnly = true;
                columnAddress = Columns.Add("Address", typeof(string));
                columnAddress.MaxLength = 255;
                columnGroupID = Columns.Add("GroupID", typeof(short));
                columnLongLabel = Columns.Add("LongLabel", typeof(string));
                columnLongLabel.MaxLength = 40;
                columnPBX_ID = Columns.Add("PBX_ID", typeof(int));
                columnScheme = Columns.Add("Scheme", typeof(int));
                columnShortLabel = Columns.Add("ShortLabel", typeof(string));
                columnShortLabel.MaxLength = 20;
                columnType = Columns.Add("Type", typeof(int));
                columnrv = Columns.Add("rv", typeof(byte[]));
                columnrv.ReadOnly = true;
                columnAudioCodec = Columns.Add("AudioCodec", typeof(int));
                columnAuthenticationName = Columns.Add("AuthenticationName", typeof(string));
                columnAuthenticationName.MaxLength = 255;
                columnJitterBufferSize = Columns.Add("JitterBufferSize", typeof(short));
                columnOwnerID = Columns.Add("OwnerID", typeof(int));
                columnPacketSize = Columns.Add("PacketSize", typeof(short));
                columnMaxAppearances = Columns.Add("MaxAppearances", typeof(short)); columnMaxAppearances.DefaultValue = (short)1;
                columnRecieveMessageWaitingIndication = Columns.Add("RecieveMessageWaitingIndication", typeof(bool)); columnRecieveMessageWaitingIndication.DefaultValue = false;
                columnDestinationAddress = Columns.Add("DestinationAddress", typeof(string));
                columnDestinationAddress.MaxLength = 255;
                columnDestinationShortLabel = Columns.Add("DestinationShortLabel", typeof(string));
                columnDestinationShortLabel.MaxLength = 20;
                columnDestinationLongLabel = Columns.Add("DestinationLongLabel", typeof(string));
                columnDestinationLongLabel.MaxLength = 40;
                columnOutboundCalls = Columns.Add("OutboundCalls", typeof(int)); columnOutboundCalls.DefaultValue = 0;
                columnCallPickup = Columns.Add("CallPickup", typeof(bool)); columnCallPickup.DefaultValue = false;
                columnGlobalMuting = Columns.Add("GlobalMuting", typeof(bool));
                columnGuid = Columns.Add("Guid", typeof(Guid));
                columnAuthenticationPasswordSecurityStamp = Columns.Add("AuthenticationPasswordSecurityStamp", typeof(byte[]));
                columnAuthenticationPassword = Columns.Add("AuthenticationPassword", typeof(byte[]));
                PrimaryKey = new[] { columnID };
            }

            public DataColumn LongLabelColumn => columnLongLabel;
            public DataColumn PBX_IDColumn => columnPBX_ID;
            public DataColumn SchemeColumn => columnScheme;
            public DataColumn ShortLabelColumn => columnShortLabel;
            public DataColumn TypeColumn => columnType;
            public DataColumn rvColumn => columnrv;
            public DataColumn AudioCodecColumn => columnAudioCodec;
            public DataColumn AuthenticationNameColumn => columnAuthenticationName;
            public DataColumn JitterBufferSizeColumn => columnJitterBufferSize;
            public DataColumn OwnerIDColumn => columnOwnerID;
            public DataColumn PacketSizeColumn => columnPacketSize;
            public DataColumn MaxAppearancesColumn => columnMaxAppearances;
            public DataColumn RecieveMessageWaitingIndicationColumn => columnRecieveMessageWaitingIndication;
            public DataColumn DestinationAddressColumn => columnDestinationAddress;
            public DataColumn DestinationShortLabelColumn => columnDestinationShortLabel;
            public DataColumn DestinationLongLabelColumn => columnDestinationLongLabel;
            public DataColumn OutboundCallsColumn => columnOutboundCalls;
            public DataColumn CallPickupColumn => columnCallPickup;
            public DataColumn GlobalMutingColumn => columnGlobalMuting;
            public DataColumn GuidColumn => columnGuid;
            public DataColumn AuthenticationPasswordSecurityStampColumn => columnAuthenticationPasswordSecurityStamp;
            public DataColumn AuthenticationPasswordColumn => columnAuthenticationPassword;
            public PBXAppearanceRow this[int index] => (PBXAppearanceRow)Rows[index];
            public PBXAppearanceRow NewPBXAppearanceRow() => (PBXAppearanceRow)NewRow();
            public void AddPBXAppearanceRow(PBXAppearanceRow row) => Rows.Add(row);
            public PBXAppearanceRow FindByID(int ID) => (PBXAppearanceRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new PBXAppearanceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PBXAppearanceRow(builder);
            protected override Type GetRowType() => typeof(PBXAppearanceRow);
        }

        public partial class PBXAppearanceRow : TypedRowBase
        {
            internal PBXAppearanceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public short GroupID { get => GetValue<short>("GroupID"); set => SetValue("GroupID", value); }
            public string LongLabel { get => GetValue<string>("LongLabel"); set => SetValue("LongLabel", value); }
            public int PBX_ID { get => GetValue<int>("PBX_ID"); set => SetValue("PBX_ID", value); }
            public int Scheme { get => GetValue<int>("Scheme"); set => SetValue("Scheme", value); }
            public string ShortLabel { get => GetValue<string>("ShortLabel"); set => SetValue("ShortLabel", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int AudioCodec { get => GetValue<int>("AudioCodec"); set => SetValue("AudioCodec", value); }
            public string AuthenticationName { get => GetValue<string>("AuthenticationName"); set => SetValue("AuthenticationName", value); }
            public short JitterBufferSize { get => GetValue<short>("JitterBufferSize"); set => SetValue("JitterBufferSize", value); }
            public int OwnerID { get => GetValue<int>("OwnerID"); set => SetValue("OwnerID", value); }
            public short PacketSize { get => GetValue<short>("PacketSize"); set => SetValue("PacketSize", value); }
            public short MaxAppearances { get => GetValue<short>("MaxAppearances"); set => SetValue("MaxAppearances", value); }
            public bool RecieveMessageWaitingIndication { get => GetValue<bool>("RecieveMessageWaitingIndication"); set => SetValue("RecieveMessageWaitingIndication", value); }
            public string DestinationAddress { get => GetValue<string>("DestinationAddress"); set => SetValue("DestinationAddress", value); }
            public string DestinationShortLabel { get => GetValue<string>("DestinationShortLabel"); set => SetValue("DestinationShortLabel", value); }
            public string DestinationLongLabel { get => GetValue<string>("DestinationLongLabel"); set => SetValue("DestinationLongLabel", value); }
            public int OutboundCalls { get => GetValue<int>("OutboundCalls"); set => SetValue("OutboundCalls", value); }
            public bool CallPickup { get => GetValue<bool>("CallPickup"); set => SetValue("CallPickup", value); }
            public bool GlobalMuting { get => GetValue<bool>("GlobalMuting"); set => SetValue("GlobalMuting", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public byte[] AuthenticationPasswordSecurityStamp { get => GetValue<byte[]>("AuthenticationPasswordSecurityStamp"); set => SetValue("AuthenticationPasswordSecurityStamp", value); }
            public byte[] AuthenticationPassword { get => GetValue<byte[]>("AuthenticationPassword"); set => SetValue("AuthenticationPassword", value); }
            public bool IsOwnerIDNull() => IsNull("OwnerID");
            public void SetOwnerIDNull() => SetValue("OwnerID", null);
            public bool IsDestinationAddressNull() => IsNull("DestinationAddress");
            public void SetDestinationAddressNull() => SetValue("DestinationAddress", null);
            public bool IsDestinationShortLabelNull() => IsNull("DestinationShortLabel");
            public void SetDestinationShortLabelNull() => SetValue("DestinationShortLabel", null);
            public bool IsDestinationLongLabelNull() => IsNull("DestinationLongLabel");
            public void SetDestinationLongLabelNull() => SetValue("DestinationLongLabel", null);
            public bool IsAuthenticationPasswordSecurityStampNull() => IsNull("AuthenticationPasswordSecurityStamp");
            public void SetAuthenticationPasswordSecurityStampNull() => SetValue("AuthenticationPasswordSecurityStamp", null);
            public bool IsAuthenticationPasswordNull() => IsNull("AuthenticationPassword");
            public void SetAuthenticationPasswordNull() => SetValue("AuthenticationPassword", null);
        }

        public partial class PBXAddressDataTable : TypedTableBase<PBXAddressRow>
        {
            public PBXAddressDataTable()
            {
                TableName = "PBXAddress";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("PBXID", typeof(int));
                DataColumn address = Columns.Add("Address", typeof(string));
                address.MaxLength = 255;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn PBXIDColumn => Columns["PBXID"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn rvColumn => Columns["rv"];
            public PBXAddressRow this[int index] => (PBXAddressRow)Rows[index];
            public PBXAddressRow NewPBXAddressRow() => (PBXAddressRow)NewRow();
            public void AddPBXAddressRow(PBXAddressRow row) => Rows.Add(row);
            public PBXAddressRow FindByID(int ID) => (PBXAddressRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new PBXAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PBXAddressRow(builder);
            protected override Type GetRowType() => typeof(PBXAddressRow);
        }

        public partial class PBXAddressRow : TypedRowBase
        {
            internal PBXAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int PBXID { get => GetValue<int>("PBXID"); set => SetValue("PBXID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsAddressNull() => IsNull("Address");
            public void SetAddressNull() => SetValue("Address", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class PBXCommsDataTable : TypedTableBase<PBXCommsRow>
        {
            public PBXCommsDataTable()
            {
                TableName = "PBXComms";
                DataColumn pbxid = Columns.Add("PBXID", typeof(int));
                Columns.Add("LastUploaded", typeof(DateTime));
                Columns.Add("OutOfSync", typeof(bool));
                PrimaryKey = new[] { pbxid };
            }

            public DataColumn PBXIDColumn => Columns["PBXID"];
            public DataColumn LastUploadedColumn => Columns["LastUploaded"];
            public DataColumn OutOfSyncColumn => Columns["OutOfSync"];
            public PBXCommsRow this[int index] => (PBXCommsRow)Rows[index];
            public PBXCommsRow NewPBXCommsRow() => (PBXCommsRow)NewRow();
            public void AddPBXCommsRow(PBXCommsRow row) => Rows.Add(row);
            public PBXCommsRow FindByPBXID(int PBXID) => (PBXCommsRow)Rows.Find(PBXID);
            protected override DataTable CreateInstance() => new PBXCommsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PBXCommsRow(builder);
            protected override Type GetRowType() => typeof(PBXCommsRow);
        }

        public partial class PBXCommsRow : TypedRowBase
        {
            internal PBXCommsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public DateTime LastUploaded { get => GetValue<DateTime>("LastUploaded"); set => SetValue("LastUploaded", value); }
            public bool OutOfSync { get => GetValue<bool>("OutOfSync"); set => SetValue("OutOfSync", value); }
            public bool IsLastUploadedNull() => IsNull("LastUploaded");
        }

        public partial class DialPlanDataTable : TypedTableBase<DialPlanRow>
        {
            public DialPlanDataTable()
            {
                TableName = "DialPlan";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("PBX_ID", typeof(int));
                Columns.Add("DialRule", typeof(string));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DialPlanRow this[int index] => (DialPlanRow)Rows[index];
            public DialPlanRow NewDialPlanRow() => (DialPlanRow)NewRow();
            public void AddDialPlanRow(DialPlanRow row) => Rows.Add(row);
            public DialPlanRow FindByID(int ID) => (DialPlanRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new DialPlanDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DialPlanRow(builder);
            protected override Type GetRowType() => typeof(DialPlanRow);
        }

        public partial class DialPlanRow : TypedRowBase
        {
            internal DialPlanRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int PBX_ID { get => GetValue<int>("PBX_ID"); set => SetValue("PBX_ID", value); }
            public string DialRule { get => GetValue<string>("DialRule"); set => SetValue("DialRule", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SipTrunkDataTable : TypedTableBase<SipTrunkRow>
        {
            public SipTrunkDataTable()
            {
                TableName = "SipTrunk";
                DataColumn id = Columns.Add("Id", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("PbxId", typeof(int));
                Columns.Add("SipTrunkPolicyId", typeof(int));
                Columns.Add("DestinationPbxId", typeof(int));
                Columns.Add("UseIP6Address", typeof(bool));
                Columns.Add("DestinationType", typeof(int));
                Columns.Add("Priority", typeof(int));
                DataColumn label = Columns.Add("Label", typeof(string));
                label.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                DataColumn destinationAddress = Columns.Add("DestinationAddress", typeof(string));
                destinationAddress.MaxLength = 255;
                Columns.Add("DestinationPort", typeof(int)).DefaultValue = 5060;
                PrimaryKey = new[] { id };
            }

            public DataColumn IdColumn => Columns["Id"];
            public DataColumn PbxIdColumn => Columns["PbxId"];
            public DataColumn SipTrunkPolicyIdColumn => Columns["SipTrunkPolicyId"];
            public DataColumn DestinationPbxIdColumn => Columns["DestinationPbxId"];
            public DataColumn UseIP6AddressColumn => Columns["UseIP6Address"];
            public DataColumn DestinationTypeColumn => Columns["DestinationType"];
            public DataColumn PriorityColumn => Columns["Priority"];
            public DataColumn LabelColumn => Columns["Label"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn DestinationAddressColumn => Columns["DestinationAddress"];
            public DataColumn DestinationPortColumn => Columns["DestinationPort"];
            public SipTrunkRow this[int index] => (SipTrunkRow)Rows[index];
            public SipTrunkRow NewSipTrunkRow() => (SipTrunkRow)NewRow();
            public void AddSipTrunkRow(SipTrunkRow row) => Rows.Add(row);
            public SipTrunkRow FindById(int Id) => (SipTrunkRow)Rows.Find(Id);
            protected override DataTable CreateInstance() => new SipTrunkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SipTrunkRow(builder);
            protected override Type GetRowType() => typeof(SipTrunkRow);
        }

        public partial class SipTrunkRow : TypedRowBase
        {
            internal SipTrunkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => GetValue<int>("Id"); set => SetValue("Id", value); }
            public int PbxId { get => GetValue<int>("PbxId"); set => SetValue("PbxId", value); }
            public int SipTrunkPolicyId { get => GetValue<int>("SipTrunkPolicyId"); set => SetValue("SipTrunkPolicyId", value); }
            public int DestinationPbxId { get => GetValue<int>("DestinationPbxId"); set => SetValue("DestinationPbxId", value); }
            public bool UseIP6Address { get => GetValue<bool>("UseIP6Address"); set => SetValue("UseIP6Address", value); }
            public int DestinationType { get => GetValue<int>("DestinationType"); set => SetValue("DestinationType", value); }
            public int Priority { get => GetValue<int>("Priority"); set => SetValue("Priority", value); }
            public string Label { get => GetValue<string>("Label"); set => SetValue("Label", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string DestinationAddress { get => GetValue<string>("DestinationAddress"); set => SetValue("DestinationAddress", value); }
            public int DestinationPort { get => GetValue<int>("DestinationPort"); set => SetValue("DestinationPort", value); }
            public bool IsDestinationPbxIdNull() => IsNull("DestinationPbxId");
            public void SetDestinationPbxIdNull() => SetValue("DestinationPbxId", null);
            public bool IsLabelNull() => IsNull("Label");
            public void SetLabelNull() => SetValue("Label", null);
            public bool IsDestinationAddressNull() => IsNull("DestinationAddress");
            public void SetDestinationAddressNull() => SetValue("DestinationAddress", null);
        }

        public partial class PBX_RTPConnectionLinkDataTable : TypedTableBase<PBX_RTPConnectionLinkRow>
        {
            public PBX_RTPConnectionLinkDataTable()
            {
                TableName = "PBX_RTPConnectionLink";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("PBXID", typeof(int));
                Columns.Add("VoiceServiceID", typeof(int));
                Columns.Add("RTPConnectionAddressID", typeof(int));
                Columns.Add("Port", typeof(int)).DefaultValue = 8000;
                Columns.Add("Codec", typeof(int)).DefaultValue = 0;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn PBXIDColumn => Columns["PBXID"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn RTPConnectionAddressIDColumn => Columns["RTPConnectionAddressID"];
            public DataColumn PortColumn => Columns["Port"];
            public DataColumn CodecColumn => Columns["Codec"];
            public DataColumn rvColumn => Columns["rv"];
            public PBX_RTPConnectionLinkRow this[int index] => (PBX_RTPConnectionLinkRow)Rows[index];
            public PBX_RTPConnectionLinkRow NewPBX_RTPConnectionLinkRow() => (PBX_RTPConnectionLinkRow)NewRow();
            public void AddPBX_RTPConnectionLinkRow(PBX_RTPConnectionLinkRow row) => Rows.Add(row);
            public PBX_RTPConnectionLinkRow FindByID(int ID) => (PBX_RTPConnectionLinkRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new PBX_RTPConnectionLinkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PBX_RTPConnectionLinkRow(builder);
            protected override Type GetRowType() => typeof(PBX_RTPConnectionLinkRow);
        }

        public partial class PBX_RTPConnectionLinkRow : TypedRowBase
        {
            internal PBX_RTPConnectionLinkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int PBXID { get => GetValue<int>("PBXID"); set => SetValue("PBXID", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public int RTPConnectionAddressID { get => GetValue<int>("RTPConnectionAddressID"); set => SetValue("RTPConnectionAddressID", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public int Codec { get => GetValue<int>("Codec"); set => SetValue("Codec", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public class PBXRowChangeEvent : EventArgs
        {
            public PBXRowChangeEvent(PBXRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public PBXRow Row { get; }
            public DataRowAction Action { get; }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.SIP_PBXDataSetTableAdapters
{
    public partial class PBXTableAdapter : TableAdapterBase<SIP_PBXDataSet.PBXDataTable>
    {
        protected override string TableName => "PBX";

        public virtual int Fill(SIP_PBXDataSet.PBXDataTable dataTable) => FillBy(dataTable, "PBXSelect");
        public virtual int FillByID(SIP_PBXDataSet.PBXDataTable dataTable, int ID) => FillBy(dataTable, "PBXSelectByID", "@ID", ID);
        public virtual int FillByOutOfSyncICSs(SIP_PBXDataSet.PBXDataTable dataTable) => FillBy(dataTable, "PBXSelectByOutOfSyncICSs");
        public virtual int FillByOutOfSyncICSsAndCMSServer(SIP_PBXDataSet.PBXDataTable dataTable, int CMSServerID) => FillBy(dataTable, "PBXSelectByOutOfSyncICSsAndCMSServer", "@CMSServerID", CMSServerID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataBySecondaryPBX(int SecondaryPbxID) => GetDataBy("PBXSelectBySecondaryPBX", "@SecondaryPbxID", SecondaryPbxID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataByTranslationServiceID(int TranslationServiceID) => GetDataBy("PBXSelectByTranslationServiceID", "@TranslationServiceID", TranslationServiceID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataByTranslationServiceAddressID(int TranslationServiceAddressID) => GetDataBy("PBXSelectByTranslationServiceAddressID", "@TranslationServiceAddressID", TranslationServiceAddressID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataBySNMPManagerID(int SNMPManagerID) => GetDataBy("PBXSelectBySNMPManagerID", "@SNMPManagerID", SNMPManagerID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataBySnmpPolicyId(int SnmpPolicyId) => GetDataBy("PBXSelectBySnmpPolicyId", "@SnmpPolicyId", SnmpPolicyId);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataBySNMPManagerAddressID(int SNMPManagerAddressID) => GetDataBy("PBXSelectBySNMPManagerAddressID", "@SNMPManagerAddressID", SNMPManagerAddressID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataByMediaSbRTPID(int MediaSbRTPID) => GetDataBy("PBXSelectByMediaSbRTPID", "@MediaSbRTPID", MediaSbRTPID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataByNTPServerID(int NTPServerID) => GetDataBy("PBXSelectByNTPServerID", "@NTPServerID", NTPServerID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataByNTPServerAddressID(int NTPServerAddressID) => GetDataBy("PBXSelectByNTPServerAddressID", "@NTPServerAddressID", NTPServerAddressID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataByCMSServerID(int CMSServerID) => GetDataBy("PBXSelectByCMSServerID", "@CMSServerID", CMSServerID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataByCMSServerAddressID(int CMSServerAddressID) => GetDataBy("PBXSelectByCMSServerAddressID", "@CMSServerAddressID", CMSServerAddressID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataByWebRTCGatewayID(int WebRTCGatewayID) => GetDataBy("PBXSelectByWebRTCGatewayID", "@WebRTCGatewayID", WebRTCGatewayID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataByWebRTCGatewayAddressID(int WebRTCGatewayAddressID) => GetDataBy("PBXSelectByWebRTCGatewayAddressID", "@WebRTCGatewayAddressID", WebRTCGatewayAddressID);
        public virtual SIP_PBXDataSet.PBXDataTable GetDataByRTPConnectionAddressID(int RTPConnectionAddressID) => GetDataBy("PBXSelectByRTPConnectionAddressID", "@RTPConnectionAddressID", RTPConnectionAddressID);
        public virtual object CheckCanBeDeleted(int ID) => Scalar("PBXCheckCanBeDeleted", "@ID", ID);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }

    public partial class PBXAppearanceTableAdapter : TableAdapterBase<SIP_PBXDataSet.PBXAppearanceDataTable>
    {
        protected override string TableName => "PBXAppearance";

        public virtual int FillByID(SIP_PBXDataSet.PBXAppearanceDataTable dataTable, int ID) => FillBy(dataTable, "PBXAppearanceSelectByID", "@ID", ID);
        public virtual object PBXAppearanceCountByPBX(int PBX_ID) => Scalar("PBXAppearanceCountByPBX", "@PBX_ID", PBX_ID);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }

    public partial class PBXAddressTableAdapter : TableAdapterBase<SIP_PBXDataSet.PBXAddressDataTable>
    {
        protected override string TableName => "PBXAddress";

        public virtual int FillByID(SIP_PBXDataSet.PBXAddressDataTable dataTable, int ID) => FillBy(dataTable, "PBXAddressSelectByID", "@ID", ID);
        public virtual SIP_PBXDataSet.PBXAddressDataTable GetDataByPBXID(int PBXID) => GetDataBy("PBXAddressSelectByPBXID", "@PBXID", PBXID);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }

    public partial class PBXCommsTableAdapter : TableAdapterBase<SIP_PBXDataSet.PBXCommsDataTable>
    {
        protected override string TableName => "PBXComms";

        public virtual int FillByPBX(SIP_PBXDataSet.PBXCommsDataTable dataTable, int PBXID) => FillBy(dataTable, "PBXCommsSelectByPBX", "@PBXID", PBXID);
        public virtual int PBXUpdateLastUploaded(int ID) => Execute("PBXUpdateLastUploaded", "@ID", ID);
        public virtual int PBXUpdateOutOfSync(int ID, bool OutOfSync) => Execute("PBXUpdateOutOfSync", "@ID", ID, "@OutOfSync", OutOfSync);
        public virtual int PBXUpdateAllOutOfSync() => Execute("PBXUpdateAllOutOfSync");
        public virtual int PBXUpdateSyncInProgress(int ID, bool SyncInProgress) => Execute("PBXUpdateSyncInProgress", "@ID", ID, "@SyncInProgress", SyncInProgress);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }

    public partial class DialPlanTableAdapter : TableAdapterBase<SIP_PBXDataSet.DialPlanDataTable>
    {
        protected override string TableName => "DialPlan";

        public virtual int FillByID(SIP_PBXDataSet.DialPlanDataTable dataTable, int ID) => FillBy(dataTable, "DialPlanSelectByID", "@ID", ID);
    }

    public partial class SipTrunkTableAdapter : TableAdapterBase<SIP_PBXDataSet.SipTrunkDataTable>
    {
        protected override string TableName => "SipTrunk";

        public virtual int FillById(SIP_PBXDataSet.SipTrunkDataTable dataTable, int Id) => FillBy(dataTable, "SipTrunkSelectById", "@Id", Id);
        public virtual SIP_PBXDataSet.SipTrunkDataTable GetDataByDestinationPbxId(int DestinationPbxId) => GetDataBy("SipTrunkSelectByDestinationPbxId", "@DestinationPbxId", DestinationPbxId);
        public virtual SIP_PBXDataSet.SipTrunkDataTable GetDataByPbxId(int PbxId) => GetDataBy("SipTrunkSelectByPbxId", "@PbxId", PbxId);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }

    public partial class PBX_RTPConnectionLinkTableAdapter : TableAdapterBase<SIP_PBXDataSet.PBX_RTPConnectionLinkDataTable>
    {
        protected override string TableName => "PBX_RTPConnectionLink";

        public virtual int FillByID(SIP_PBXDataSet.PBX_RTPConnectionLinkDataTable dataTable, int ID) => FillBy(dataTable, "PBX_RTPConnectionLinkSelectByID", "@ID", ID);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }
}
