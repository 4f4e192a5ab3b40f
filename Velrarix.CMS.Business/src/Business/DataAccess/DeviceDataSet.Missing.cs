using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class DeviceDataSet : DataSet
    {
        public DeviceDataSet()
        {
            DataSetName = "DeviceDataSet";
            Tables.Add(tableAnalogueChannel = new AnalogueChannelDataTable());
            Tables.Add(tableAnalogueSignallingChannel = new AnalogueSignallingChannelDataTable());
            Tables.Add(tableDeskstationDevice = new DeskstationDeviceDataTable());
            Tables.Add(tableDeviceCASPolicyAllocation = new DeviceCASPolicyAllocationDataTable());
            Tables.Add(tableDeviceChannelGroup = new DeviceChannelGroupDataTable());
            Tables.Add(tableDeviceComms = new DeviceCommsDataTable());
            Tables.Add(tableDeviceLite = new DeviceLiteDataTable());
            Tables.Add(tableDeviceQuery = new DeviceQueryDataTable());
            Tables.Add(tableDeviceRequestDetails = new DeviceRequestDetailsDataTable());
            Tables.Add(tableDeviceRecordingStream = new DeviceRecordingStreamDataTable());
            Tables.Add(tableDeviceRedundancy = new DeviceRedundancyDataTable());
            Tables.Add(tableDeviceSubVoiceServiceAllocation = new DeviceSubVoiceServiceAllocationDataTable());
            Tables.Add(tableDevice = new DeviceDataTable());
            Tables.Add(tableDigitalChannel = new DigitalChannelDataTable());
            Tables.Add(tableExpansionUnits = new ExpansionUnitsDataTable());
            Tables.Add(tableGatewayDevice = new GatewayDeviceDataTable());
            Tables.Add(tableLANChannel = new LANChannelDataTable());
            Tables.Add(tableNGenDeskstationDevice = new NGenDeskstationDeviceDataTable());
            Tables.Add(tablePeerGateway = new PeerGatewayDataTable());
            Tables.Add(tableRemoteLoopbackChannel = new RemoteLoopbackChannelDataTable());
            Tables.Add(tableRtpChannel = new RtpChannelDataTable());
            Tables.Add(tableSbRtpChannel = new SbRtpChannelDataTable());
            Tables.Add(tableSubVoiceServiceAllocationList = new SubVoiceServiceAllocationListDataTable());
            Tables.Add(tableWANChannel = new WANChannelDataTable());
            Tables.Add(tableWANLink = new WANLinkDataTable());
            Tables.Add(tableiE801Device = new iE801DeviceDataTable());
            Tables.Add(tableiSeriesAnalogueTestTone = new iSeriesAnalogueTestToneDataTable());
            Tables.Add(tableiSeriesDeskstationDevice = new iSeriesDeskstationDeviceDataTable());
            Tables.Add(tableiSeriesTransmitTestTone = new iSeriesTransmitTestToneDataTable());
            Relations.Add("FK_Device_GatewayDevice", Device.IDColumn, GatewayDevice.DeviceIDColumn, false);
            Relations.Add("FK_Device_LANChannel", Device.IDColumn, LANChannel.DeviceIDColumn, false);
            Relations.Add("FK_Device_DeskstationDevice", Device.IDColumn, DeskstationDevice.DeviceIDColumn, false);
            Relations.Add("FK_AnalogueChannel_AnalogueSignallingChannel", AnalogueChannel.IDColumn, AnalogueSignallingChannel.AnalogueChannelColumn, false);
            Relations.Add("FK_GatewayDevice_WANChannel", GatewayDevice.DeviceIDColumn, WANChannel.GatewayDeviceIDColumn, false);
            Relations.Add("WANLink_WANChannel", WANLink.IDColumn, WANChannel.WANLinkIDColumn, false);
            Relations.Add("FK_Device_DeviceComms", Device.IDColumn, DeviceComms.DeviceIDColumn, false);
            Relations.Add("FK_DeskstationDevice_iSeriesDeskstationDevice", DeskstationDevice.DeviceIDColumn, iSeriesDeskstationDevice.DeskstationDeviceIDColumn, false);
            Relations.Add("FK_Device_iSeriesTransmitTestToneLoad", Device.IDColumn, iSeriesTransmitTestTone.DeviceIDColumn, false);
            Relations.Add("FK_Device_iSeriesAnalogueTestToneLoad", Device.IDColumn, iSeriesAnalogueTestTone.DeviceIDColumn, false);
            Relations.Add("FK_DeviceChannelGroup_DigitalChannelLoad", DeviceChannelGroup.IDColumn, DigitalChannel.ChannelGroupIDColumn, false);
            Relations.Add("FK_DeviceChannelGroup_SbRtpChannelLoad", DeviceChannelGroup.IDColumn, SbRtpChannel.ChannelGroupIDColumn, false);
            Relations.Add("FK_DeviceChannelGroup_RtpChannel", DeviceChannelGroup.IDColumn, RtpChannel.ChannelGroupIDColumn, false);
            Relations.Add("FK_WANLink_RtpChannel", WANLink.IDColumn, RtpChannel.WANLinkIDColumn, false);
            Relations.Add("GatewayDevice_AnalogueChannel", GatewayDevice.DeviceIDColumn, AnalogueChannel.GatewayDeviceIDColumn, false);
            Relations.Add("FK_Device_DeviceChannelGroup", Device.IDColumn, DeviceChannelGroup.DeviceIDColumn, false);
            Relations.Add("Device_RemoteLoopbackChannel", Device.IDColumn, RemoteLoopbackChannel.DeviceIDColumn, false);
            InitVars();
        }

        private AnalogueChannelDataTable tableAnalogueChannel;
        private AnalogueSignallingChannelDataTable tableAnalogueSignallingChannel;
        private DeskstationDeviceDataTable tableDeskstationDevice;
        private DeviceCASPolicyAllocationDataTable tableDeviceCASPolicyAllocation;
        private DeviceChannelGroupDataTable tableDeviceChannelGroup;
        private DeviceCommsDataTable tableDeviceComms;
        private DeviceLiteDataTable tableDeviceLite;
        private DeviceQueryDataTable tableDeviceQuery;
        private DeviceRequestDetailsDataTable tableDeviceRequestDetails;
        private DeviceRecordingStreamDataTable tableDeviceRecordingStream;
        private DeviceRedundancyDataTable tableDeviceRedundancy;
        private DeviceSubVoiceServiceAllocationDataTable tableDeviceSubVoiceServiceAllocation;
        private DeviceDataTable tableDevice;
        private DigitalChannelDataTable tableDigitalChannel;
        private ExpansionUnitsDataTable tableExpansionUnits;
        private GatewayDeviceDataTable tableGatewayDevice;
        private LANChannelDataTable tableLANChannel;
        private NGenDeskstationDeviceDataTable tableNGenDeskstationDevice;
        private PeerGatewayDataTable tablePeerGateway;
        private RemoteLoopbackChannelDataTable tableRemoteLoopbackChannel;
        private RtpChannelDataTable tableRtpChannel;
        private SbRtpChannelDataTable tableSbRtpChannel;
        private SubVoiceServiceAllocationListDataTable tableSubVoiceServiceAllocationList;
        private WANChannelDataTable tableWANChannel;
        private WANLinkDataTable tableWANLink;
        private iE801DeviceDataTable tableiE801Device;
        private iSeriesAnalogueTestToneDataTable tableiSeriesAnalogueTestTone;
        private iSeriesDeskstationDeviceDataTable tableiSeriesDeskstationDevice;
        private iSeriesTransmitTestToneDataTable tableiSeriesTransmitTestTone;
        private DataRelation relationFK_Device_GatewayDevice;
        private DataRelation relationFK_Device_LANChannel;
        private DataRelation relationFK_Device_DeskstationDevice;
        private DataRelation relationFK_AnalogueChannel_AnalogueSignallingChannel;
        private DataRelation relationFK_GatewayDevice_WANChannel;
        private DataRelation relationWANLink_WANChannel;
        private DataRelation relationFK_Device_DeviceComms;
        private DataRelation relationFK_DeskstationDevice_iSeriesDeskstationDevice;
        private DataRelation relationFK_DeskstationDevice_SipAppDeskstation;
        private DataRelation relationFK_Device_iSeriesTransmitTestToneLoad;
        private DataRelation relationFK_Device_iSeriesAnalogueTestToneLoad;
        private DataRelation relationFK_DeviceChannelGroup_DigitalChannelLoad;
        private DataRelation relationFK_DeviceChannelGroup_SbRtpChannelLoad;
        private DataRelation relationFK_DeviceChannelGroup_RtpChannel;
        private DataRelation relationFK_WANLink_RtpChannel;
        private DataRelation relationGatewayDevice_AnalogueChannel;
        private DataRelation relationFK_Device_DeviceChannelGroup;
        private DataRelation relationDevice_RemoteLoopbackChannel;

        public AnalogueChannelDataTable AnalogueChannel => tableAnalogueChannel;
        public AnalogueSignallingChannelDataTable AnalogueSignallingChannel => tableAnalogueSignallingChannel;
        public DeskstationDeviceDataTable DeskstationDevice => tableDeskstationDevice;
        public DeviceCASPolicyAllocationDataTable DeviceCASPolicyAllocation => tableDeviceCASPolicyAllocation;
        public DeviceChannelGroupDataTable DeviceChannelGroup => tableDeviceChannelGroup;
        public DeviceCommsDataTable DeviceComms => tableDeviceComms;
        public DeviceLiteDataTable DeviceLite => tableDeviceLite;
        public DeviceQueryDataTable DeviceQuery => tableDeviceQuery;
        public DeviceRequestDetailsDataTable DeviceRequestDetails => tableDeviceRequestDetails;
        public DeviceRecordingStreamDataTable DeviceRecordingStream => tableDeviceRecordingStream;
        public DeviceRedundancyDataTable DeviceRedundancy => tableDeviceRedundancy;
        public DeviceSubVoiceServiceAllocationDataTable DeviceSubVoiceServiceAllocation => tableDeviceSubVoiceServiceAllocation;
        public DeviceDataTable Device => tableDevice;
        public DigitalChannelDataTable DigitalChannel => tableDigitalChannel;
        public ExpansionUnitsDataTable ExpansionUnits => tableExpansionUnits;
        public GatewayDeviceDataTable GatewayDevice => tableGatewayDevice;
        public LANChannelDataTable LANChannel => tableLANChannel;
        public NGenDeskstationDeviceDataTable NGenDeskstationDevice => tableNGenDeskstationDevice;
        public PeerGatewayDataTable PeerGateway => tablePeerGateway;
        public RemoteLoopbackChannelDataTable RemoteLoopbackChannel => tableRemoteLoopbackChannel;
        public RtpChannelDataTable RtpChannel => tableRtpChannel;
        public SbRtpChannelDataTable SbRtpChannel => tableSbRtpChannel;
        public SubVoiceServiceAllocationListDataTable SubVoiceServiceAllocationList => tableSubVoiceServiceAllocationList;
        public WANChannelDataTable WANChannel => tableWANChannel;
        public WANLinkDataTable WANLink => tableWANLink;
        public iE801DeviceDataTable iE801Device => tableiE801Device;
        public iSeriesAnalogueTestToneDataTable iSeriesAnalogueTestTone => tableiSeriesAnalogueTestTone;
        public iSeriesDeskstationDeviceDataTable iSeriesDeskstationDevice => tableiSeriesDeskstationDevice;
        public iSeriesTransmitTestToneDataTable iSeriesTransmitTestTone => tableiSeriesTransmitTestTone;

        public partial class AnalogueChannelDataTable : TypedTableBase<AnalogueChannelRow>
        {
            public AnalogueChannelDataTable()
            {
                TableName = "AnalogueChannel";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                Columns.Add("VoiceServiceID", typeof(int));
                Columns.Add("ChannelNumber", typeof(int));
                Columns.Add("VoiceRecordingMode", typeof(bool)).DefaultValue = false;
                Columns.Add("InputSquelch", typeof(int)).DefaultValue = 0;
                Columns.Add("InputGain", typeof(int)).DefaultValue = 0;
                Columns.Add("InputFilter", typeof(int)).DefaultValue = 0;
                Columns.Add("OutputFilter", typeof(int)).DefaultValue = 0;
                Columns.Add("OutputGain", typeof(int)).DefaultValue = 0;
                Columns.Add("SbRTPTransmission", typeof(bool)).DefaultValue = false;
                Columns.Add("GatewayDeviceID", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { iD };
            }

            internal AnalogueChannelDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn VoiceRecordingModeColumn => Columns["VoiceRecordingMode"];
            public DataColumn InputSquelchColumn => Columns["InputSquelch"];
            public DataColumn InputGainColumn => Columns["InputGain"];
            public DataColumn InputFilterColumn => Columns["InputFilter"];
            public DataColumn OutputFilterColumn => Columns["OutputFilter"];
            public DataColumn OutputGainColumn => Columns["OutputGain"];
            public DataColumn SbRTPTransmissionColumn => Columns["SbRTPTransmission"];
            public DataColumn GatewayDeviceIDColumn => Columns["GatewayDeviceID"];
            public AnalogueChannelRow FindByID(int ID) => (AnalogueChannelRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new AnalogueChannelDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AnalogueChannelRow(builder);
            protected override Type GetRowType() => typeof(AnalogueChannelRow);
        }

        public partial class AnalogueChannelRow : TypedRowBase
        {
            internal AnalogueChannelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public int ChannelNumber { get => GetValue<int>("ChannelNumber"); set => SetValue("ChannelNumber", value); }
            public bool VoiceRecordingMode { get => GetValue<bool>("VoiceRecordingMode"); set => SetValue("VoiceRecordingMode", value); }
            public int InputSquelch { get => GetValue<int>("InputSquelch"); set => SetValue("InputSquelch", value); }
            public int InputGain { get => GetValue<int>("InputGain"); set => SetValue("InputGain", value); }
            public int InputFilter { get => GetValue<int>("InputFilter"); set => SetValue("InputFilter", value); }
            public int OutputFilter { get => GetValue<int>("OutputFilter"); set => SetValue("OutputFilter", value); }
            public int OutputGain { get => GetValue<int>("OutputGain"); set => SetValue("OutputGain", value); }
            public bool SbRTPTransmission { get => GetValue<bool>("SbRTPTransmission"); set => SetValue("SbRTPTransmission", value); }
            public int GatewayDeviceID { get => GetValue<int>("GatewayDeviceID"); set => SetValue("GatewayDeviceID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsVoiceServiceIDNull() => IsNull("VoiceServiceID");
            public void SetVoiceServiceIDNull() => SetValue("VoiceServiceID", null);
            public AnalogueSignallingChannelRow[] GetAnalogueSignallingChannelRows() => (AnalogueSignallingChannelRow[])GetChildRows("FK_AnalogueChannel_AnalogueSignallingChannel");
        }

        public partial class AnalogueSignallingChannelDataTable : TypedTableBase<AnalogueSignallingChannelRow>
        {
            public AnalogueSignallingChannelDataTable()
            {
                TableName = "AnalogueSignallingChannel";
                DataColumn analogueChannel = Columns.Add("AnalogueChannel", typeof(int));
                Columns.Add("GlitchFilter", typeof(int)).DefaultValue = 0;
                Columns.Add("RingingMutePeriod", typeof(int)).DefaultValue = 0;
                Columns.Add("RingingCadenceGap", typeof(int)).DefaultValue = 0;
                Columns.Add("ConnectionDelay", typeof(int)).DefaultValue = 0;
                Columns.Add("DisconnectionDelay", typeof(int)).DefaultValue = 0;
                Columns.Add("HookFlashFilter", typeof(bool)).DefaultValue = false;
                Columns.Add("PortMode", typeof(int)).DefaultValue = 0;
                Columns.Add("EMOperation", typeof(int)).DefaultValue = 0;
                Columns.Add("EMType", typeof(int)).DefaultValue = 0;
                Columns.Add("EMDirection", typeof(int)).DefaultValue = 0;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("RingGroup", typeof(int)).DefaultValue = 0;
                PrimaryKey = new[] { analogueChannel };
            }

            internal AnalogueSignallingChannelDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn AnalogueChannelColumn => Columns["AnalogueChannel"];
            public DataColumn GlitchFilterColumn => Columns["GlitchFilter"];
            public DataColumn RingingMutePeriodColumn => Columns["RingingMutePeriod"];
            public DataColumn RingingCadenceGapColumn => Columns["RingingCadenceGap"];
            public DataColumn ConnectionDelayColumn => Columns["ConnectionDelay"];
            public DataColumn DisconnectionDelayColumn => Columns["DisconnectionDelay"];
            public DataColumn HookFlashFilterColumn => Columns["HookFlashFilter"];
            public DataColumn PortModeColumn => Columns["PortMode"];
            public DataColumn EMOperationColumn => Columns["EMOperation"];
            public DataColumn EMTypeColumn => Columns["EMType"];
            public DataColumn EMDirectionColumn => Columns["EMDirection"];
            public DataColumn RingGroupColumn => Columns["RingGroup"];
            public AnalogueSignallingChannelRow FindByAnalogueChannel(int AnalogueChannel) => (AnalogueSignallingChannelRow)Rows.Find(AnalogueChannel);
            protected override DataTable CreateInstance() => new AnalogueSignallingChannelDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AnalogueSignallingChannelRow(builder);
            protected override Type GetRowType() => typeof(AnalogueSignallingChannelRow);
        }

        public partial class AnalogueSignallingChannelRow : TypedRowBase
        {
            internal AnalogueSignallingChannelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int AnalogueChannel { get => GetValue<int>("AnalogueChannel"); set => SetValue("AnalogueChannel", value); }
            public int GlitchFilter { get => GetValue<int>("GlitchFilter"); set => SetValue("GlitchFilter", value); }
            public int RingingMutePeriod { get => GetValue<int>("RingingMutePeriod"); set => SetValue("RingingMutePeriod", value); }
            public int RingingCadenceGap { get => GetValue<int>("RingingCadenceGap"); set => SetValue("RingingCadenceGap", value); }
            public int ConnectionDelay { get => GetValue<int>("ConnectionDelay"); set => SetValue("ConnectionDelay", value); }
            public int DisconnectionDelay { get => GetValue<int>("DisconnectionDelay"); set => SetValue("DisconnectionDelay", value); }
            public bool HookFlashFilter { get => GetValue<bool>("HookFlashFilter"); set => SetValue("HookFlashFilter", value); }
            public int PortMode { get => GetValue<int>("PortMode"); set => SetValue("PortMode", value); }
            public int EMOperation { get => GetValue<int>("EMOperation"); set => SetValue("EMOperation", value); }
            public int EMType { get => GetValue<int>("EMType"); set => SetValue("EMType", value); }
            public int EMDirection { get => GetValue<int>("EMDirection"); set => SetValue("EMDirection", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int RingGroup { get => GetValue<int>("RingGroup"); set => SetValue("RingGroup", value); }
        }

        public partial class DeskstationDeviceDataTable : TypedTableBase<DeskstationDeviceRow>
        {
            public DeskstationDeviceDataTable()
            {
                TableName = "DeskstationDevice";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("LastSeatedUserID", typeof(int));
                PrimaryKey = new[] { deviceID };
            }

            internal DeskstationDeviceDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public DeskstationDeviceRow FindByDeviceID(int DeviceID) => (DeskstationDeviceRow)Rows.Find(DeviceID);
            protected override DataTable CreateInstance() => new DeskstationDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeskstationDeviceRow(builder);
            protected override Type GetRowType() => typeof(DeskstationDeviceRow);
        }

        public partial class DeskstationDeviceRow : TypedRowBase
        {
            internal DeskstationDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int LastSeatedUserID { get => GetValue<int>("LastSeatedUserID"); set => SetValue("LastSeatedUserID", value); }
            public bool IsLastSeatedUserIDNull() => IsNull("LastSeatedUserID");
        }

        public partial class DeviceCASPolicyAllocationDataTable : TypedTableBase<DeviceCASPolicyAllocationRow>
        {
            public DeviceCASPolicyAllocationDataTable()
            {
                TableName = "DeviceCASPolicyAllocation";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                DataColumn customCASSignallingID = Columns.Add("CustomCASSignallingID", typeof(int));
                Columns.Add("CustomCASType", typeof(int));
                Columns.Add("VariantNumber", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { deviceID, customCASSignallingID };
            }

            internal DeviceCASPolicyAllocationDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public DataColumn CustomCASSignallingIDColumn => Columns["CustomCASSignallingID"];
            public DeviceCASPolicyAllocationRow NewDeviceCASPolicyAllocationRow() => (DeviceCASPolicyAllocationRow)NewRow();
            public void AddDeviceCASPolicyAllocationRow(DeviceCASPolicyAllocationRow row) => Rows.Add(row);
            public DeviceCASPolicyAllocationRow FindByDeviceIDCustomCASSignallingID(int DeviceID, int CustomCASSignallingID) => (DeviceCASPolicyAllocationRow)Rows.Find(new object[] { DeviceID, CustomCASSignallingID });
            protected override DataTable CreateInstance() => new DeviceCASPolicyAllocationDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceCASPolicyAllocationRow(builder);
            protected override Type GetRowType() => typeof(DeviceCASPolicyAllocationRow);
        }

        public partial class DeviceCASPolicyAllocationRow : TypedRowBase
        {
            internal DeviceCASPolicyAllocationRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public int CustomCASSignallingID { get => GetValue<int>("CustomCASSignallingID"); set => SetValue("CustomCASSignallingID", value); }
            public int CustomCASType { get => GetValue<int>("CustomCASType"); set => SetValue("CustomCASType", value); }
            public int VariantNumber { get => GetValue<int>("VariantNumber"); set => SetValue("VariantNumber", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class DeviceChannelGroupDataTable : TypedTableBase<DeviceChannelGroupRow>
        {
            public DeviceChannelGroupDataTable()
            {
                TableName = "DeviceChannelGroup";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                Columns.Add("DeviceID", typeof(int));
                Columns.Add("GroupNumber", typeof(int));
                Columns.Add("VoiceServiceID", typeof(int));
                Columns.Add("MixerMode", typeof(int));
                Columns.Add("HandsetAttached", typeof(bool));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("ReservedForDMVS", typeof(bool));
                Columns.Add("RegionLinkID", typeof(int));
                Columns.Add("RegionLinkID_U", typeof(int));
                Columns.Add("VoiceServiceID_U", typeof(int));
                Columns.Add("ReservedDMVSID", typeof(int));
                Columns.Add("ReservedDMVSID_U", typeof(int));
                Columns.Add("AuthenticationPassword", typeof(byte[]));
                Columns.Add("AuthenticationPasswordSecurityStamp", typeof(byte[]));
                PrimaryKey = new[] { iD };
            }

            internal DeviceChannelGroupDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn ReservedDMVSIDColumn => Columns["ReservedDMVSID"];
            public DeviceChannelGroupRow NewDeviceChannelGroupRow() => (DeviceChannelGroupRow)NewRow();
            public void AddDeviceChannelGroupRow(DeviceChannelGroupRow row) => Rows.Add(row);
            public DeviceChannelGroupRow FindByID(int ID) => (DeviceChannelGroupRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new DeviceChannelGroupDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceChannelGroupRow(builder);
            protected override Type GetRowType() => typeof(DeviceChannelGroupRow);
        }

        public partial class DeviceChannelGroupRow : TypedRowBase
        {
            internal DeviceChannelGroupRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public int GroupNumber { get => GetValue<int>("GroupNumber"); set => SetValue("GroupNumber", value); }
            public int ReservedDMVSID { get => GetValue<int>("ReservedDMVSID"); set => SetValue("ReservedDMVSID", value); }
            public DigitalChannelRow[] GetDigitalChannelRows() => (DigitalChannelRow[])GetChildRows("FK_DeviceChannelGroup_DigitalChannelLoad");
            public byte[] AuthenticationPassword { get => GetValue<byte[]>("AuthenticationPassword"); set => SetValue("AuthenticationPassword", value); }
            public byte[] AuthenticationPasswordSecurityStamp { get => GetValue<byte[]>("AuthenticationPasswordSecurityStamp"); set => SetValue("AuthenticationPasswordSecurityStamp", value); }
            public bool HandsetAttached { get => GetValue<bool>("HandsetAttached"); set => SetValue("HandsetAttached", value); }
            public bool IsAuthenticationPasswordNull() => IsNull("AuthenticationPassword");
            public bool IsAuthenticationPasswordSecurityStampNull() => IsNull("AuthenticationPasswordSecurityStamp");
            public bool IsRegionLinkIDNull() => IsNull("RegionLinkID");
            public bool IsReservedDMVSIDNull() => IsNull("ReservedDMVSID");
            public bool IsVoiceServiceIDNull() => IsNull("VoiceServiceID");
            public bool IsrvNull() => IsNull("rv");
            public int MixerMode { get => GetValue<int>("MixerMode"); set => SetValue("MixerMode", value); }
            public int RegionLinkID { get => GetValue<int>("RegionLinkID"); set => SetValue("RegionLinkID", value); }
            public bool ReservedForDMVS { get => GetValue<bool>("ReservedForDMVS"); set => SetValue("ReservedForDMVS", value); }
            public void SetAuthenticationPasswordNull() => SetValue("AuthenticationPassword", null);
            public void SetAuthenticationPasswordSecurityStampNull() => SetValue("AuthenticationPasswordSecurityStamp", null);
            public void SetRegionLinkIDNull() => SetValue("RegionLinkID", null);
            public void SetReservedDMVSIDNull() => SetValue("ReservedDMVSID", null);
            public void SetVoiceServiceIDNull() => SetValue("VoiceServiceID", null);
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class DeviceCommsDataTable : TypedTableBase<DeviceCommsRow>
        {
            public DeviceCommsDataTable()
            {
                TableName = "DeviceComms";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                Columns.Add("OutOfSync", typeof(bool));
                Columns.Add("LastContacted", typeof(DateTime));
                DataColumn lastContactedIPAddress = Columns.Add("LastContactedIPAddress", typeof(string));
                lastContactedIPAddress.MaxLength = 39;
                Columns.Add("LastContactPortAddress", typeof(int));
                DataColumn applicationVersion = Columns.Add("ApplicationVersion", typeof(string));
                applicationVersion.MaxLength = 20;
                DataColumn loaderVersion = Columns.Add("LoaderVersion", typeof(string));
                loaderVersion.MaxLength = 20;
                Columns.Add("FKHoot", typeof(bool));
                Columns.Add("FKRingDown", typeof(bool));
                Columns.Add("FKIPGateway", typeof(bool));
                Columns.Add("FKIPRelay", typeof(bool));
                Columns.Add("FKOneChannel", typeof(bool));
                Columns.Add("FKG723", typeof(bool));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("FKStatus", typeof(int));
                Columns.Add("DevicePolling", typeof(bool));
                Columns.Add("WrongDevice", typeof(bool));
                Columns.Add("OutOfSyncNoReset", typeof(bool));
                Columns.Add("Offline", typeof(bool));
                Columns.Add("Status", typeof(int));
                Columns.Add("LastContactedCMSServerID", typeof(int));
                PrimaryKey = new[] { deviceID };
            }

            internal DeviceCommsDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public DeviceCommsRow FindByDeviceID(int DeviceID) => (DeviceCommsRow)Rows.Find(DeviceID);
            protected override DataTable CreateInstance() => new DeviceCommsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceCommsRow(builder);
            protected override Type GetRowType() => typeof(DeviceCommsRow);
        }

        public partial class DeviceCommsRow : TypedRowBase
        {
            internal DeviceCommsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public bool OutOfSync { get => GetValue<bool>("OutOfSync"); set => SetValue("OutOfSync", value); }
            public DateTime LastContacted { get => GetValue<DateTime>("LastContacted"); set => SetValue("LastContacted", value); }
            public string LastContactedIPAddress { get => GetValue<string>("LastContactedIPAddress"); set => SetValue("LastContactedIPAddress", value); }
            public int LastContactPortAddress { get => GetValue<int>("LastContactPortAddress"); set => SetValue("LastContactPortAddress", value); }
            public string ApplicationVersion { get => GetValue<string>("ApplicationVersion"); set => SetValue("ApplicationVersion", value); }
            public string LoaderVersion { get => GetValue<string>("LoaderVersion"); set => SetValue("LoaderVersion", value); }
            public bool FKHoot { get => GetValue<bool>("FKHoot"); set => SetValue("FKHoot", value); }
            public bool FKRingDown { get => GetValue<bool>("FKRingDown"); set => SetValue("FKRingDown", value); }
            public bool FKIPGateway { get => GetValue<bool>("FKIPGateway"); set => SetValue("FKIPGateway", value); }
            public bool FKIPRelay { get => GetValue<bool>("FKIPRelay"); set => SetValue("FKIPRelay", value); }
            public bool FKOneChannel { get => GetValue<bool>("FKOneChannel"); set => SetValue("FKOneChannel", value); }
            public bool FKG723 { get => GetValue<bool>("FKG723"); set => SetValue("FKG723", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int FKStatus { get => GetValue<int>("FKStatus"); set => SetValue("FKStatus", value); }
            public bool DevicePolling { get => GetValue<bool>("DevicePolling"); set => SetValue("DevicePolling", value); }
            public bool WrongDevice { get => GetValue<bool>("WrongDevice"); set => SetValue("WrongDevice", value); }
            public bool OutOfSyncNoReset { get => GetValue<bool>("OutOfSyncNoReset"); set => SetValue("OutOfSyncNoReset", value); }
            public bool Offline { get => GetValue<bool>("Offline"); set => SetValue("Offline", value); }
            public int LastContactedCMSServerID { get => GetValue<int>("LastContactedCMSServerID"); set => SetValue("LastContactedCMSServerID", value); }
            public bool IsLastContactedNull() => IsNull("LastContacted");
            public void SetLastContactedNull() => SetValue("LastContacted", null);
            public bool IsLastContactedIPAddressNull() => IsNull("LastContactedIPAddress");
            public bool IsApplicationVersionNull() => IsNull("ApplicationVersion");
            public bool IsLoaderVersionNull() => IsNull("LoaderVersion");
            public bool IsFKHootNull() => IsNull("FKHoot");
            public void SetFKHootNull() => SetValue("FKHoot", null);
            public bool IsFKRingDownNull() => IsNull("FKRingDown");
            public void SetFKRingDownNull() => SetValue("FKRingDown", null);
            public bool IsFKIPGatewayNull() => IsNull("FKIPGateway");
            public void SetFKIPGatewayNull() => SetValue("FKIPGateway", null);
            public bool IsFKIPRelayNull() => IsNull("FKIPRelay");
            public void SetFKIPRelayNull() => SetValue("FKIPRelay", null);
            public bool IsFKOneChannelNull() => IsNull("FKOneChannel");
            public void SetFKOneChannelNull() => SetValue("FKOneChannel", null);
            public bool IsFKG723Null() => IsNull("FKG723");
            public void SetFKG723Null() => SetValue("FKG723", null);
            public bool IsLastContactedCMSServerIDNull() => IsNull("LastContactedCMSServerID");
            public void SetLastContactedCMSServerIDNull() => SetValue("LastContactedCMSServerID", null);
        }

        public partial class DeviceLiteDataTable : TypedTableBase<DeviceLiteRow>
        {
            public DeviceLiteDataTable()
            {
                TableName = "DeviceLite";
                Columns.Add("ID", typeof(int));
                Columns.Add("UnitName", typeof(string));
                Columns.Add("Type", typeof(int));
                Columns.Add("ApplicationVersion", typeof(string));
                Columns.Add("IPAddress", typeof(string));
                Columns.Add("IP6Address", typeof(string));
            }

            internal DeviceLiteDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            protected override DataTable CreateInstance() => new DeviceLiteDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceLiteRow(builder);
            protected override Type GetRowType() => typeof(DeviceLiteRow);
        }

        public partial class DeviceLiteRow : TypedRowBase
        {
            internal DeviceLiteRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string UnitName { get => GetValue<string>("UnitName"); set => SetValue("UnitName", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string ApplicationVersion { get => GetValue<string>("ApplicationVersion"); set => SetValue("ApplicationVersion", value); }
            public string IPAddress { get => IsNull("IPAddress") ? null : GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public string IP6Address { get => GetValue<string>("IP6Address"); set => SetValue("IP6Address", value); }
            public bool IsApplicationVersionNull() => IsNull("ApplicationVersion");
            public bool IsIP6AddressNull() => IsNull("IP6Address");
        }

        public partial class DeviceQueryDataTable : TypedTableBase<DeviceQueryRow>
        {
            public DeviceQueryDataTable()
            {
                TableName = "DeviceQuery";
                Columns.Add("IntValue", typeof(int));
            }

            internal DeviceQueryDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DeviceQueryRow this[int index] => (DeviceQueryRow)Rows[index];
            protected override DataTable CreateInstance() => new DeviceQueryDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceQueryRow(builder);
            protected override Type GetRowType() => typeof(DeviceQueryRow);
        }

        public partial class DeviceQueryRow : TypedRowBase
        {
            internal DeviceQueryRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int IntValue { get => GetValue<int>("IntValue"); set => SetValue("IntValue", value); }
        }

        public partial class DeviceRequestDetailsDataTable : TypedTableBase<DeviceRequestDetailsRow>
        {
            public DeviceRequestDetailsDataTable()
            {
                TableName = "DeviceRequestDetails";
            }

            internal DeviceRequestDetailsDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            protected override DataTable CreateInstance() => new DeviceRequestDetailsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceRequestDetailsRow(builder);
            protected override Type GetRowType() => typeof(DeviceRequestDetailsRow);
        }

        public partial class DeviceRequestDetailsRow : TypedRowBase
        {
            internal DeviceRequestDetailsRow(DataRowBuilder builder) : base(builder)
            {
            }

        }

        public partial class DeviceRecordingStreamDataTable : TypedTableBase<DeviceRecordingStreamRow>
        {
            public DeviceRecordingStreamDataTable()
            {
                TableName = "DeviceRecordingStream";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                DataColumn streamNumber = Columns.Add("StreamNumber", typeof(byte));
                Columns.Add("Port", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("SecondaryPort", typeof(int));
                Columns.Add("PrimaryVoiceRecorderID", typeof(int));
                Columns.Add("SecondaryVoiceRecorderID", typeof(int));
                PrimaryKey = new[] { deviceID, streamNumber };
            }

            internal DeviceRecordingStreamDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public DataColumn StreamNumberColumn => Columns["StreamNumber"];
            public void RemoveDeviceRecordingStreamRow(DeviceRecordingStreamRow row) => Rows.Remove(row);
            protected override DataTable CreateInstance() => new DeviceRecordingStreamDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceRecordingStreamRow(builder);
            protected override Type GetRowType() => typeof(DeviceRecordingStreamRow);
        }

        public partial class DeviceRecordingStreamRow : TypedRowBase
        {
            internal DeviceRecordingStreamRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public byte StreamNumber { get => GetValue<byte>("StreamNumber"); set => SetValue("StreamNumber", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int SecondaryPort { get => GetValue<int>("SecondaryPort"); set => SetValue("SecondaryPort", value); }
            public int PrimaryVoiceRecorderID { get => GetValue<int>("PrimaryVoiceRecorderID"); set => SetValue("PrimaryVoiceRecorderID", value); }
            public int SecondaryVoiceRecorderID { get => GetValue<int>("SecondaryVoiceRecorderID"); set => SetValue("SecondaryVoiceRecorderID", value); }
            public bool IsPortNull() => IsNull("Port");
            public void SetPortNull() => SetValue("Port", null);
            public bool IsSecondaryPortNull() => IsNull("SecondaryPort");
            public void SetSecondaryPortNull() => SetValue("SecondaryPort", null);
            public bool IsPrimaryVoiceRecorderIDNull() => IsNull("PrimaryVoiceRecorderID");
            public bool IsSecondaryVoiceRecorderIDNull() => IsNull("SecondaryVoiceRecorderID");
        }

        public partial class DeviceRedundancyDataTable : TypedTableBase<DeviceRedundancyRow>
        {
            public DeviceRedundancyDataTable()
            {
                TableName = "DeviceRedundancy";
                DataColumn primaryDeviceID = Columns.Add("PrimaryDeviceID", typeof(int));
                DataColumn backupDeviceID = Columns.Add("BackupDeviceID", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                DataColumn sharedIPAddress = Columns.Add("SharedIPAddress", typeof(string));
                sharedIPAddress.MaxLength = 39;
                Columns.Add("Port", typeof(int));
                Columns.Add("MaintenanceMode", typeof(bool));
                DataColumn sharedIP6Address = Columns.Add("SharedIP6Address", typeof(string));
                sharedIP6Address.MaxLength = 39;
                PrimaryKey = new[] { primaryDeviceID, backupDeviceID };
            }

            internal DeviceRedundancyDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn PrimaryDeviceIDColumn => Columns["PrimaryDeviceID"];
            public DataColumn BackupDeviceIDColumn => Columns["BackupDeviceID"];
            public DataColumn SharedIPAddressColumn => Columns["SharedIPAddress"];
            public DataColumn PortColumn => Columns["Port"];
            public DataColumn MaintenanceModeColumn => Columns["MaintenanceMode"];
            public DataColumn SharedIP6AddressColumn => Columns["SharedIP6Address"];
            public DeviceRedundancyRow NewDeviceRedundancyRow() => (DeviceRedundancyRow)NewRow();
            public void AddDeviceRedundancyRow(DeviceRedundancyRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new DeviceRedundancyDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceRedundancyRow(builder);
            protected override Type GetRowType() => typeof(DeviceRedundancyRow);
        }

        public partial class DeviceRedundancyRow : TypedRowBase
        {
            internal DeviceRedundancyRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int PrimaryDeviceID { get => GetValue<int>("PrimaryDeviceID"); set => SetValue("PrimaryDeviceID", value); }
            public int BackupDeviceID { get => GetValue<int>("BackupDeviceID"); set => SetValue("BackupDeviceID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string SharedIPAddress { get => GetValue<string>("SharedIPAddress"); set => SetValue("SharedIPAddress", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public bool MaintenanceMode { get => GetValue<bool>("MaintenanceMode"); set => SetValue("MaintenanceMode", value); }
            public string SharedIP6Address { get => GetValue<string>("SharedIP6Address"); set => SetValue("SharedIP6Address", value); }
            public bool IsSharedIPAddressNull() => IsNull("SharedIPAddress");
            public void SetSharedIPAddressNull() => SetValue("SharedIPAddress", null);
            public bool IsSharedIP6AddressNull() => IsNull("SharedIP6Address");
            public void SetSharedIP6AddressNull() => SetValue("SharedIP6Address", null);
        }

        public partial class DeviceSubVoiceServiceAllocationDataTable : TypedTableBase<DeviceSubVoiceServiceAllocationRow>
        {
            public DeviceSubVoiceServiceAllocationDataTable()
            {
                TableName = "DeviceSubVoiceServiceAllocation";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                DataColumn subVoiceServiceID = Columns.Add("SubVoiceServiceID", typeof(int));
                PrimaryKey = new[] { deviceID, subVoiceServiceID };
            }

            internal DeviceSubVoiceServiceAllocationDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DeviceSubVoiceServiceAllocationRow NewDeviceSubVoiceServiceAllocationRow() => (DeviceSubVoiceServiceAllocationRow)NewRow();
            public void AddDeviceSubVoiceServiceAllocationRow(DeviceSubVoiceServiceAllocationRow row) => Rows.Add(row);
            public DeviceSubVoiceServiceAllocationRow FindByDeviceIDSubVoiceServiceID(int DeviceID, int SubVoiceServiceID) => (DeviceSubVoiceServiceAllocationRow)Rows.Find(new object[] { DeviceID, SubVoiceServiceID });
            protected override DataTable CreateInstance() => new DeviceSubVoiceServiceAllocationDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceSubVoiceServiceAllocationRow(builder);
            protected override Type GetRowType() => typeof(DeviceSubVoiceServiceAllocationRow);
        }

        public partial class DeviceSubVoiceServiceAllocationRow : TypedRowBase
        {
            internal DeviceSubVoiceServiceAllocationRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public int SubVoiceServiceID { get => GetValue<int>("SubVoiceServiceID"); set => SetValue("SubVoiceServiceID", value); }
        }

        public partial class DeviceDataTable : TypedTableBase<DeviceRow>
        {
            public DeviceDataTable()
            {
                TableName = "Device";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                Columns.Add("Type", typeof(int));
                DataColumn featureKey = Columns.Add("FeatureKey", typeof(string));
                featureKey.MaxLength = 23;
                DataColumn unitName = Columns.Add("UnitName", typeof(string));
                unitName.MaxLength = 15;
                DataColumn location = Columns.Add("Location", typeof(string));
                location.MaxLength = 30;
                DataColumn mACAddress = Columns.Add("MACAddress", typeof(string));
                mACAddress.MaxLength = 50;
                DataColumn dNSName = Columns.Add("DNSName", typeof(string));
                dNSName.MaxLength = 18;
                DataColumn dNSDomain = Columns.Add("DNSDomain", typeof(string));
                dNSDomain.MaxLength = 37;
                Columns.Add("DHCP", typeof(bool));
                Columns.Add("DHCPTimeout", typeof(int));
                Columns.Add("DomainViaDHCP", typeof(bool));
                Columns.Add("IGMP", typeof(bool));
                Columns.Add("EthernetAutoNegotiate", typeof(bool));
                Columns.Add("WebServerInterfaceTimeout", typeof(bool));
                Columns.Add("WebServerLimitTraffic", typeof(bool));
                DataColumn iPAddress = Columns.Add("IPAddress", typeof(string));
                iPAddress.MaxLength = 39;
                DataColumn subnetMask = Columns.Add("SubnetMask", typeof(string));
                subnetMask.MaxLength = 39;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("ToBeDeleted", typeof(bool));
                DataColumn secondaryMACAddress = Columns.Add("SecondaryMACAddress", typeof(string));
                secondaryMACAddress.MaxLength = 50;
                DataColumn publicAddress = Columns.Add("PublicAddress", typeof(string));
                publicAddress.MaxLength = 39;
                Columns.Add("UsePublicAddress", typeof(bool));
                Columns.Add("CMSServerAddressID", typeof(int));
                Columns.Add("DefaultGatewayID", typeof(int));
                Columns.Add("DNSServerAddressID", typeof(int));
                Columns.Add("SiteID", typeof(int));
                Columns.Add("RegionID", typeof(int));
                Columns.Add("CMSConnectionID", typeof(int));
                Columns.Add("MediaSbRTPID", typeof(int));
                Columns.Add("EnableAutoDiscovery", typeof(bool));
                Columns.Add("EnableApiService", typeof(bool));
                Columns.Add("NTPServerAddressID", typeof(int));
                Columns.Add("BackupNTPServerAddressID", typeof(int));
                Columns.Add("EthernetID", typeof(int));
                Columns.Add("NetworkTrace", typeof(bool));
                Columns.Add("Locale", typeof(int));
                Columns.Add("NTPTimezone", typeof(int));
                Columns.Add("BackupDNSServerAddressID", typeof(int));
                Columns.Add("MediaRTPSIPID", typeof(int));
                Columns.Add("SystemLogServerAddressID", typeof(int));
                Columns.Add("SNMPRelayAddressID", typeof(int));
                Columns.Add("RelayMode", typeof(int));
                DataColumn relayOffCommand = Columns.Add("RelayOffCommand", typeof(string));
                relayOffCommand.MaxLength = 100;
                DataColumn relayOnCommand = Columns.Add("RelayOnCommand", typeof(string));
                relayOnCommand.MaxLength = 100;
                Columns.Add("SnmpId", typeof(int));
                Columns.Add("BackupCMSServerAddressID", typeof(int));
                DataColumn iP6Address = Columns.Add("IP6Address", typeof(string));
                iP6Address.MaxLength = 39;
                Columns.Add("PrefixLength", typeof(byte));
                DataColumn additionalInformationOne = Columns.Add("AdditionalInformationOne", typeof(string));
                additionalInformationOne.MaxLength = 50;
                DataColumn additionalInformationTwo = Columns.Add("AdditionalInformationTwo", typeof(string));
                additionalInformationTwo.MaxLength = 50;
                Columns.Add("OutOfService", typeof(bool));
                Columns.Add("EnableSSHAccess", typeof(bool));
                Columns.Add("StoredRequests", typeof(int));
                PrimaryKey = new[] { iD };
            }

            internal DeviceDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn FeatureKeyColumn => Columns["FeatureKey"];
            public DataColumn UnitNameColumn => Columns["UnitName"];
            public DataColumn LocationColumn => Columns["Location"];
            public DataColumn MACAddressColumn => Columns["MACAddress"];
            public DataColumn DNSNameColumn => Columns["DNSName"];
            public DataColumn DNSDomainColumn => Columns["DNSDomain"];
            public DataColumn EnableApiServiceColumn => Columns["EnableApiService"];
            public DataColumn LocaleColumn => Columns["Locale"];
            public DataColumn NTPTimezoneColumn => Columns["NTPTimezone"];
            public DataColumn AdditionalInformationOneColumn => Columns["AdditionalInformationOne"];
            public DataColumn AdditionalInformationTwoColumn => Columns["AdditionalInformationTwo"];
            public DataColumn OutOfServiceColumn => Columns["OutOfService"];
            public DataColumn EnableSSHAccessColumn => Columns["EnableSSHAccess"];
            public DeviceRow NewDeviceRow() => (DeviceRow)NewRow();
            public void AddDeviceRow(DeviceRow row) => Rows.Add(row);
            public DeviceRow FindByID(int ID) => (DeviceRow)Rows.Find(ID);
            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Device settings are sent to the unit as text, so every text column must hold ASCII only.
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (e.Column.DataType == typeof(string) && e.ProposedValue is string proposed)
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureAsciiString(proposed);
                }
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
            public string FeatureKey { get => GetValue<string>("FeatureKey"); set => SetValue("FeatureKey", value); }
            public string UnitName { get => GetValue<string>("UnitName"); set => SetValue("UnitName", value); }
            public string Location { get => GetValue<string>("Location"); set => SetValue("Location", value); }
            public string MACAddress { get => GetValue<string>("MACAddress"); set => SetValue("MACAddress", value); }
            public string DNSName { get => IsNull("DNSName") ? null : GetValue<string>("DNSName"); set => SetValue("DNSName", value); }
            public string DNSDomain { get => IsNull("DNSDomain") ? null : GetValue<string>("DNSDomain"); set => SetValue("DNSDomain", value); }
            public bool DHCP { get => GetValue<bool>("DHCP"); set => SetValue("DHCP", value); }
            public int DHCPTimeout { get => GetValue<int>("DHCPTimeout"); set => SetValue("DHCPTimeout", value); }
            public bool DomainViaDHCP { get => GetValue<bool>("DomainViaDHCP"); set => SetValue("DomainViaDHCP", value); }
            public bool EthernetAutoNegotiate { get => GetValue<bool>("EthernetAutoNegotiate"); set => SetValue("EthernetAutoNegotiate", value); }
            public bool WebServerInterfaceTimeout { get => GetValue<bool>("WebServerInterfaceTimeout"); set => SetValue("WebServerInterfaceTimeout", value); }
            public bool WebServerLimitTraffic { get => GetValue<bool>("WebServerLimitTraffic"); set => SetValue("WebServerLimitTraffic", value); }
            public string IPAddress { get => IsNull("IPAddress") ? null : GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public string SubnetMask { get => IsNull("SubnetMask") ? null : GetValue<string>("SubnetMask"); set => SetValue("SubnetMask", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool ToBeDeleted { get => GetValue<bool>("ToBeDeleted"); set => SetValue("ToBeDeleted", value); }
            public string PublicAddress { get => GetValue<string>("PublicAddress"); set => SetValue("PublicAddress", value); }
            public bool UsePublicAddress { get => GetValue<bool>("UsePublicAddress"); set => SetValue("UsePublicAddress", value); }
            public int CMSServerAddressID { get => GetValue<int>("CMSServerAddressID"); set => SetValue("CMSServerAddressID", value); }
            public int DefaultGatewayID { get => GetValue<int>("DefaultGatewayID"); set => SetValue("DefaultGatewayID", value); }
            public int DNSServerAddressID { get => GetValue<int>("DNSServerAddressID"); set => SetValue("DNSServerAddressID", value); }
            public int SiteID { get => GetValue<int>("SiteID"); set => SetValue("SiteID", value); }
            public int RegionID { get => GetValue<int>("RegionID"); set => SetValue("RegionID", value); }
            public int CMSConnectionID { get => GetValue<int>("CMSConnectionID"); set => SetValue("CMSConnectionID", value); }
            public int MediaSbRTPID { get => GetValue<int>("MediaSbRTPID"); set => SetValue("MediaSbRTPID", value); }
            public bool EnableAutoDiscovery { get => GetValue<bool>("EnableAutoDiscovery"); set => SetValue("EnableAutoDiscovery", value); }
            public bool EnableApiService { get => GetValue<bool>("EnableApiService"); set => SetValue("EnableApiService", value); }
            public int NTPServerAddressID { get => GetValue<int>("NTPServerAddressID"); set => SetValue("NTPServerAddressID", value); }
            public int BackupNTPServerAddressID { get => GetValue<int>("BackupNTPServerAddressID"); set => SetValue("BackupNTPServerAddressID", value); }
            public int EthernetID { get => GetValue<int>("EthernetID"); set => SetValue("EthernetID", value); }
            public bool NetworkTrace { get => GetValue<bool>("NetworkTrace"); set => SetValue("NetworkTrace", value); }
            public int Locale { get => GetValue<int>("Locale"); set => SetValue("Locale", value); }
            public int NTPTimezone { get => GetValue<int>("NTPTimezone"); set => SetValue("NTPTimezone", value); }
            public int BackupDNSServerAddressID { get => GetValue<int>("BackupDNSServerAddressID"); set => SetValue("BackupDNSServerAddressID", value); }
            public int MediaRTPSIPID { get => GetValue<int>("MediaRTPSIPID"); set => SetValue("MediaRTPSIPID", value); }
            public int SystemLogServerAddressID { get => GetValue<int>("SystemLogServerAddressID"); set => SetValue("SystemLogServerAddressID", value); }
            public int SNMPRelayAddressID { get => GetValue<int>("SNMPRelayAddressID"); set => SetValue("SNMPRelayAddressID", value); }
            public int RelayMode { get => GetValue<int>("RelayMode"); set => SetValue("RelayMode", value); }
            public string RelayOffCommand { get => GetValue<string>("RelayOffCommand"); set => SetValue("RelayOffCommand", value); }
            public string RelayOnCommand { get => GetValue<string>("RelayOnCommand"); set => SetValue("RelayOnCommand", value); }
            public int SnmpId { get => GetValue<int>("SnmpId"); set => SetValue("SnmpId", value); }
            public int BackupCMSServerAddressID { get => GetValue<int>("BackupCMSServerAddressID"); set => SetValue("BackupCMSServerAddressID", value); }
            public string IP6Address { get => GetValue<string>("IP6Address"); set => SetValue("IP6Address", value); }
            public byte PrefixLength { get => GetValue<byte>("PrefixLength"); set => SetValue("PrefixLength", value); }
            public string AdditionalInformationOne { get => GetValue<string>("AdditionalInformationOne"); set => SetValue("AdditionalInformationOne", value); }
            public string AdditionalInformationTwo { get => GetValue<string>("AdditionalInformationTwo"); set => SetValue("AdditionalInformationTwo", value); }
            public bool OutOfService { get => GetValue<bool>("OutOfService"); set => SetValue("OutOfService", value); }
            public bool EnableSSHAccess { get => GetValue<bool>("EnableSSHAccess"); set => SetValue("EnableSSHAccess", value); }
            public int StoredRequests { get => GetValue<int>("StoredRequests"); set => SetValue("StoredRequests", value); }
            public void SetIPAddressNull() => SetValue("IPAddress", null);
            public void SetSubnetMaskNull() => SetValue("SubnetMask", null);
            public bool IsPublicAddressNull() => IsNull("PublicAddress");
            public void SetPublicAddressNull() => SetValue("PublicAddress", null);
            public bool IsCMSServerAddressIDNull() => IsNull("CMSServerAddressID");
            public void SetCMSServerAddressIDNull() => SetValue("CMSServerAddressID", null);
            public bool IsDefaultGatewayIDNull() => IsNull("DefaultGatewayID");
            public void SetDefaultGatewayIDNull() => SetValue("DefaultGatewayID", null);
            public bool IsDNSServerAddressIDNull() => IsNull("DNSServerAddressID");
            public void SetDNSServerAddressIDNull() => SetValue("DNSServerAddressID", null);
            public bool IsSiteIDNull() => IsNull("SiteID");
            public void SetSiteIDNull() => SetValue("SiteID", null);
            public bool IsRegionIDNull() => IsNull("RegionID");
            public void SetRegionIDNull() => SetValue("RegionID", null);
            public bool IsMediaSbRTPIDNull() => IsNull("MediaSbRTPID");
            public bool IsNTPServerAddressIDNull() => IsNull("NTPServerAddressID");
            public void SetNTPServerAddressIDNull() => SetValue("NTPServerAddressID", null);
            public bool IsBackupNTPServerAddressIDNull() => IsNull("BackupNTPServerAddressID");
            public void SetBackupNTPServerAddressIDNull() => SetValue("BackupNTPServerAddressID", null);
            public bool IsLocaleNull() => IsNull("Locale");
            public bool IsBackupDNSServerAddressIDNull() => IsNull("BackupDNSServerAddressID");
            public void SetBackupDNSServerAddressIDNull() => SetValue("BackupDNSServerAddressID", null);
            public bool IsSystemLogServerAddressIDNull() => IsNull("SystemLogServerAddressID");
            public void SetSystemLogServerAddressIDNull() => SetValue("SystemLogServerAddressID", null);
            public bool IsSNMPRelayAddressIDNull() => IsNull("SNMPRelayAddressID");
            public void SetSNMPRelayAddressIDNull() => SetValue("SNMPRelayAddressID", null);
            public bool IsBackupCMSServerAddressIDNull() => IsNull("BackupCMSServerAddressID");
            public void SetBackupCMSServerAddressIDNull() => SetValue("BackupCMSServerAddressID", null);
            public bool IsIP6AddressNull() => IsNull("IP6Address");
            public void SetIP6AddressNull() => SetValue("IP6Address", null);
            public bool IsPrefixLengthNull() => IsNull("PrefixLength");
            public void SetPrefixLengthNull() => SetValue("PrefixLength", null);
            public bool IsAdditionalInformationOneNull() => IsNull("AdditionalInformationOne");
            public void SetAdditionalInformationOneNull() => SetValue("AdditionalInformationOne", null);
            public bool IsAdditionalInformationTwoNull() => IsNull("AdditionalInformationTwo");
            public void SetAdditionalInformationTwoNull() => SetValue("AdditionalInformationTwo", null);
            public bool IsStoredRequestsNull() => IsNull("StoredRequests");
            public bool IGMP { get => GetValue<bool>("IGMP"); set => SetValue("IGMP", value); }
            public bool IsIGMPNull() => IsNull("IGMP");
        }

        public partial class DigitalChannelDataTable : TypedTableBase<DigitalChannelRow>
        {
            public DigitalChannelDataTable()
            {
                TableName = "DigitalChannel";
                DataColumn channelGroupID = Columns.Add("ChannelGroupID", typeof(int));
                DataColumn channelNumber = Columns.Add("ChannelNumber", typeof(int));
                Columns.Add("CAS_Signalling", typeof(int)).DefaultValue = 0;
                Columns.Add("CustomCAS_SignallingID", typeof(int));
                Columns.Add("RingMode", typeof(int)).DefaultValue = 0;
                Columns.Add("RxGain", typeof(int)).DefaultValue = 0;
                Columns.Add("TxGain", typeof(int)).DefaultValue = 0;
                Columns.Add("RxMute", typeof(bool));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                DataColumn circuitReference = Columns.Add("CircuitReference", typeof(string));
                circuitReference.MaxLength = 25;
                PrimaryKey = new[] { channelGroupID, channelNumber };
            }

            internal DigitalChannelDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn ChannelGroupIDColumn => Columns["ChannelGroupID"];
            public DataColumn ChannelNumberColumn => Columns["ChannelNumber"];
            public DataColumn RingModeColumn => Columns["RingMode"];
            public DataColumn RxGainColumn => Columns["RxGain"];
            public DataColumn TxGainColumn => Columns["TxGain"];
            public DataColumn CircuitReferenceColumn => Columns["CircuitReference"];
            public DigitalChannelRow NewDigitalChannelRow() => (DigitalChannelRow)NewRow();
            public void AddDigitalChannelRow(DigitalChannelRow row) => Rows.Add(row);
            public DigitalChannelRow FindByChannelGroupIDChannelNumber(int ChannelGroupID, int ChannelNumber) => (DigitalChannelRow)Rows.Find(new object[] { ChannelGroupID, ChannelNumber });
            protected override DataTable CreateInstance() => new DigitalChannelDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DigitalChannelRow(builder);
            protected override Type GetRowType() => typeof(DigitalChannelRow);
        }

        public partial class DigitalChannelRow : TypedRowBase
        {
            internal DigitalChannelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ChannelGroupID { get => GetValue<int>("ChannelGroupID"); set => SetValue("ChannelGroupID", value); }
            public int ChannelNumber { get => GetValue<int>("ChannelNumber"); set => SetValue("ChannelNumber", value); }
            public int CAS_Signalling { get => GetValue<int>("CAS_Signalling"); set => SetValue("CAS_Signalling", value); }
            public string CircuitReference { get => GetValue<string>("CircuitReference"); set => SetValue("CircuitReference", value); }
            public int CustomCAS_SignallingID { get => GetValue<int>("CustomCAS_SignallingID"); set => SetValue("CustomCAS_SignallingID", value); }
            public bool IsCircuitReferenceNull() => IsNull("CircuitReference");
            public bool IsCustomCAS_SignallingIDNull() => IsNull("CustomCAS_SignallingID");
            public bool IsrvNull() => IsNull("rv");
            public int RingMode { get => GetValue<int>("RingMode"); set => SetValue("RingMode", value); }
            public int RxGain { get => GetValue<int>("RxGain"); set => SetValue("RxGain", value); }
            public bool RxMute { get => GetValue<bool>("RxMute"); set => SetValue("RxMute", value); }
            public void SetCustomCAS_SignallingIDNull() => SetValue("CustomCAS_SignallingID", null);
            public int TxGain { get => GetValue<int>("TxGain"); set => SetValue("TxGain", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class ExpansionUnitsDataTable : TypedTableBase<ExpansionUnitsRow>
        {
            public ExpansionUnitsDataTable()
            {
                TableName = "ExpansionUnits";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                DataColumn expansionUnitNumber = Columns.Add("ExpansionUnitNumber", typeof(int));
                Columns.Add("ExpansionUnitType", typeof(int));
                PrimaryKey = new[] { deviceID, expansionUnitNumber };
            }

            internal ExpansionUnitsDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            protected override DataTable CreateInstance() => new ExpansionUnitsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ExpansionUnitsRow(builder);
            protected override Type GetRowType() => typeof(ExpansionUnitsRow);
        }

        public partial class ExpansionUnitsRow : TypedRowBase
        {
            internal ExpansionUnitsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public int ExpansionUnitNumber { get => GetValue<int>("ExpansionUnitNumber"); set => SetValue("ExpansionUnitNumber", value); }
            public int ExpansionUnitType { get => GetValue<int>("ExpansionUnitType"); set => SetValue("ExpansionUnitType", value); }
        }

        public partial class GatewayDeviceDataTable : TypedTableBase<GatewayDeviceRow>
        {
            public GatewayDeviceDataTable()
            {
                TableName = "GatewayDevice";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                Columns.Add("Mode", typeof(int));
                Columns.Add("TransmitMute", typeof(bool));
                Columns.Add("ReceiveMute", typeof(bool));
                Columns.Add("StatsAveraging", typeof(bool));
                Columns.Add("LanMixerMode", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("MediaRTPGatewayID", typeof(int));
                Columns.Add("T1_TrunkID", typeof(int));
                Columns.Add("E1_TrunkID", typeof(int));
                Columns.Add("DigitalTrunkType", typeof(int));
                Columns.Add("ConfigurationMode", typeof(int));
                Columns.Add("LoopbackMode", typeof(int));
                Columns.Add("AllowRemoteLoopbackCommand", typeof(bool));
                Columns.Add("RTPPayloadCode", typeof(int));
                Columns.Add("TTL", typeof(byte));
                Columns.Add("SbRTPDSCPValue", typeof(byte));
                Columns.Add("SbRTCPDSCPValue", typeof(byte));
                Columns.Add("GenerateTrunkTones", typeof(bool));
                Columns.Add("EnableDMVS", typeof(bool));
                DataColumn authenticationName = Columns.Add("AuthenticationName", typeof(string));
                authenticationName.MaxLength = 255;
                Columns.Add("AuthenticationPassword", typeof(byte[]));
                Columns.Add("AuthenticationPasswordSecurityStamp", typeof(byte[]));
                Columns.Add("PrimaryVLAN", typeof(int));
                Columns.Add("GatewayResourceUsage", typeof(int));
                PrimaryKey = new[] { deviceID };
            }

            internal GatewayDeviceDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public DataColumn DigitalTrunkTypeColumn => Columns["DigitalTrunkType"];
            public DataColumn RTPPayloadCodeColumn => Columns["RTPPayloadCode"];
            public DataColumn TTLColumn => Columns["TTL"];
            public DataColumn SbRTPDSCPValueColumn => Columns["SbRTPDSCPValue"];
            public DataColumn SbRTCPDSCPValueColumn => Columns["SbRTCPDSCPValue"];
            public DataColumn AuthenticationPasswordColumn => Columns["AuthenticationPassword"];
            public GatewayDeviceRow FindByDeviceID(int DeviceID) => (GatewayDeviceRow)Rows.Find(DeviceID);
            protected override DataTable CreateInstance() => new GatewayDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GatewayDeviceRow(builder);
            protected override Type GetRowType() => typeof(GatewayDeviceRow);
        }

        public partial class GatewayDeviceRow : TypedRowBase
        {
            internal GatewayDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Mode { get => GetValue<int>("Mode"); set => SetValue("Mode", value); }
            public bool TransmitMute { get => GetValue<bool>("TransmitMute"); set => SetValue("TransmitMute", value); }
            public bool ReceiveMute { get => GetValue<bool>("ReceiveMute"); set => SetValue("ReceiveMute", value); }
            public bool StatsAveraging { get => GetValue<bool>("StatsAveraging"); set => SetValue("StatsAveraging", value); }
            public int LanMixerMode { get => GetValue<int>("LanMixerMode"); set => SetValue("LanMixerMode", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int MediaRTPGatewayID { get => GetValue<int>("MediaRTPGatewayID"); set => SetValue("MediaRTPGatewayID", value); }
            public int T1_TrunkID { get => GetValue<int>("T1_TrunkID"); set => SetValue("T1_TrunkID", value); }
            public int E1_TrunkID { get => GetValue<int>("E1_TrunkID"); set => SetValue("E1_TrunkID", value); }
            public int DigitalTrunkType { get => GetValue<int>("DigitalTrunkType"); set => SetValue("DigitalTrunkType", value); }
            public int ConfigurationMode { get => GetValue<int>("ConfigurationMode"); set => SetValue("ConfigurationMode", value); }
            public int LoopbackMode { get => GetValue<int>("LoopbackMode"); set => SetValue("LoopbackMode", value); }
            public bool AllowRemoteLoopbackCommand { get => GetValue<bool>("AllowRemoteLoopbackCommand"); set => SetValue("AllowRemoteLoopbackCommand", value); }
            public int RTPPayloadCode { get => GetValue<int>("RTPPayloadCode"); set => SetValue("RTPPayloadCode", value); }
            public byte TTL { get => GetValue<byte>("TTL"); set => SetValue("TTL", value); }
            public byte SbRTPDSCPValue { get => GetValue<byte>("SbRTPDSCPValue"); set => SetValue("SbRTPDSCPValue", value); }
            public byte SbRTCPDSCPValue { get => GetValue<byte>("SbRTCPDSCPValue"); set => SetValue("SbRTCPDSCPValue", value); }
            public bool GenerateTrunkTones { get => GetValue<bool>("GenerateTrunkTones"); set => SetValue("GenerateTrunkTones", value); }
            public bool EnableDMVS { get => GetValue<bool>("EnableDMVS"); set => SetValue("EnableDMVS", value); }
            public string AuthenticationName { get => GetValue<string>("AuthenticationName"); set => SetValue("AuthenticationName", value); }
            public byte[] AuthenticationPassword { get => GetValue<byte[]>("AuthenticationPassword"); set => SetValue("AuthenticationPassword", value); }
            public byte[] AuthenticationPasswordSecurityStamp { get => GetValue<byte[]>("AuthenticationPasswordSecurityStamp"); set => SetValue("AuthenticationPasswordSecurityStamp", value); }
            public int PrimaryVLAN { get => GetValue<int>("PrimaryVLAN"); set => SetValue("PrimaryVLAN", value); }
            public int GatewayResourceUsage { get => GetValue<int>("GatewayResourceUsage"); set => SetValue("GatewayResourceUsage", value); }
            public bool IsT1_TrunkIDNull() => IsNull("T1_TrunkID");
            public void SetT1_TrunkIDNull() => SetValue("T1_TrunkID", null);
            public bool IsE1_TrunkIDNull() => IsNull("E1_TrunkID");
            public void SetE1_TrunkIDNull() => SetValue("E1_TrunkID", null);
            public bool IsAuthenticationPasswordNull() => IsNull("AuthenticationPassword");
            public void SetAuthenticationPasswordNull() => SetValue("AuthenticationPassword", null);
            public bool IsAuthenticationPasswordSecurityStampNull() => IsNull("AuthenticationPasswordSecurityStamp");
            public void SetAuthenticationPasswordSecurityStampNull() => SetValue("AuthenticationPasswordSecurityStamp", null);
            public bool IsPrimaryVLANNull() => IsNull("PrimaryVLAN");
            public void SetPrimaryVLANNull() => SetValue("PrimaryVLAN", null);
        }

        public partial class LANChannelDataTable : TypedTableBase<LANChannelRow>
        {
            public LANChannelDataTable()
            {
                TableName = "LANChannel";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                Columns.Add("SubVoiceServiceID", typeof(int));
                DataColumn channelNumber = Columns.Add("ChannelNumber", typeof(int));
                Columns.Add("SbRtpTransmit", typeof(bool));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { deviceID, channelNumber };
            }

            internal LANChannelDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public LANChannelRow FindByDeviceIDChannelNumber(int DeviceID, int ChannelNumber) => (LANChannelRow)Rows.Find(new object[] { DeviceID, ChannelNumber });
            protected override DataTable CreateInstance() => new LANChannelDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new LANChannelRow(builder);
            protected override Type GetRowType() => typeof(LANChannelRow);
        }

        public partial class LANChannelRow : TypedRowBase
        {
            internal LANChannelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public int SubVoiceServiceID { get => GetValue<int>("SubVoiceServiceID"); set => SetValue("SubVoiceServiceID", value); }
            public int ChannelNumber { get => GetValue<int>("ChannelNumber"); set => SetValue("ChannelNumber", value); }
            public bool SbRtpTransmit { get => GetValue<bool>("SbRtpTransmit"); set => SetValue("SbRtpTransmit", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsSubVoiceServiceIDNull() => IsNull("SubVoiceServiceID");
            public void SetSubVoiceServiceIDNull() => SetValue("SubVoiceServiceID", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class NGenDeskstationDeviceDataTable : TypedTableBase<NGenDeskstationDeviceRow>
        {
            public NGenDeskstationDeviceDataTable()
            {
                TableName = "NGenDeskstationDevice";
                DataColumn deskstationDeviceID = Columns.Add("DeskstationDeviceID", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("Environment", typeof(int));
                Columns.Add("AudioPort1", typeof(int));
                Columns.Add("AudioPort2", typeof(int));
                Columns.Add("PrimaryVLAN", typeof(int));
                Columns.Add("AuxiliaryVLAN", typeof(int));
                Columns.Add("EnableVLAN", typeof(bool));
                Columns.Add("RecordingID", typeof(int));
                Columns.Add("EnableLiveUpdates", typeof(bool));
                Columns.Add("AdminPassword", typeof(byte[]));
                Columns.Add("SIPLogs", typeof(bool));
                Columns.Add("OtherLogs", typeof(bool));
                Columns.Add("LogFilter1", typeof(int));
                Columns.Add("LogFilter2", typeof(int));
                Columns.Add("LogFilter3", typeof(int));
                Columns.Add("CallLoggingID", typeof(int));
                Columns.Add("ComITServer_ID", typeof(int));
                Columns.Add("CloudBaseServerID", typeof(int));
                Columns.Add("CustomTurretAudioID", typeof(int));
                Columns.Add("CustomID712AudioID", typeof(int));
                Columns.Add("LogoffScheduleID", typeof(int));
                Columns.Add("SoftClientWebServerAddressID", typeof(int));
                Columns.Add("DiagnosticServerAddressID", typeof(int));
                PrimaryKey = new[] { deskstationDeviceID };
            }

            internal NGenDeskstationDeviceDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn EnvironmentColumn => Columns["Environment"];
            public DataColumn EnableLiveUpdatesColumn => Columns["EnableLiveUpdates"];
            public DataColumn SoftClientWebServerAddressIDColumn => Columns["SoftClientWebServerAddressID"];
            public NGenDeskstationDeviceRow FindByDeskstationDeviceID(int DeskstationDeviceID) => (NGenDeskstationDeviceRow)Rows.Find(DeskstationDeviceID);
            protected override DataTable CreateInstance() => new NGenDeskstationDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NGenDeskstationDeviceRow(builder);
            protected override Type GetRowType() => typeof(NGenDeskstationDeviceRow);
        }

        public partial class NGenDeskstationDeviceRow : TypedRowBase
        {
            internal NGenDeskstationDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeskstationDeviceID { get => GetValue<int>("DeskstationDeviceID"); set => SetValue("DeskstationDeviceID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int Environment { get => GetValue<int>("Environment"); set => SetValue("Environment", value); }
            public int AudioPort1 { get => GetValue<int>("AudioPort1"); set => SetValue("AudioPort1", value); }
            public int AudioPort2 { get => GetValue<int>("AudioPort2"); set => SetValue("AudioPort2", value); }
            public int PrimaryVLAN { get => GetValue<int>("PrimaryVLAN"); set => SetValue("PrimaryVLAN", value); }
            public int AuxiliaryVLAN { get => GetValue<int>("AuxiliaryVLAN"); set => SetValue("AuxiliaryVLAN", value); }
            public bool EnableVLAN { get => GetValue<bool>("EnableVLAN"); set => SetValue("EnableVLAN", value); }
            public int RecordingID { get => GetValue<int>("RecordingID"); set => SetValue("RecordingID", value); }
            public bool EnableLiveUpdates { get => GetValue<bool>("EnableLiveUpdates"); set => SetValue("EnableLiveUpdates", value); }
            public byte[] AdminPassword { get => GetValue<byte[]>("AdminPassword"); set => SetValue("AdminPassword", value); }
            public bool SIPLogs { get => GetValue<bool>("SIPLogs"); set => SetValue("SIPLogs", value); }
            public bool OtherLogs { get => GetValue<bool>("OtherLogs"); set => SetValue("OtherLogs", value); }
            public int LogFilter1 { get => GetValue<int>("LogFilter1"); set => SetValue("LogFilter1", value); }
            public int LogFilter2 { get => GetValue<int>("LogFilter2"); set => SetValue("LogFilter2", value); }
            public int LogFilter3 { get => GetValue<int>("LogFilter3"); set => SetValue("LogFilter3", value); }
            public int CallLoggingID { get => GetValue<int>("CallLoggingID"); set => SetValue("CallLoggingID", value); }
            public int ComITServer_ID { get => GetValue<int>("ComITServer_ID"); set => SetValue("ComITServer_ID", value); }
            public int CustomTurretAudioID { get => GetValue<int>("CustomTurretAudioID"); set => SetValue("CustomTurretAudioID", value); }
            public int LogoffScheduleID { get => GetValue<int>("LogoffScheduleID"); set => SetValue("LogoffScheduleID", value); }
            public int SoftClientWebServerAddressID { get => GetValue<int>("SoftClientWebServerAddressID"); set => SetValue("SoftClientWebServerAddressID", value); }
            public int DiagnosticServerAddressID { get => GetValue<int>("DiagnosticServerAddressID"); set => SetValue("DiagnosticServerAddressID", value); }
            public bool IsPrimaryVLANNull() => IsNull("PrimaryVLAN");
            public void SetPrimaryVLANNull() => SetValue("PrimaryVLAN", null);
            public bool IsAuxiliaryVLANNull() => IsNull("AuxiliaryVLAN");
            public void SetAuxiliaryVLANNull() => SetValue("AuxiliaryVLAN", null);
            public bool IsRecordingIDNull() => IsNull("RecordingID");
            public bool IsAdminPasswordNull() => IsNull("AdminPassword");
            public void SetAdminPasswordNull() => SetValue("AdminPassword", null);
            public bool IsCallLoggingIDNull() => IsNull("CallLoggingID");
            public bool IsComITServer_IDNull() => IsNull("ComITServer_ID");
            public void SetComITServer_IDNull() => SetValue("ComITServer_ID", null);
            public bool IsCustomTurretAudioIDNull() => IsNull("CustomTurretAudioID");
            public void SetCustomTurretAudioIDNull() => SetValue("CustomTurretAudioID", null);
            public bool IsLogoffScheduleIDNull() => IsNull("LogoffScheduleID");
            public void SetLogoffScheduleIDNull() => SetValue("LogoffScheduleID", null);
            public bool IsSoftClientWebServerAddressIDNull() => IsNull("SoftClientWebServerAddressID");
            public void SetSoftClientWebServerAddressIDNull() => SetValue("SoftClientWebServerAddressID", null);
            public bool IsDiagnosticServerAddressIDNull() => IsNull("DiagnosticServerAddressID");
            public void SetDiagnosticServerAddressIDNull() => SetValue("DiagnosticServerAddressID", null);
            public int CloudBaseServerID { get => GetValue<int>("CloudBaseServerID"); set => SetValue("CloudBaseServerID", value); }
            public int CustomID712AudioID { get => GetValue<int>("CustomID712AudioID"); set => SetValue("CustomID712AudioID", value); }
            public bool IsCustomID712AudioIDNull() => IsNull("CustomID712AudioID");
            public void SetCustomID712AudioIDNull() => SetValue("CustomID712AudioID", null);
        }

        public partial class PeerGatewayDataTable : TypedTableBase<PeerGatewayRow>
        {
            public PeerGatewayDataTable()
            {
                TableName = "PeerGateway";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("GatewayA_ID", typeof(int));
                Columns.Add("GatewayB_ID", typeof(int));
                Columns.Add("RTPMediaPolicyID", typeof(int));
                PrimaryKey = new[] { iD };
            }

            internal PeerGatewayDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn GatewayA_IDColumn => Columns["GatewayA_ID"];
            public DataColumn GatewayB_IDColumn => Columns["GatewayB_ID"];
            public DataColumn RTPMediaPolicyIDColumn => Columns["RTPMediaPolicyID"];
            public PeerGatewayRow NewPeerGatewayRow() => (PeerGatewayRow)NewRow();
            public void AddPeerGatewayRow(PeerGatewayRow row) => Rows.Add(row);
            public PeerGatewayRow FindByID(int ID) => (PeerGatewayRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new PeerGatewayDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PeerGatewayRow(builder);
            protected override Type GetRowType() => typeof(PeerGatewayRow);
        }

        public partial class PeerGatewayRow : TypedRowBase
        {
            internal PeerGatewayRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int GatewayA_ID { get => GetValue<int>("GatewayA_ID"); set => SetValue("GatewayA_ID", value); }
            public int GatewayB_ID { get => GetValue<int>("GatewayB_ID"); set => SetValue("GatewayB_ID", value); }
            public int RTPMediaPolicyID { get => GetValue<int>("RTPMediaPolicyID"); set => SetValue("RTPMediaPolicyID", value); }
        }

        public partial class RemoteLoopbackChannelDataTable : TypedTableBase<RemoteLoopbackChannelRow>
        {
            public RemoteLoopbackChannelDataTable()
            {
                TableName = "RemoteLoopbackChannel";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                DataColumn channelNumber = Columns.Add("ChannelNumber", typeof(int));
                PrimaryKey = new[] { deviceID, channelNumber };
            }

            internal RemoteLoopbackChannelDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public DataColumn ChannelNumberColumn => Columns["ChannelNumber"];
            public RemoteLoopbackChannelRow NewRemoteLoopbackChannelRow() => (RemoteLoopbackChannelRow)NewRow();
            public void AddRemoteLoopbackChannelRow(RemoteLoopbackChannelRow row) => Rows.Add(row);
            public RemoteLoopbackChannelRow FindByDeviceIDChannelNumber(int DeviceID, int ChannelNumber) => (RemoteLoopbackChannelRow)Rows.Find(new object[] { DeviceID, ChannelNumber });
            protected override DataTable CreateInstance() => new RemoteLoopbackChannelDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RemoteLoopbackChannelRow(builder);
            protected override Type GetRowType() => typeof(RemoteLoopbackChannelRow);
        }

        public partial class RemoteLoopbackChannelRow : TypedRowBase
        {
            internal RemoteLoopbackChannelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public int ChannelNumber { get => GetValue<int>("ChannelNumber"); set => SetValue("ChannelNumber", value); }
        }

        public partial class RtpChannelDataTable : TypedTableBase<RtpChannelRow>
        {
            public RtpChannelDataTable()
            {
                TableName = "RtpChannel";
                DataColumn channelGroupID = Columns.Add("ChannelGroupID", typeof(int));
                DataColumn channelNumber = Columns.Add("ChannelNumber", typeof(int));
                Columns.Add("WANLinkID", typeof(int));
                Columns.Add("RxMute", typeof(bool));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { channelGroupID, channelNumber };
            }

            internal RtpChannelDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn ChannelGroupIDColumn => Columns["ChannelGroupID"];
            public DataColumn ChannelNumberColumn => Columns["ChannelNumber"];
            public DataColumn WANLinkIDColumn => Columns["WANLinkID"];
            public RtpChannelRow NewRtpChannelRow() => (RtpChannelRow)NewRow();
            public void AddRtpChannelRow(RtpChannelRow row) => Rows.Add(row);
            public RtpChannelRow FindByChannelGroupIDChannelNumber(int ChannelGroupID, int ChannelNumber) => (RtpChannelRow)Rows.Find(new object[] { ChannelGroupID, ChannelNumber });
            protected override DataTable CreateInstance() => new RtpChannelDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RtpChannelRow(builder);
            protected override Type GetRowType() => typeof(RtpChannelRow);
        }

        public partial class RtpChannelRow : TypedRowBase
        {
            internal RtpChannelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ChannelGroupID { get => GetValue<int>("ChannelGroupID"); set => SetValue("ChannelGroupID", value); }
            public int ChannelNumber { get => GetValue<int>("ChannelNumber"); set => SetValue("ChannelNumber", value); }
            public int WANLinkID { get => GetValue<int>("WANLinkID"); set => SetValue("WANLinkID", value); }
            public DeviceChannelGroupRow DeviceChannelGroupRow { get => (DeviceChannelGroupRow)GetParentRow("FK_DeviceChannelGroup_RtpChannel"); set => SetParentRow(value, Table.ParentRelations["FK_DeviceChannelGroup_RtpChannel"]); }
            public bool IsWANLinkIDNull() => IsNull("WANLinkID");
            public void SetWANLinkIDNull() => SetValue("WANLinkID", null);
            public bool RxMute { get => GetValue<bool>("RxMute"); set => SetValue("RxMute", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class SbRtpChannelDataTable : TypedTableBase<SbRtpChannelRow>
        {
            public SbRtpChannelDataTable()
            {
                TableName = "SbRtpChannel";
                DataColumn channelGroupID = Columns.Add("ChannelGroupID", typeof(int));
                DataColumn channelNumber = Columns.Add("ChannelNumber", typeof(int));
                Columns.Add("SubVoiceServiceID", typeof(int));
                Columns.Add("MediaSbRTP_ID", typeof(int));
                Columns.Add("EnableTx", typeof(bool));
                Columns.Add("RxMute", typeof(bool));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { channelGroupID, channelNumber };
            }

            internal SbRtpChannelDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn ChannelGroupIDColumn => Columns["ChannelGroupID"];
            public DataColumn ChannelNumberColumn => Columns["ChannelNumber"];
            public SbRtpChannelRow NewSbRtpChannelRow() => (SbRtpChannelRow)NewRow();
            public void AddSbRtpChannelRow(SbRtpChannelRow row) => Rows.Add(row);
            public SbRtpChannelRow FindByChannelGroupIDChannelNumber(int ChannelGroupID, int ChannelNumber) => (SbRtpChannelRow)Rows.Find(new object[] { ChannelGroupID, ChannelNumber });
            protected override DataTable CreateInstance() => new SbRtpChannelDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SbRtpChannelRow(builder);
            protected override Type GetRowType() => typeof(SbRtpChannelRow);
        }

        public partial class SbRtpChannelRow : TypedRowBase
        {
            internal SbRtpChannelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ChannelGroupID { get => GetValue<int>("ChannelGroupID"); set => SetValue("ChannelGroupID", value); }
            public int ChannelNumber { get => GetValue<int>("ChannelNumber"); set => SetValue("ChannelNumber", value); }
            public int SubVoiceServiceID { get => GetValue<int>("SubVoiceServiceID"); set => SetValue("SubVoiceServiceID", value); }
            public int MediaSbRTP_ID { get => GetValue<int>("MediaSbRTP_ID"); set => SetValue("MediaSbRTP_ID", value); }
            public bool EnableTx { get => GetValue<bool>("EnableTx"); set => SetValue("EnableTx", value); }
            public bool IsEnableTxNull() => IsNull("EnableTx");
            public bool IsrvNull() => IsNull("rv");
            public bool RxMute { get => GetValue<bool>("RxMute"); set => SetValue("RxMute", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SubVoiceServiceAllocationListDataTable : TypedTableBase<SubVoiceServiceAllocationListRow>
        {
            public SubVoiceServiceAllocationListDataTable()
            {
                TableName = "SubVoiceServiceAllocationList";
                Columns.Add("Allocation", typeof(int));
                Columns.Add("SubVoiceService", typeof(int));
                Columns.Add("StaticMulticast", typeof(bool));
                Columns.Add("VoiceService", typeof(int));
                Columns.Add("Region", typeof(int));
            }

            internal SubVoiceServiceAllocationListDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn AllocationColumn => Columns["Allocation"];
            public DataColumn StaticMulticastColumn => Columns["StaticMulticast"];
            public DataColumn VoiceServiceColumn => Columns["VoiceService"];
            public DataColumn RegionColumn => Columns["Region"];
            public SubVoiceServiceAllocationListRow NewSubVoiceServiceAllocationListRow() => (SubVoiceServiceAllocationListRow)NewRow();
            public void AddSubVoiceServiceAllocationListRow(SubVoiceServiceAllocationListRow row) => Rows.Add(row);
            public void RemoveSubVoiceServiceAllocationListRow(SubVoiceServiceAllocationListRow row) => Rows.Remove(row);
            protected override DataTable CreateInstance() => new SubVoiceServiceAllocationListDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SubVoiceServiceAllocationListRow(builder);
            protected override Type GetRowType() => typeof(SubVoiceServiceAllocationListRow);
        }

        public partial class SubVoiceServiceAllocationListRow : TypedRowBase
        {
            internal SubVoiceServiceAllocationListRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Allocation { get => GetValue<int>("Allocation"); set => SetValue("Allocation", value); }
            public int SubVoiceService { get => GetValue<int>("SubVoiceService"); set => SetValue("SubVoiceService", value); }
            public bool StaticMulticast { get => GetValue<bool>("StaticMulticast"); set => SetValue("StaticMulticast", value); }
            public int VoiceService { get => GetValue<int>("VoiceService"); set => SetValue("VoiceService", value); }
            public int Region { get => GetValue<int>("Region"); set => SetValue("Region", value); }
        }

        public partial class WANChannelDataTable : TypedTableBase<WANChannelRow>
        {
            public WANChannelDataTable()
            {
                TableName = "WANChannel";
                DataColumn gatewayDeviceID = Columns.Add("GatewayDeviceID", typeof(int));
                Columns.Add("WANLinkID", typeof(int));
                DataColumn wanChannelNumber = Columns.Add("WanChannelNumber", typeof(int));
                Columns.Add("LanChannelNumber", typeof(int));
                PrimaryKey = new[] { gatewayDeviceID, wanChannelNumber };
            }

            internal WANChannelDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn GatewayDeviceIDColumn => Columns["GatewayDeviceID"];
            public DataColumn WANLinkIDColumn => Columns["WANLinkID"];
            public WANChannelRow FindByGatewayDeviceIDWanChannelNumber(int GatewayDeviceID, int WanChannelNumber) => (WANChannelRow)Rows.Find(new object[] { GatewayDeviceID, WanChannelNumber });
            protected override DataTable CreateInstance() => new WANChannelDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new WANChannelRow(builder);
            protected override Type GetRowType() => typeof(WANChannelRow);
        }

        public partial class WANChannelRow : TypedRowBase
        {
            internal WANChannelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int GatewayDeviceID { get => GetValue<int>("GatewayDeviceID"); set => SetValue("GatewayDeviceID", value); }
            public int WANLinkID { get => GetValue<int>("WANLinkID"); set => SetValue("WANLinkID", value); }
            public int WanChannelNumber { get => GetValue<int>("WanChannelNumber"); set => SetValue("WanChannelNumber", value); }
            public int LanChannelNumber { get => GetValue<int>("LanChannelNumber"); set => SetValue("LanChannelNumber", value); }
            public bool IsWANLinkIDNull() => IsNull("WANLinkID");
            public void SetWANLinkIDNull() => SetValue("WANLinkID", null);
        }

        public partial class WANLinkDataTable : TypedTableBase<WANLinkRow>
        {
            public WANLinkDataTable()
            {
                TableName = "WANLink";
                Columns.Add("GatewayADeviceID", typeof(int));
                Columns.Add("GatewayBDeviceID", typeof(int));
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                Columns.Add("RingGroup", typeof(int)).DefaultValue = 0;
                Columns.Add("WANPortAddress", typeof(int));
                DataColumn relayIPAddress = Columns.Add("RelayIPAddress", typeof(string));
                relayIPAddress.MaxLength = 39;
                Columns.Add("VoiceServiceID", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                DataColumn dNSname = Columns.Add("DNSname", typeof(string));
                dNSname.MaxLength = 37;
                Columns.Add("LinkType", typeof(int));
                Columns.Add("MediaRTPGatewayID", typeof(int));
                Columns.Add("EnableRTCP", typeof(bool));
                Columns.Add("RTPConnectionAddressID", typeof(int));
                PrimaryKey = new[] { iD };
            }

            internal WANLinkDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn GatewayADeviceIDColumn => Columns["GatewayADeviceID"];
            public DataColumn GatewayBDeviceIDColumn => Columns["GatewayBDeviceID"];
            public DataColumn IDColumn => Columns["ID"];
            public DataColumn RingGroupColumn => Columns["RingGroup"];
            public DataColumn WANPortAddressColumn => Columns["WANPortAddress"];
            public DataColumn RelayIPAddressColumn => Columns["RelayIPAddress"];
            public DataColumn DNSnameColumn => Columns["DNSname"];
            public WANLinkRow NewWANLinkRow() => (WANLinkRow)NewRow();
            public void AddWANLinkRow(WANLinkRow row) => Rows.Add(row);
            public void RemoveWANLinkRow(WANLinkRow row) => Rows.Remove(row);
            public WANLinkRow FindByID(int ID) => (WANLinkRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new WANLinkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new WANLinkRow(builder);
            protected override Type GetRowType() => typeof(WANLinkRow);
        }

        public partial class WANLinkRow : TypedRowBase
        {
            internal WANLinkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int GatewayADeviceID { get => GetValue<int>("GatewayADeviceID"); set => SetValue("GatewayADeviceID", value); }
            public int GatewayBDeviceID { get => GetValue<int>("GatewayBDeviceID"); set => SetValue("GatewayBDeviceID", value); }
            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int RingGroup { get => GetValue<int>("RingGroup"); set => SetValue("RingGroup", value); }
            public int WANPortAddress { get => GetValue<int>("WANPortAddress"); set => SetValue("WANPortAddress", value); }
            public string RelayIPAddress { get => GetValue<string>("RelayIPAddress"); set => SetValue("RelayIPAddress", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public string DNSname { get => GetValue<string>("DNSname"); set => SetValue("DNSname", value); }
            public int LinkType { get => GetValue<int>("LinkType"); set => SetValue("LinkType", value); }
            public int MediaRTPGatewayID { get => GetValue<int>("MediaRTPGatewayID"); set => SetValue("MediaRTPGatewayID", value); }
            public bool EnableRTCP { get => GetValue<bool>("EnableRTCP"); set => SetValue("EnableRTCP", value); }
            public int RTPConnectionAddressID { get => GetValue<int>("RTPConnectionAddressID"); set => SetValue("RTPConnectionAddressID", value); }
            public bool IsGatewayADeviceIDNull() => IsNull("GatewayADeviceID");
            public void SetGatewayADeviceIDNull() => SetValue("GatewayADeviceID", null);
            public bool IsGatewayBDeviceIDNull() => IsNull("GatewayBDeviceID");
            public void SetGatewayBDeviceIDNull() => SetValue("GatewayBDeviceID", null);
            public bool IsRelayIPAddressNull() => IsNull("RelayIPAddress");
            public void SetRelayIPAddressNull() => SetValue("RelayIPAddress", null);
            public bool IsVoiceServiceIDNull() => IsNull("VoiceServiceID");
            public void SetVoiceServiceIDNull() => SetValue("VoiceServiceID", null);
            public bool IsMediaRTPGatewayIDNull() => IsNull("MediaRTPGatewayID");
            public void SetMediaRTPGatewayIDNull() => SetValue("MediaRTPGatewayID", null);
            public bool IsRTPConnectionAddressIDNull() => IsNull("RTPConnectionAddressID");
            public void SetRTPConnectionAddressIDNull() => SetValue("RTPConnectionAddressID", null);
            public WANChannelRow[] GetWANChannelRows() => (WANChannelRow[])GetChildRows("WANLink_WANChannel");
            public RtpChannelRow[] GetRtpChannelRows() => (RtpChannelRow[])GetChildRows("FK_WANLink_RtpChannel");
            public bool IsEnableRTCPNull() => IsNull("EnableRTCP");
            public bool IsrvNull() => IsNull("rv");
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class iE801DeviceDataTable : TypedTableBase<iE801DeviceRow>
        {
            public iE801DeviceDataTable()
            {
                TableName = "iE801Device";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                DataColumn iE801UnitNumber = Columns.Add("iE801UnitNumber", typeof(int));
                DataColumn iPAddress = Columns.Add("IPAddress", typeof(string));
                iPAddress.MaxLength = 39;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { deviceID, iE801UnitNumber };
            }

            internal iE801DeviceDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public iE801DeviceRow FindByDeviceIDiE801UnitNumber(int DeviceID, int iE801UnitNumber) => (iE801DeviceRow)Rows.Find(new object[] { DeviceID, iE801UnitNumber });
            protected override DataTable CreateInstance() => new iE801DeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new iE801DeviceRow(builder);
            protected override Type GetRowType() => typeof(iE801DeviceRow);
        }

        public partial class iE801DeviceRow : TypedRowBase
        {
            internal iE801DeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public int iE801UnitNumber { get => GetValue<int>("iE801UnitNumber"); set => SetValue("iE801UnitNumber", value); }
            public string IPAddress { get => GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsIPAddressNull() => IsNull("IPAddress");
            public void SetIPAddressNull() => SetValue("IPAddress", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class iSeriesAnalogueTestToneDataTable : TypedTableBase<iSeriesAnalogueTestToneRow>
        {
            public iSeriesAnalogueTestToneDataTable()
            {
                TableName = "iSeriesAnalogueTestTone";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                Columns.Add("AnalogueChannel1", typeof(bool));
                Columns.Add("AnalogueChannel2", typeof(bool));
                Columns.Add("AnalogueChannel3", typeof(bool));
                Columns.Add("AnalogueChannel4", typeof(bool));
                Columns.Add("Level", typeof(int));
                Columns.Add("Freq", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { deviceID };
            }

            internal iSeriesAnalogueTestToneDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public DataColumn AnalogueChannel1Column => Columns["AnalogueChannel1"];
            public DataColumn AnalogueChannel2Column => Columns["AnalogueChannel2"];
            public DataColumn AnalogueChannel3Column => Columns["AnalogueChannel3"];
            public DataColumn AnalogueChannel4Column => Columns["AnalogueChannel4"];
            public DataColumn LevelColumn => Columns["Level"];
            public DataColumn FreqColumn => Columns["Freq"];
            public iSeriesAnalogueTestToneRow NewiSeriesAnalogueTestToneRow() => (iSeriesAnalogueTestToneRow)NewRow();
            public void AddiSeriesAnalogueTestToneRow(iSeriesAnalogueTestToneRow row) => Rows.Add(row);
            public iSeriesAnalogueTestToneRow FindByDeviceID(int DeviceID) => (iSeriesAnalogueTestToneRow)Rows.Find(DeviceID);
            protected override DataTable CreateInstance() => new iSeriesAnalogueTestToneDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new iSeriesAnalogueTestToneRow(builder);
            protected override Type GetRowType() => typeof(iSeriesAnalogueTestToneRow);
        }

        public partial class iSeriesAnalogueTestToneRow : TypedRowBase
        {
            internal iSeriesAnalogueTestToneRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public bool AnalogueChannel1 { get => GetValue<bool>("AnalogueChannel1"); set => SetValue("AnalogueChannel1", value); }
            public bool AnalogueChannel2 { get => GetValue<bool>("AnalogueChannel2"); set => SetValue("AnalogueChannel2", value); }
            public bool AnalogueChannel3 { get => GetValue<bool>("AnalogueChannel3"); set => SetValue("AnalogueChannel3", value); }
            public bool AnalogueChannel4 { get => GetValue<bool>("AnalogueChannel4"); set => SetValue("AnalogueChannel4", value); }
            public int Level { get => GetValue<int>("Level"); set => SetValue("Level", value); }
            public int Freq { get => GetValue<int>("Freq"); set => SetValue("Freq", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class iSeriesDeskstationDeviceDataTable : TypedTableBase<iSeriesDeskstationDeviceRow>
        {
            public iSeriesDeskstationDeviceDataTable()
            {
                TableName = "iSeriesDeskstationDevice";
                DataColumn deskstationDeviceID = Columns.Add("DeskstationDeviceID", typeof(int));
                Columns.Add("HandsetType", typeof(int));
                Columns.Add("UnitInfoMenu", typeof(bool));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("SideToneEnabled", typeof(bool));
                PrimaryKey = new[] { deskstationDeviceID };
            }

            internal iSeriesDeskstationDeviceDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn DeskstationDeviceIDColumn => Columns["DeskstationDeviceID"];
            public iSeriesDeskstationDeviceRow FindByDeskstationDeviceID(int DeskstationDeviceID) => (iSeriesDeskstationDeviceRow)Rows.Find(DeskstationDeviceID);
            protected override DataTable CreateInstance() => new iSeriesDeskstationDeviceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new iSeriesDeskstationDeviceRow(builder);
            protected override Type GetRowType() => typeof(iSeriesDeskstationDeviceRow);
        }

        public partial class iSeriesDeskstationDeviceRow : TypedRowBase
        {
            internal iSeriesDeskstationDeviceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int HandsetType { get => GetValue<int>("HandsetType"); set => SetValue("HandsetType", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool SideToneEnabled { get => GetValue<bool>("SideToneEnabled"); set => SetValue("SideToneEnabled", value); }
        }

        public partial class iSeriesTransmitTestToneDataTable : TypedTableBase<iSeriesTransmitTestToneRow>
        {
            public iSeriesTransmitTestToneDataTable()
            {
                TableName = "iSeriesTransmitTestTone";
                DataColumn deviceID = Columns.Add("DeviceID", typeof(int));
                Columns.Add("Channel1", typeof(bool));
                Columns.Add("Channel2", typeof(bool));
                Columns.Add("Channel3", typeof(bool));
                Columns.Add("Channel4", typeof(bool));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { deviceID };
            }

            internal iSeriesTransmitTestToneDataTable(DataTable table)
            {
                TableName = table.TableName;
                CaseSensitive = table.CaseSensitive;
                Locale = table.Locale;
                Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            // Columns are found by name, so there are no column fields to refresh here.
            internal void InitVars()
            {
            }

            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public DataColumn Channel1Column => Columns["Channel1"];
            public DataColumn Channel2Column => Columns["Channel2"];
            public DataColumn Channel3Column => Columns["Channel3"];
            public DataColumn Channel4Column => Columns["Channel4"];
            public iSeriesTransmitTestToneRow NewiSeriesTransmitTestToneRow() => (iSeriesTransmitTestToneRow)NewRow();
            public void AddiSeriesTransmitTestToneRow(iSeriesTransmitTestToneRow row) => Rows.Add(row);
            public iSeriesTransmitTestToneRow FindByDeviceID(int DeviceID) => (iSeriesTransmitTestToneRow)Rows.Find(DeviceID);
            protected override DataTable CreateInstance() => new iSeriesTransmitTestToneDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new iSeriesTransmitTestToneRow(builder);
            protected override Type GetRowType() => typeof(iSeriesTransmitTestToneRow);
        }

        public partial class iSeriesTransmitTestToneRow : TypedRowBase
        {
            internal iSeriesTransmitTestToneRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public bool Channel1 { get => GetValue<bool>("Channel1"); set => SetValue("Channel1", value); }
            public bool Channel2 { get => GetValue<bool>("Channel2"); set => SetValue("Channel2", value); }
            public bool Channel3 { get => GetValue<bool>("Channel3"); set => SetValue("Channel3", value); }
            public bool Channel4 { get => GetValue<bool>("Channel4"); set => SetValue("Channel4", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.DeviceDataSetTableAdapters
{
    public partial class AnalogueChannelTableAdapter : TableAdapterBase<DeviceDataSet.AnalogueChannelDataTable>
    {
        protected override string TableName => "AnalogueChannel";

        public virtual DeviceDataSet.AnalogueChannelDataTable GetDataBy(int DeviceID) => GetDataBy("AnalogueChannelSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class AnalogueSignallingChannelTableAdapter : TableAdapterBase<DeviceDataSet.AnalogueSignallingChannelDataTable>
    {
        protected override string TableName => "AnalogueSignallingChannel";

        public virtual DeviceDataSet.AnalogueSignallingChannelDataTable GetDataBy(int DeviceID) => GetDataBy("AnalogueSignallingChannelSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class DeskstationDeviceTableAdapter : TableAdapterBase<DeviceDataSet.DeskstationDeviceDataTable>
    {
        protected override string TableName => "DeskstationDevice";

        public virtual int FillBy(DeviceDataSet.DeskstationDeviceDataTable dataTable, int DeviceID) => FillBy(dataTable, "DeskstationDeviceSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class DeviceCASPolicyAllocationTableAdapter : TableAdapterBase<DeviceDataSet.DeviceCASPolicyAllocationDataTable>
    {
        protected override string TableName => "DeviceCASPolicyAllocation";

        public virtual int Fill(DeviceDataSet.DeviceCASPolicyAllocationDataTable dataTable, int DeviceID, int CustomCASSignallingID) => FillBy(dataTable, "DeviceCASPolicyAllocationSelect", "@DeviceID", DeviceID, "@CustomCASSignallingID", CustomCASSignallingID);
        public virtual DeviceDataSet.DeviceCASPolicyAllocationDataTable GetDataByDevice(int DeviceID) => GetDataBy("DeviceCASPolicyAllocationSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class DeviceChannelGroupTableAdapter : TableAdapterBase<DeviceDataSet.DeviceChannelGroupDataTable>
    {
        protected override string TableName => "DeviceChannelGroup";

        public virtual int FillByID(DeviceDataSet.DeviceChannelGroupDataTable dataTable, int ID) => FillBy(dataTable, "DeviceChannelGroupSelectByID", "@ID", ID);
        public virtual int FillByDeviceAndVoiceService(DeviceDataSet.DeviceChannelGroupDataTable dataTable, int DeviceID, int VoiceServiceID) => FillBy(dataTable, "DeviceChannelGroupSelectByDeviceAndVoiceService", "@DeviceID", DeviceID, "@VoiceServiceID", VoiceServiceID);
        public virtual DeviceDataSet.DeviceChannelGroupDataTable GetData() => GetDataBy("DeviceChannelGroupSelect");
        public virtual DeviceDataSet.DeviceChannelGroupDataTable GetDataByDevice(int DeviceID) => GetDataBy("DeviceChannelGroupSelectByDevice", "@DeviceID", DeviceID);
        public virtual DeviceDataSet.DeviceChannelGroupDataTable GetDataByReservedForDMVSAndRegion(bool ReservedForDMVS, int RegionID) => GetDataBy("DeviceChannelGroupSelectByReservedForDMVSAndRegion", "@ReservedForDMVS", ReservedForDMVS, "@RegionID", RegionID);
        public virtual DeviceDataSet.DeviceChannelGroupDataTable GetDataByVoiceServiceAndRegion(int VoiceServiceID, int RegionID) => GetDataBy("DeviceChannelGroupSelectByVoiceServiceAndRegion", "@VoiceServiceID", VoiceServiceID, "@RegionID", RegionID);
        public virtual object GetHighestReservedDmvsId() => Scalar("DeviceChannelGroupGetHighestReservedDmvsId");
    }

    public partial class DeviceCommsTableAdapter : TableAdapterBase<DeviceDataSet.DeviceCommsDataTable>
    {
        protected override string TableName => "DeviceComms";

        public virtual int FillByDevice(DeviceDataSet.DeviceCommsDataTable dataTable, int DeviceID) => FillBy(dataTable, "DeviceCommsSelectByDevice", "@DeviceID", DeviceID);
        public virtual int DeviceCommsCloudBaseServerUpdateStatus(int CloudBaseServerID, System.Data.SqlTypes.SqlXml Status) => Execute("DeviceCommsCloudBaseServerUpdateStatus", "@CloudBaseServerID", CloudBaseServerID, "@Status", Status);
    }

    public partial class DeviceLiteTableAdapter : TableAdapterBase<DeviceDataSet.DeviceLiteDataTable>
    {
        protected override string TableName => "DeviceLite";

        public virtual DeviceDataSet.DeviceLiteDataTable GetDataByCollection(int CloudBaseCollectionID) => GetDataBy("DeviceLiteSelectByCollection", "@CloudBaseCollectionID", CloudBaseCollectionID);
        public virtual DeviceDataSet.DeviceLiteDataTable GetDataByCloudBaseServer(int CloudBaseServerID) => GetDataBy("DeviceLiteSelectByCloudBaseServer", "@CloudBaseServerID", CloudBaseServerID);
        public virtual DeviceDataSet.DeviceLiteDataTable GetDataByIG330DestinationGatewaysOnRegion(int RegionID, int VoiceServiceID) => GetDataBy("DeviceLiteSelectByIG330DestinationGatewaysOnRegion", "@RegionID", RegionID, "@VoiceServiceID", VoiceServiceID);
        public virtual DeviceDataSet.DeviceLiteDataTable GetDataByAvailableHubGatewaysOnRegion(int RegionID, int VoiceServiceID, int SourceDeviceID, int ChannelNumber) => GetDataBy("DeviceLiteSelectByAvailableHubGatewaysOnRegion", "@RegionID", RegionID, "@VoiceServiceID", VoiceServiceID, "@SourceDeviceID", SourceDeviceID, "@ChannelNumber", ChannelNumber);
        public virtual DeviceDataSet.DeviceLiteDataTable GetDataByAvailable3MeshGatewaysOnRegion(int RegionID, int VoiceServiceID, int SourceDeviceID, int ChannelNumber) => GetDataBy("DeviceLiteSelectByAvailable3MeshGatewaysOnRegion", "@RegionID", RegionID, "@VoiceServiceID", VoiceServiceID, "@SourceDeviceID", SourceDeviceID, "@ChannelNumber", ChannelNumber);
        public virtual DeviceDataSet.DeviceLiteDataTable GetDataByAvailable5MeshGatewaysOnRegion(int RegionID, int VoiceServiceID, int SourceDeviceID, int ChannelNumber) => GetDataBy("DeviceLiteSelectByAvailable5MeshGatewaysOnRegion", "@RegionID", RegionID, "@VoiceServiceID", VoiceServiceID, "@SourceDeviceID", SourceDeviceID, "@ChannelNumber", ChannelNumber);
        public virtual DeviceDataSet.DeviceLiteDataTable GetDataByNetworkAddressGatewaysOnRegion(int RegionID, int VoiceServiceID, int ReceiverDeviceID) => GetDataBy("DeviceLiteSelectByNetworkAddressGatewaysOnRegion", "@RegionID", RegionID, "@VoiceServiceID", VoiceServiceID, "@ReceiverDeviceID", ReceiverDeviceID);
    }

    public partial class DeviceQueryTableAdapter : TableAdapterBase<DeviceDataSet.DeviceQueryDataTable>
    {
        protected override string TableName => "DeviceQuery";

        public virtual DeviceDataSet.DeviceQueryDataTable GetDMVSEnabledIG330RtpStreamCount(int DeviceID) => GetDataBy("DeviceQueryDMVSEnabledIG330RtpStreamCount", "@DeviceID", DeviceID);
    }

    public partial class DeviceRecordingStreamTableAdapter : TableAdapterBase<DeviceDataSet.DeviceRecordingStreamDataTable>
    {
        protected override string TableName => "DeviceRecordingStream";

        public virtual DeviceDataSet.DeviceRecordingStreamDataTable GetDataByDevice(int DeviceID) => GetDataBy("DeviceRecordingStreamSelectByDevice", "@DeviceID", DeviceID);
        public virtual DeviceDataSet.DeviceRecordingStreamDataTable GetDataByRecordingWithSeatedUser(int RecordingID) => GetDataBy("DeviceRecordingStreamSelectByRecordingWithSeatedUser", "@RecordingID", RecordingID);
        public virtual DeviceDataSet.DeviceRecordingStreamDataTable GetDataByVoiceRecorderWithSeatedUser(int VoiceRecorderID) => GetDataBy("DeviceRecordingStreamSelectByVoiceRecorderWithSeatedUser", "@VoiceRecorderID", VoiceRecorderID);
        public virtual DeviceDataSet.DeviceRecordingStreamDataTable GetDataByVoiceRecorder(int VoiceRecorderID) => GetDataBy("DeviceRecordingStreamSelectByVoiceRecorder", "@VoiceRecorderID", VoiceRecorderID);
        public virtual DeviceDataSet.DeviceRecordingStreamDataTable GetDataByUserRecordingWithSeatedUser(int UserRecordingID) => GetDataBy("DeviceRecordingStreamSelectByUserRecordingWithSeatedUser", "@UserRecordingID", UserRecordingID);
    }

    public partial class DeviceRedundancyTableAdapter : TableAdapterBase<DeviceDataSet.DeviceRedundancyDataTable>
    {
        protected override string TableName => "DeviceRedundancy";

        public virtual int FillByDevice(DeviceDataSet.DeviceRedundancyDataTable dataTable, int DeviceID) => FillBy(dataTable, "DeviceRedundancySelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class DeviceSubVoiceServiceAllocationTableAdapter : TableAdapterBase<DeviceDataSet.DeviceSubVoiceServiceAllocationDataTable>
    {
        protected override string TableName => "DeviceSubVoiceServiceAllocation";

        public virtual int FillByDevice(DeviceDataSet.DeviceSubVoiceServiceAllocationDataTable dataTable, int DeviceID) => FillBy(dataTable, "DeviceSubVoiceServiceAllocationSelectByDevice", "@DeviceID", DeviceID);
        public virtual DeviceDataSet.DeviceSubVoiceServiceAllocationDataTable GetDataByDeviceAndVoiceService(int DeviceID, int VoiceServiceID) => GetDataBy("DeviceSubVoiceServiceAllocationSelectByDeviceAndVoiceService", "@DeviceID", DeviceID, "@VoiceServiceID", VoiceServiceID);
    }

    public partial class DeviceTableAdapter : TableAdapterBase<DeviceDataSet.DeviceDataTable>
    {
        protected override string TableName => "Device";

        public virtual int FillByID(DeviceDataSet.DeviceDataTable dataTable, int ID) => FillBy(dataTable, "DeviceSelectByID", "@ID", ID);
        public virtual int FillAllByID(DeviceDataSet.DeviceDataTable dataTable, int ID) => FillBy(dataTable, "DeviceSelectAllByID", "@ID", ID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByOutOfSyncNoReset() => GetDataBy("DeviceSelectByOutOfSyncNoReset");
        public virtual DeviceDataSet.DeviceDataTable GetDataBySite(int SiteID) => GetDataBy("DeviceSelectBySite", "@SiteID", SiteID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByRegion(int RegionID) => GetDataBy("DeviceSelectByRegion", "@RegionID", RegionID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByCMSServer(int CMSServerID) => GetDataBy("DeviceSelectByCMSServer", "@CMSServerID", CMSServerID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByPrimaryCMSServer(int CMSServerID) => GetDataBy("DeviceSelectByPrimaryCMSServer", "@CMSServerID", CMSServerID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByCMSServerAddress(int CMSServerAddressID) => GetDataBy("DeviceSelectByCMSServerAddress", "@CMSServerAddressID", CMSServerAddressID);
        public virtual DeviceDataSet.DeviceDataTable GetDataBySnmpManager(int SNMPManagerID) => GetDataBy("DeviceSelectBySnmpManager", "@SNMPManagerID", SNMPManagerID);
        public virtual DeviceDataSet.DeviceDataTable GetDataBySnmpManagerAddress(int SNMPManagerAddressID) => GetDataBy("DeviceSelectBySnmpManagerAddress", "@SNMPManagerAddressID", SNMPManagerAddressID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByRegionAndUsePublicAddress(int RegionID, bool UsePublicAddress) => GetDataBy("DeviceSelectByRegionAndUsePublicAddress", "@RegionID", RegionID, "@UsePublicAddress", UsePublicAddress);
        public virtual DeviceDataSet.DeviceDataTable GetDataByVoiceServiceAndISeries(int VoiceServiceID) => GetDataBy("DeviceSelectByVoiceServiceAndISeries", "@VoiceServiceID", VoiceServiceID);
        public virtual DeviceDataSet.DeviceDataTable GetDataBySubVoiceServiceAndRegionAndISeries(int SubVoiceServiceID, int RegionID) => GetDataBy("DeviceSelectBySubVoiceServiceAndRegionAndISeries", "@SubVoiceServiceID", SubVoiceServiceID, "@RegionID", RegionID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByCollection(int CloudBaseCollectionID) => GetDataBy("DeviceSelectByCollection", "@CloudBaseCollectionID", CloudBaseCollectionID);
        public virtual DeviceDataSet.DeviceDataTable GetDataIG330ByRegionSubVoiceService(int RegionID, int SubVoiceServiceID) => GetDataBy("DeviceSelectIG330ByRegionSubVoiceService", "@RegionID", RegionID, "@SubVoiceServiceID", SubVoiceServiceID);
        public virtual DeviceDataSet.DeviceDataTable GetDataIG330ByMediaRtpGateway(int MediaRTPGatewayID) => GetDataBy("DeviceSelectIG330ByMediaRtpGateway", "@MediaRTPGatewayID", MediaRTPGatewayID);
        public virtual DeviceDataSet.DeviceDataTable GetDataIG330ByMediaSbRtp(int MediaSbRTPID) => GetDataBy("DeviceSelectIG330ByMediaSbRtp", "@MediaSbRTPID", MediaSbRTPID);
        public virtual DeviceDataSet.DeviceDataTable GetDataIG330ByVoiceServiceId(int VoiceServiceID) => GetDataBy("DeviceSelectIG330ByVoiceService", "@VoiceServiceID", VoiceServiceID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByVoiceServiceAndRegionAndIG330(int VoiceServiceID, int RegionID) => GetDataBy("DeviceSelectByVoiceServiceAndRegionAndIG330", "@VoiceServiceID", VoiceServiceID, "@RegionID", RegionID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByVoiceServiceAllocationAndRegion(int VoiceServiceID, int RegionID) => GetDataBy("DeviceSelectByVoiceServiceAllocationAndRegion", "@VoiceServiceID", VoiceServiceID, "@RegionID", RegionID);
        public virtual DeviceDataSet.DeviceDataTable GetDataBySubVoiceServiceAllocation(int SubVoiceServiceID, int RegionID) => GetDataBy("DeviceSelectBySubVoiceServiceAllocation", "@SubVoiceServiceID", SubVoiceServiceID, "@RegionID", RegionID);
        public virtual DeviceDataSet.DeviceDataTable GetDataBySeatedAndRegion(int RegionID) => GetDataBy("DeviceSelectBySeatedAndRegion", "@RegionID", RegionID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByRTPConnectionAddress(int RTPConnectionAddressID) => GetDataBy("DeviceSelectByRTPConnectionAddress", "@RTPConnectionAddressID", RTPConnectionAddressID);
        public virtual DeviceDataSet.DeviceDataTable GetDataByWanLink(int WANLinkID) => GetDataBy("DeviceSelectByWanLink", "@WANLinkID", WANLinkID);
        public virtual object DeviceGetIdByUserAndVoiceService(int UserID, int VoiceServiceID) => Scalar("DeviceGetIdByUserAndVoiceService", "@UserID", UserID, "@VoiceServiceID", VoiceServiceID);
        public virtual object DeviceGetDeskstationIdByUser(int UserID) => Scalar("DeviceGetDeskstationIdByUser", "@UserID", UserID);
        public virtual object DeviceGetIdByMAC(string MACAddress) => Scalar("DeviceGetIdByMAC", "@MACAddress", MACAddress);
        public virtual object DeviceCountOtherLanMixersByVoiceServiceAndRegion(int DeviceID, int VoiceServiceID, int RegionID) => Scalar("DeviceCountOtherLanMixersByVoiceServiceAndRegion", "@DeviceID", DeviceID, "@VoiceServiceID", VoiceServiceID, "@RegionID", RegionID);
        public virtual int DeviceMove(int DeviceID, int? NewSiteID, int? NewRegionID) => Execute("DeviceMove", "@DeviceID", DeviceID, "@NewSiteID", NewSiteID, "@NewRegionID", NewRegionID);
        public virtual int DeviceSetAllSeatedIntercomsOutOfSync() => Execute("DeviceSetAllSeatedIntercomsOutOfSync");
        public virtual int DeviceSetIntercomsOutOfSyncWhereSeatedAndNoCommsService(string DeviceIdsToExclude) => Execute("DeviceSetIntercomsOutOfSyncWhereSeatedAndNoCommsService", "@DeviceIdsToExclude", DeviceIdsToExclude);

        public string IPAddressBeingUpdated { get; private set; }

        /// <summary>Notes the address of each row as it is written, so a failed write can name it.</summary>
        public void RegisterEvents()
        {
            Adapter.RowUpdating += (sender, e) => IPAddressBeingUpdated = e.Row.RowState == DataRowState.Deleted ? null : e.Row["IPAddress"] as string;
        }
    }

    public partial class DigitalChannelTableAdapter : TableAdapterBase<DeviceDataSet.DigitalChannelDataTable>
    {
        protected override string TableName => "DigitalChannel";

        public virtual int Fill(DeviceDataSet.DigitalChannelDataTable dataTable, int ChannelGroupID, int ChannelNumber) => FillBy(dataTable, "DigitalChannelSelect", "@ChannelGroupID", ChannelGroupID, "@ChannelNumber", ChannelNumber);
        public virtual DeviceDataSet.DigitalChannelDataTable GetDataByDevice(int DeviceID) => GetDataBy("DigitalChannelSelectByDevice", "@DeviceID", DeviceID);
        public virtual DeviceDataSet.DigitalChannelDataTable GetDataByCustomCAS(int CustomCAS_SignallingID) => GetDataBy("DigitalChannelSelectByCustomCAS", "@CustomCAS_SignallingID", CustomCAS_SignallingID);
        public virtual DeviceDataSet.DigitalChannelDataTable GetDataByChannelGroup(int ChannelGroupID) => GetDataBy("DigitalChannelSelectByChannelGroup", "@ChannelGroupID", ChannelGroupID);
    }

    public partial class ExpansionUnitsTableAdapter : TableAdapterBase<DeviceDataSet.ExpansionUnitsDataTable>
    {
        protected override string TableName => "ExpansionUnits";

        public virtual int FillByDevice(DeviceDataSet.ExpansionUnitsDataTable dataTable, int DeviceID) => FillBy(dataTable, "ExpansionUnitsSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class GatewayDeviceTableAdapter : TableAdapterBase<DeviceDataSet.GatewayDeviceDataTable>
    {
        protected override string TableName => "GatewayDevice";

        public virtual int Fill(DeviceDataSet.GatewayDeviceDataTable dataTable, int DeviceID) => FillBy(dataTable, "GatewayDeviceSelect", "@DeviceID", DeviceID);
    }

    public partial class LANChannelTableAdapter : TableAdapterBase<DeviceDataSet.LANChannelDataTable>
    {
        protected override string TableName => "LANChannel";

        public virtual int FillByDeviceAndChannel(DeviceDataSet.LANChannelDataTable dataTable, int DeviceID, int ChannelNumber) => FillBy(dataTable, "LANChannelSelectByDeviceAndChannel", "@DeviceID", DeviceID, "@ChannelNumber", ChannelNumber);
        public virtual DeviceDataSet.LANChannelDataTable GetDataByDevice(int DeviceID) => GetDataBy("LANChannelSelectByDevice", "@DeviceID", DeviceID);
        public virtual DeviceDataSet.LANChannelDataTable GetEmptyDataByRegionAndSubVoiceService(int RegionID, int SubVoiceServiceID) => GetDataBy("LANChannelSelectEmptyByRegionAndSubVoiceService", "@RegionID", RegionID, "@SubVoiceServiceID", SubVoiceServiceID);
        public virtual DeviceDataSet.LANChannelDataTable GetDataByVoiceServiceAndRegion(int VoiceServiceID, int RegionID) => GetDataBy("LANChannelSelectByVoiceServiceAndRegion", "@VoiceServiceID", VoiceServiceID, "@RegionID", RegionID);
    }

    public partial class NGenDeskstationDeviceTableAdapter : TableAdapterBase<DeviceDataSet.NGenDeskstationDeviceDataTable>
    {
        protected override string TableName => "NGenDeskstationDevice";

        public virtual int FillByDeviceID(DeviceDataSet.NGenDeskstationDeviceDataTable dataTable, int DeviceID) => FillBy(dataTable, "NGenDeskstationDeviceSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class PeerGatewayTableAdapter : TableAdapterBase<DeviceDataSet.PeerGatewayDataTable>
    {
        protected override string TableName => "PeerGateway";

        public virtual int Fill(DeviceDataSet.PeerGatewayDataTable dataTable, int ID) => FillBy(dataTable, "PeerGatewaySelect", "@ID", ID);
        public virtual int FillByGatewayId(DeviceDataSet.PeerGatewayDataTable dataTable, int GatewayID) => FillBy(dataTable, "PeerGatewaySelectByGateway", "@GatewayID", GatewayID);
    }

    public partial class RemoteLoopbackChannelTableAdapter : TableAdapterBase<DeviceDataSet.RemoteLoopbackChannelDataTable>
    {
        protected override string TableName => "RemoteLoopbackChannel";

        public virtual int Fill(DeviceDataSet.RemoteLoopbackChannelDataTable dataTable, int DeviceID, int ChannelNumber) => FillBy(dataTable, "RemoteLoopbackChannelSelect", "@DeviceID", DeviceID, "@ChannelNumber", ChannelNumber);
        public virtual DeviceDataSet.RemoteLoopbackChannelDataTable GetDataBy(int DeviceID) => GetDataBy("RemoteLoopbackChannelSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class RtpChannelTableAdapter : TableAdapterBase<DeviceDataSet.RtpChannelDataTable>
    {
        protected override string TableName => "RtpChannel";

        public virtual int Fill(DeviceDataSet.RtpChannelDataTable dataTable, int ChannelGroupID, int ChannelNumber) => FillBy(dataTable, "RtpChannelSelect", "@ChannelGroupID", ChannelGroupID, "@ChannelNumber", ChannelNumber);
        public virtual DeviceDataSet.RtpChannelDataTable GetDataByDevice(int DeviceID) => GetDataBy("RtpChannelSelectByDevice", "@DeviceID", DeviceID);
        public virtual DeviceDataSet.RtpChannelDataTable GetDataByDeviceAndWanLink(int DeviceID, int WANLinkID) => GetDataBy("RtpChannelSelectByDeviceAndWanLink", "@DeviceID", DeviceID, "@WANLinkID", WANLinkID);
        public virtual DeviceDataSet.RtpChannelDataTable GetDataByDeviceAndMediaRtpGateway(int DeviceID, int MediaRTPGatewayID) => GetDataBy("RtpChannelSelectByDeviceAndMediaRtpGateway", "@DeviceID", DeviceID, "@MediaRTPGatewayID", MediaRTPGatewayID);
        public virtual DeviceDataSet.RtpChannelDataTable GetDataByChannelGroup(int ChannelGroupID) => GetDataBy("RtpChannelSelectByChannelGroup", "@ChannelGroupID", ChannelGroupID);
        public virtual DeviceDataSet.RtpChannelDataTable GetDataByWanLink(int WANLinkID) => GetDataBy("RtpChannelSelectByWanLink", "@WANLinkID", WANLinkID);
        public virtual DeviceDataSet.RtpChannelDataTable GetDataByDeviceAndChannelNumber(int DeviceID, int ChannelNumber) => GetDataBy("RtpChannelSelectByDeviceAndChannelNumber", "@DeviceID", DeviceID, "@ChannelNumber", ChannelNumber);
    }

    public partial class SbRtpChannelTableAdapter : TableAdapterBase<DeviceDataSet.SbRtpChannelDataTable>
    {
        protected override string TableName => "SbRtpChannel";

        public virtual int Fill(DeviceDataSet.SbRtpChannelDataTable dataTable, int ChannelGroupID, int ChannelNumber) => FillBy(dataTable, "SbRtpChannelSelect", "@ChannelGroupID", ChannelGroupID, "@ChannelNumber", ChannelNumber);
        public virtual DeviceDataSet.SbRtpChannelDataTable GetDataByDevice(int DeviceID) => GetDataBy("SbRtpChannelSelectByDevice", "@DeviceID", DeviceID);
        public virtual DeviceDataSet.SbRtpChannelDataTable GetDataByDeviceAndMediaSbRtp(int DeviceID, int MediaSbRTPID) => GetDataBy("SbRtpChannelSelectByDeviceAndMediaSbRtp", "@DeviceID", DeviceID, "@MediaSbRTPID", MediaSbRTPID);
        public virtual DeviceDataSet.SbRtpChannelDataTable GetDataByChannelGroup(int ChannelGroupID) => GetDataBy("SbRtpChannelSelectByChannelGroup", "@ChannelGroupID", ChannelGroupID);
    }

    public partial class SubVoiceServiceAllocationListTableAdapter : TableAdapterBase<DeviceDataSet.SubVoiceServiceAllocationListDataTable>
    {
        protected override string TableName => "SubVoiceServiceAllocationList";

        public virtual int FillByVoiceServiceAndRegion(DeviceDataSet.SubVoiceServiceAllocationListDataTable dataTable, int VoiceServiceID, int RegionID) => FillBy(dataTable, "SubVoiceServiceAllocationListSelectByVoiceServiceAndRegion", "@VoiceServiceID", VoiceServiceID, "@RegionID", RegionID);
    }

    public partial class WANChannelTableAdapter : TableAdapterBase<DeviceDataSet.WANChannelDataTable>
    {
        protected override string TableName => "WANChannel";

        public virtual int FillByDeviceWanChannelNumber(DeviceDataSet.WANChannelDataTable dataTable, int GatewayDeviceID, int WanChannelNumber) => FillBy(dataTable, "WANChannelSelectByDeviceWanChannelNumber", "@GatewayDeviceID", GatewayDeviceID, "@WanChannelNumber", WanChannelNumber);
        public virtual DeviceDataSet.WANChannelDataTable GetDataBy(int DeviceID) => GetDataBy("WANChannelSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class WANLinkTableAdapter : TableAdapterBase<DeviceDataSet.WANLinkDataTable>
    {
        protected override string TableName => "WANLink";

        public virtual int FillByWanLink(DeviceDataSet.WANLinkDataTable dataTable, int ID) => FillBy(dataTable, "WANLinkSelectByID", "@ID", ID);
        public virtual DeviceDataSet.WANLinkDataTable GetDataByDevice(int DeviceID) => GetDataBy("WANLinkSelectByDevice", "@DeviceID", DeviceID);
        public virtual DeviceDataSet.WANLinkDataTable GetDataByChannelGroup(int ChannelGroupID) => GetDataBy("WANLinkSelectByChannelGroup", "@ChannelGroupID", ChannelGroupID);

        public string IPAddressBeingUpdated { get; private set; }

        /// <summary>Notes the relay address of each row as it is written, so a failed write can name it.</summary>
        public void RegisterEvents()
        {
            Adapter.RowUpdating += (sender, e) => IPAddressBeingUpdated = e.Row.RowState == DataRowState.Deleted ? null : e.Row["RelayIPAddress"] as string;
        }
    }

    public partial class iE801DeviceTableAdapter : TableAdapterBase<DeviceDataSet.iE801DeviceDataTable>
    {
        protected override string TableName => "iE801Device";

        public virtual int FillByDevice(DeviceDataSet.iE801DeviceDataTable dataTable, int DeviceID) => FillBy(dataTable, "iE801DeviceSelectByDevice", "@DeviceID", DeviceID);

        public string IPAddressBeingUpdated { get; private set; }

        /// <summary>Notes the address of each row as it is written, so a failed write can name it.</summary>
        public void RegisterEvents()
        {
            Adapter.RowUpdating += (sender, e) => IPAddressBeingUpdated = e.Row.RowState == DataRowState.Deleted ? null : e.Row["IPAddress"] as string;
        }
    }

    public partial class iSeriesAnalogueTestToneTableAdapter : TableAdapterBase<DeviceDataSet.iSeriesAnalogueTestToneDataTable>
    {
        protected override string TableName => "iSeriesAnalogueTestTone";

        public virtual int FillByDevice(DeviceDataSet.iSeriesAnalogueTestToneDataTable dataTable, int DeviceID) => FillBy(dataTable, "iSeriesAnalogueTestToneSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class iSeriesDeskstationDeviceTableAdapter : TableAdapterBase<DeviceDataSet.iSeriesDeskstationDeviceDataTable>
    {
        protected override string TableName => "iSeriesDeskstationDevice";

        public virtual int FillByDeviceID(DeviceDataSet.iSeriesDeskstationDeviceDataTable dataTable, int DeviceID) => FillBy(dataTable, "iSeriesDeskstationDeviceSelectByDevice", "@DeviceID", DeviceID);
    }

    public partial class iSeriesTransmitTestToneTableAdapter : TableAdapterBase<DeviceDataSet.iSeriesTransmitTestToneDataTable>
    {
        protected override string TableName => "iSeriesTransmitTestTone";

        public virtual int FillByDevice(DeviceDataSet.iSeriesTransmitTestToneDataTable dataTable, int DeviceID) => FillBy(dataTable, "iSeriesTransmitTestToneSelectByDevice", "@DeviceID", DeviceID);
    }
}
