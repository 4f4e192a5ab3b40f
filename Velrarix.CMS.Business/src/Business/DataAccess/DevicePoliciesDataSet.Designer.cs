using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class DevicePoliciesDataSet : DataSet
    {
        public DevicePoliciesDataSet()
        {
            DataSetName = "DevicePoliciesDataSet";
            Tables.Add(new CAS_SignallingDataTable());
            Tables.Add(new CMSConnectionDataTable());
            Tables.Add(new CallLoggingDataTable());
            Tables.Add(new CustomID712AudioDataTable());
            Tables.Add(new CustomTurretAudioDataTable());
            Tables.Add(new E1_TrunkDataTable());
            Tables.Add(new EthernetPortDataTable());
            Tables.Add(new EthernetDataTable());
            Tables.Add(new MediaRTPGatewayDataTable());
            Tables.Add(new MediaRTPSIPDataTable());
            Tables.Add(new MediaSbRTPDataTable());
            Tables.Add(new RecordingDataTable());
            Tables.Add(new SNMPAddressLinksDataTable());
            Tables.Add(new SnmpDataTable());
            Tables.Add(new T1_TrunkDataTable());
            Tables.Add(new VLANDataTable());
        }

        public CAS_SignallingDataTable CAS_Signalling => (CAS_SignallingDataTable)Tables["CAS_Signalling"];
        public CMSConnectionDataTable CMSConnection => (CMSConnectionDataTable)Tables["CMSConnection"];
        public CallLoggingDataTable CallLogging => (CallLoggingDataTable)Tables["CallLogging"];
        public CustomID712AudioDataTable CustomID712Audio => (CustomID712AudioDataTable)Tables["CustomID712Audio"];
        public CustomTurretAudioDataTable CustomTurretAudio => (CustomTurretAudioDataTable)Tables["CustomTurretAudio"];
        public E1_TrunkDataTable E1_Trunk => (E1_TrunkDataTable)Tables["E1_Trunk"];
        public EthernetPortDataTable EthernetPort => (EthernetPortDataTable)Tables["EthernetPort"];
        public EthernetDataTable Ethernet => (EthernetDataTable)Tables["Ethernet"];
        public MediaRTPGatewayDataTable MediaRTPGateway => (MediaRTPGatewayDataTable)Tables["MediaRTPGateway"];
        public MediaRTPSIPDataTable MediaRTPSIP => (MediaRTPSIPDataTable)Tables["MediaRTPSIP"];
        public MediaSbRTPDataTable MediaSbRTP => (MediaSbRTPDataTable)Tables["MediaSbRTP"];
        public RecordingDataTable Recording => (RecordingDataTable)Tables["Recording"];
        public SNMPAddressLinksDataTable SNMPAddressLinks => (SNMPAddressLinksDataTable)Tables["SNMPAddressLinks"];
        public SnmpDataTable Snmp => (SnmpDataTable)Tables["Snmp"];
        public T1_TrunkDataTable T1_Trunk => (T1_TrunkDataTable)Tables["T1_Trunk"];
        public VLANDataTable VLAN => (VLANDataTable)Tables["VLAN"];

        public partial class CAS_SignallingDataTable : TypedTableBase<CAS_SignallingRow>
        {
            public CAS_SignallingDataTable()
            {
                TableName = "CAS_Signalling";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("CAS_Type", typeof(int)).DefaultValue = 0;
                Columns.Add("OnHook_TxA", typeof(bool));
                Columns.Add("OnHook_TxB", typeof(bool));
                Columns.Add("OnHook_TxC", typeof(bool));
                Columns.Add("OnHook_TxD", typeof(bool));
                Columns.Add("OnHook_RxA", typeof(bool));
                Columns.Add("OnHook_RxB", typeof(bool));
                Columns.Add("OnHook_RxC", typeof(bool));
                Columns.Add("OnHook_RxD", typeof(bool));
                Columns.Add("OnHook_RxMaskA", typeof(bool));
                Columns.Add("OnHook_RxMaskB", typeof(bool));
                Columns.Add("OnHook_RxMaskC", typeof(bool));
                Columns.Add("OnHook_RxMaskD", typeof(bool));
                Columns.Add("OffHook_TxA", typeof(bool));
                Columns.Add("OffHook_TxB", typeof(bool));
                Columns.Add("OffHook_TxC", typeof(bool));
                Columns.Add("OffHook_TxD", typeof(bool));
                Columns.Add("OffHook_RxA", typeof(bool));
                Columns.Add("OffHook_RxB", typeof(bool));
                Columns.Add("OffHook_RxC", typeof(bool));
                Columns.Add("OffHook_RxD", typeof(bool));
                Columns.Add("OffHook_RxMaskA", typeof(bool));
                Columns.Add("OffHook_RxMaskB", typeof(bool));
                Columns.Add("OffHook_RxMaskC", typeof(bool));
                Columns.Add("OffHook_RxMaskD", typeof(bool));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { iD };
            }

            public DataColumn CAS_TypeColumn => Columns["CAS_Type"];
            public CAS_SignallingRow NewCAS_SignallingRow() => (CAS_SignallingRow)NewRow();
            public void AddCAS_SignallingRow(CAS_SignallingRow row) => Rows.Add(row);
            public CAS_SignallingRow FindByID(int ID) => (CAS_SignallingRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CAS_SignallingDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CAS_SignallingRow(builder);
            protected override Type GetRowType() => typeof(CAS_SignallingRow);
        }

        public partial class CAS_SignallingRow : TypedRowBase
        {
            internal CAS_SignallingRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int CAS_Type { get => GetValue<int>("CAS_Type"); set => SetValue("CAS_Type", value); }
            public bool OnHook_TxA { get => GetValue<bool>("OnHook_TxA"); set => SetValue("OnHook_TxA", value); }
            public bool OnHook_TxB { get => GetValue<bool>("OnHook_TxB"); set => SetValue("OnHook_TxB", value); }
            public bool OnHook_TxC { get => GetValue<bool>("OnHook_TxC"); set => SetValue("OnHook_TxC", value); }
            public bool OnHook_TxD { get => GetValue<bool>("OnHook_TxD"); set => SetValue("OnHook_TxD", value); }
            public bool OnHook_RxA { get => GetValue<bool>("OnHook_RxA"); set => SetValue("OnHook_RxA", value); }
            public bool OnHook_RxB { get => GetValue<bool>("OnHook_RxB"); set => SetValue("OnHook_RxB", value); }
            public bool OnHook_RxC { get => GetValue<bool>("OnHook_RxC"); set => SetValue("OnHook_RxC", value); }
            public bool OnHook_RxD { get => GetValue<bool>("OnHook_RxD"); set => SetValue("OnHook_RxD", value); }
            public bool OnHook_RxMaskA { get => GetValue<bool>("OnHook_RxMaskA"); set => SetValue("OnHook_RxMaskA", value); }
            public bool OnHook_RxMaskB { get => GetValue<bool>("OnHook_RxMaskB"); set => SetValue("OnHook_RxMaskB", value); }
            public bool OnHook_RxMaskC { get => GetValue<bool>("OnHook_RxMaskC"); set => SetValue("OnHook_RxMaskC", value); }
            public bool OnHook_RxMaskD { get => GetValue<bool>("OnHook_RxMaskD"); set => SetValue("OnHook_RxMaskD", value); }
            public bool OffHook_TxA { get => GetValue<bool>("OffHook_TxA"); set => SetValue("OffHook_TxA", value); }
            public bool OffHook_TxB { get => GetValue<bool>("OffHook_TxB"); set => SetValue("OffHook_TxB", value); }
            public bool OffHook_TxC { get => GetValue<bool>("OffHook_TxC"); set => SetValue("OffHook_TxC", value); }
            public bool OffHook_TxD { get => GetValue<bool>("OffHook_TxD"); set => SetValue("OffHook_TxD", value); }
            public bool OffHook_RxA { get => GetValue<bool>("OffHook_RxA"); set => SetValue("OffHook_RxA", value); }
            public bool OffHook_RxB { get => GetValue<bool>("OffHook_RxB"); set => SetValue("OffHook_RxB", value); }
            public bool OffHook_RxC { get => GetValue<bool>("OffHook_RxC"); set => SetValue("OffHook_RxC", value); }
            public bool OffHook_RxD { get => GetValue<bool>("OffHook_RxD"); set => SetValue("OffHook_RxD", value); }
            public bool OffHook_RxMaskA { get => GetValue<bool>("OffHook_RxMaskA"); set => SetValue("OffHook_RxMaskA", value); }
            public bool OffHook_RxMaskB { get => GetValue<bool>("OffHook_RxMaskB"); set => SetValue("OffHook_RxMaskB", value); }
            public bool OffHook_RxMaskC { get => GetValue<bool>("OffHook_RxMaskC"); set => SetValue("OffHook_RxMaskC", value); }
            public bool OffHook_RxMaskD { get => GetValue<bool>("OffHook_RxMaskD"); set => SetValue("OffHook_RxMaskD", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class CMSConnectionDataTable : TypedTableBase<CMSConnectionRow>
        {
            public CMSConnectionDataTable()
            {
                TableName = "CMSConnection";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("ConnectTimeout", typeof(int)).DefaultValue = 1;
                Columns.Add("DisconnectTimeout", typeof(int)).DefaultValue = 1;
                Columns.Add("ReceiveTimeout", typeof(int)).DefaultValue = 1;
                Columns.Add("RetryCount", typeof(int)).DefaultValue = 1;
                Columns.Add("PollingInterval", typeof(int)).DefaultValue = 1;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { iD };
            }

            public DataColumn NameColumn => Columns["Name"];
            public DataColumn ConnectTimeoutColumn => Columns["ConnectTimeout"];
            public DataColumn DisconnectTimeoutColumn => Columns["DisconnectTimeout"];
            public DataColumn ReceiveTimeoutColumn => Columns["ReceiveTimeout"];
            public DataColumn RetryCountColumn => Columns["RetryCount"];
            public DataColumn PollingIntervalColumn => Columns["PollingInterval"];
            public CMSConnectionRow NewCMSConnectionRow() => (CMSConnectionRow)NewRow();
            public void AddCMSConnectionRow(CMSConnectionRow row) => Rows.Add(row);
            public CMSConnectionRow FindByID(int ID) => (CMSConnectionRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CMSConnectionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CMSConnectionRow(builder);
            protected override Type GetRowType() => typeof(CMSConnectionRow);
        }

        public partial class CMSConnectionRow : TypedRowBase
        {
            internal CMSConnectionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int ConnectTimeout { get => GetValue<int>("ConnectTimeout"); set => SetValue("ConnectTimeout", value); }
            public int DisconnectTimeout { get => GetValue<int>("DisconnectTimeout"); set => SetValue("DisconnectTimeout", value); }
            public int ReceiveTimeout { get => GetValue<int>("ReceiveTimeout"); set => SetValue("ReceiveTimeout", value); }
            public int RetryCount { get => GetValue<int>("RetryCount"); set => SetValue("RetryCount", value); }
            public int PollingInterval { get => GetValue<int>("PollingInterval"); set => SetValue("PollingInterval", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class CallLoggingDataTable : TypedTableBase<CallLoggingRow>
        {
            public CallLoggingDataTable()
            {
                TableName = "CallLogging";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("CDRProtocolVersion", typeof(int)).DefaultValue = 0;
                Columns.Add("PrimaryCDSAddressID", typeof(int));
                Columns.Add("SecondaryCDSAddressID", typeof(int));
                Columns.Add("LogRingEvents", typeof(bool)).DefaultValue = false;
                PrimaryKey = new[] { iD };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn CDRProtocolVersionColumn => Columns["CDRProtocolVersion"];
            public DataColumn PrimaryCDSAddressIDColumn => Columns["PrimaryCDSAddressID"];
            public DataColumn SecondaryCDSAddressIDColumn => Columns["SecondaryCDSAddressID"];
            public DataColumn LogRingEventsColumn => Columns["LogRingEvents"];
            public CallLoggingRow NewCallLoggingRow() => (CallLoggingRow)NewRow();
            public void AddCallLoggingRow(CallLoggingRow row) => Rows.Add(row);
            public CallLoggingRow FindByID(int ID) => (CallLoggingRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CallLoggingDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CallLoggingRow(builder);
            protected override Type GetRowType() => typeof(CallLoggingRow);
        }

        public partial class CallLoggingRow : TypedRowBase
        {
            internal CallLoggingRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int CDRProtocolVersion { get => GetValue<int>("CDRProtocolVersion"); set => SetValue("CDRProtocolVersion", value); }
            public int PrimaryCDSAddressID { get => GetValue<int>("PrimaryCDSAddressID"); set => SetValue("PrimaryCDSAddressID", value); }
            public int SecondaryCDSAddressID { get => GetValue<int>("SecondaryCDSAddressID"); set => SetValue("SecondaryCDSAddressID", value); }
            public bool LogRingEvents { get => GetValue<bool>("LogRingEvents"); set => SetValue("LogRingEvents", value); }
            public bool IsPrimaryCDSAddressIDNull() => IsNull("PrimaryCDSAddressID");
            public void SetPrimaryCDSAddressIDNull() => SetValue("PrimaryCDSAddressID", null);
            public bool IsSecondaryCDSAddressIDNull() => IsNull("SecondaryCDSAddressID");
            public void SetSecondaryCDSAddressIDNull() => SetValue("SecondaryCDSAddressID", null);
        }

        public partial class CustomID712AudioDataTable : TypedTableBase<CustomID712AudioRow>
        {
            public CustomID712AudioDataTable()
            {
                TableName = "CustomID712Audio";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("SpeakerDigitalBoost", typeof(short)).DefaultValue = (short)0;
                Columns.Add("GooseneckMicDigitalBoost", typeof(short)).DefaultValue = (short)0;
                PrimaryKey = new[] { iD };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn SpeakerDigitalBoostColumn => Columns["SpeakerDigitalBoost"];
            public DataColumn GooseneckMicDigitalBoostColumn => Columns["GooseneckMicDigitalBoost"];
            public CustomID712AudioRow FindByID(int ID) => (CustomID712AudioRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CustomID712AudioDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CustomID712AudioRow(builder);
            protected override Type GetRowType() => typeof(CustomID712AudioRow);
        }

        public partial class CustomID712AudioRow : TypedRowBase
        {
            internal CustomID712AudioRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public short SpeakerDigitalBoost { get => GetValue<short>("SpeakerDigitalBoost"); set => SetValue("SpeakerDigitalBoost", value); }
            public short GooseneckMicDigitalBoost { get => GetValue<short>("GooseneckMicDigitalBoost"); set => SetValue("GooseneckMicDigitalBoost", value); }
        }

        public partial class CustomTurretAudioDataTable : TypedTableBase<CustomTurretAudioRow>
        {
            public CustomTurretAudioDataTable()
            {
                TableName = "CustomTurretAudio";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("SpeakerDigitalBoost", typeof(int)).DefaultValue = 0;
                Columns.Add("GooseneckMicAttenuationNormal", typeof(int)).DefaultValue = 0;
                Columns.Add("GooseneckMicAttenuationHigh", typeof(int)).DefaultValue = 0;
                Columns.Add("MicrophoneSensitivity", typeof(short)).DefaultValue = (short)0;
                PrimaryKey = new[] { iD };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn SpeakerDigitalBoostColumn => Columns["SpeakerDigitalBoost"];
            public DataColumn GooseneckMicAttenuationNormalColumn => Columns["GooseneckMicAttenuationNormal"];
            public DataColumn GooseneckMicAttenuationHighColumn => Columns["GooseneckMicAttenuationHigh"];
            public DataColumn MicrophoneSensitivityColumn => Columns["MicrophoneSensitivity"];
            public CustomTurretAudioRow FindByID(int ID) => (CustomTurretAudioRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CustomTurretAudioDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CustomTurretAudioRow(builder);
            protected override Type GetRowType() => typeof(CustomTurretAudioRow);
        }

        public partial class CustomTurretAudioRow : TypedRowBase
        {
            internal CustomTurretAudioRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int SpeakerDigitalBoost { get => GetValue<int>("SpeakerDigitalBoost"); set => SetValue("SpeakerDigitalBoost", value); }
            public int GooseneckMicAttenuationNormal { get => GetValue<int>("GooseneckMicAttenuationNormal"); set => SetValue("GooseneckMicAttenuationNormal", value); }
            public int GooseneckMicAttenuationHigh { get => GetValue<int>("GooseneckMicAttenuationHigh"); set => SetValue("GooseneckMicAttenuationHigh", value); }
            public short MicrophoneSensitivity { get => GetValue<short>("MicrophoneSensitivity"); set => SetValue("MicrophoneSensitivity", value); }
        }

        public partial class E1_TrunkDataTable : TypedTableBase<E1_TrunkRow>
        {
            public E1_TrunkDataTable()
            {
                TableName = "E1_Trunk";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("NetworkMasteringMode", typeof(int)).DefaultValue = 0;
                Columns.Add("NetworkMasteringClock", typeof(int)).DefaultValue = 0;
                Columns.Add("Framing", typeof(int)).DefaultValue = 0;
                Columns.Add("Codec", typeof(int)).DefaultValue = 0;
                Columns.Add("CAS_Alarm", typeof(bool)).DefaultValue = false;
                Columns.Add("RingIndicationTone", typeof(bool)).DefaultValue = false;
                Columns.Add("RingIndicationVolume", typeof(int)).DefaultValue = 0;
                Columns.Add("MRD_MinTxRingDuration", typeof(int)).DefaultValue = 0;
                Columns.Add("MRD_MinRxRingDuration", typeof(int)).DefaultValue = 0;
                Columns.Add("FarEndAnswerSupervisionSupported", typeof(bool)).DefaultValue = false;
                Columns.Add("LineIdleCode", typeof(int)).DefaultValue = 1;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("HootTxIdleCasPattern", typeof(bool)).DefaultValue = false;
                PrimaryKey = new[] { iD };
            }

            public DataColumn NameColumn => Columns["Name"];
            public DataColumn NetworkMasteringModeColumn => Columns["NetworkMasteringMode"];
            public DataColumn NetworkMasteringClockColumn => Columns["NetworkMasteringClock"];
            public DataColumn FramingColumn => Columns["Framing"];
            public DataColumn CodecColumn => Columns["Codec"];
            public DataColumn CAS_AlarmColumn => Columns["CAS_Alarm"];
            public DataColumn RingIndicationToneColumn => Columns["RingIndicationTone"];
            public DataColumn RingIndicationVolumeColumn => Columns["RingIndicationVolume"];
            public DataColumn MRD_MinTxRingDurationColumn => Columns["MRD_MinTxRingDuration"];
            public DataColumn MRD_MinRxRingDurationColumn => Columns["MRD_MinRxRingDuration"];
            public DataColumn FarEndAnswerSupervisionSupportedColumn => Columns["FarEndAnswerSupervisionSupported"];
            public DataColumn LineIdleCodeColumn => Columns["LineIdleCode"];
            public DataColumn HootTxIdleCasPatternColumn => Columns["HootTxIdleCasPattern"];
            public E1_TrunkRow NewE1_TrunkRow() => (E1_TrunkRow)NewRow();
            public void AddE1_TrunkRow(E1_TrunkRow row) => Rows.Add(row);
            public E1_TrunkRow FindByID(int ID) => (E1_TrunkRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new E1_TrunkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new E1_TrunkRow(builder);
            protected override Type GetRowType() => typeof(E1_TrunkRow);
        }

        public partial class E1_TrunkRow : TypedRowBase
        {
            internal E1_TrunkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int NetworkMasteringMode { get => GetValue<int>("NetworkMasteringMode"); set => SetValue("NetworkMasteringMode", value); }
            public int NetworkMasteringClock { get => GetValue<int>("NetworkMasteringClock"); set => SetValue("NetworkMasteringClock", value); }
            public int Framing { get => GetValue<int>("Framing"); set => SetValue("Framing", value); }
            public int Codec { get => GetValue<int>("Codec"); set => SetValue("Codec", value); }
            public bool CAS_Alarm { get => GetValue<bool>("CAS_Alarm"); set => SetValue("CAS_Alarm", value); }
            public bool RingIndicationTone { get => GetValue<bool>("RingIndicationTone"); set => SetValue("RingIndicationTone", value); }
            public int RingIndicationVolume { get => GetValue<int>("RingIndicationVolume"); set => SetValue("RingIndicationVolume", value); }
            public int MRD_MinTxRingDuration { get => GetValue<int>("MRD_MinTxRingDuration"); set => SetValue("MRD_MinTxRingDuration", value); }
            public int MRD_MinRxRingDuration { get => GetValue<int>("MRD_MinRxRingDuration"); set => SetValue("MRD_MinRxRingDuration", value); }
            public bool FarEndAnswerSupervisionSupported { get => GetValue<bool>("FarEndAnswerSupervisionSupported"); set => SetValue("FarEndAnswerSupervisionSupported", value); }
            public int LineIdleCode { get => GetValue<int>("LineIdleCode"); set => SetValue("LineIdleCode", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool HootTxIdleCasPattern { get => GetValue<bool>("HootTxIdleCasPattern"); set => SetValue("HootTxIdleCasPattern", value); }
        }

        public partial class EthernetPortDataTable : TypedTableBase<EthernetPortRow>
        {
            public EthernetPortDataTable()
            {
                TableName = "EthernetPort";
                DataColumn ethernetID = Columns.Add("EthernetID", typeof(int));
                DataColumn portNumber = Columns.Add("PortNumber", typeof(int));
                Columns.Add("Mode", typeof(int));
                Columns.Add("AutoNegotiate", typeof(bool));
                Columns.Add("Speed", typeof(int));
                Columns.Add("DuplexMode", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { ethernetID, portNumber };
            }

            public EthernetPortRow NewEthernetPortRow() => (EthernetPortRow)NewRow();
            public void AddEthernetPortRow(EthernetPortRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new EthernetPortDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EthernetPortRow(builder);
            protected override Type GetRowType() => typeof(EthernetPortRow);
        }

        public partial class EthernetPortRow : TypedRowBase
        {
            internal EthernetPortRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int EthernetID { get => GetValue<int>("EthernetID"); set => SetValue("EthernetID", value); }
            public int PortNumber { get => GetValue<int>("PortNumber"); set => SetValue("PortNumber", value); }
            public int Mode { get => GetValue<int>("Mode"); set => SetValue("Mode", value); }
            public bool AutoNegotiate { get => GetValue<bool>("AutoNegotiate"); set => SetValue("AutoNegotiate", value); }
            public int Speed { get => GetValue<int>("Speed"); set => SetValue("Speed", value); }
            public int DuplexMode { get => GetValue<int>("DuplexMode"); set => SetValue("DuplexMode", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class EthernetDataTable : TypedTableBase<EthernetRow>
        {
            public EthernetDataTable()
            {
                TableName = "Ethernet";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("Type", typeof(int));
                Columns.Add("MTU", typeof(int));
                Columns.Add("SpanningTreeEnabled", typeof(bool)).DefaultValue = false;
                Columns.Add("EnableIPv6", typeof(bool)).DefaultValue = false;
                PrimaryKey = new[] { iD };
            }

            public DataColumn NameColumn => Columns["Name"];
            public DataColumn MTUColumn => Columns["MTU"];
            public DataColumn SpanningTreeEnabledColumn => Columns["SpanningTreeEnabled"];
            public DataColumn EnableIPv6Column => Columns["EnableIPv6"];
            public EthernetRow NewEthernetRow() => (EthernetRow)NewRow();
            public void AddEthernetRow(EthernetRow row) => Rows.Add(row);
            public EthernetRow FindByID(int ID) => (EthernetRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new EthernetDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EthernetRow(builder);
            protected override Type GetRowType() => typeof(EthernetRow);
        }

        public partial class EthernetRow : TypedRowBase
        {
            internal EthernetRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public int MTU { get => GetValue<int>("MTU"); set => SetValue("MTU", value); }
            public bool SpanningTreeEnabled { get => GetValue<bool>("SpanningTreeEnabled"); set => SetValue("SpanningTreeEnabled", value); }
            public bool EnableIPv6 { get => GetValue<bool>("EnableIPv6"); set => SetValue("EnableIPv6", value); }
        }

        public partial class MediaRTPGatewayDataTable : TypedTableBase<MediaRTPGatewayRow>
        {
            public MediaRTPGatewayDataTable()
            {
                TableName = "MediaRTPGateway";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("TTL", typeof(byte));
                Columns.Add("RTPDSCPValue", typeof(byte));
                Columns.Add("RTCPDSCPValue", typeof(byte));
                Columns.Add("TransmitAudioCodec", typeof(int));
                Columns.Add("PacketSize", typeof(int));
                Columns.Add("JitterBufferSize", typeof(int));
                Columns.Add("KeepAlive", typeof(int));
                Columns.Add("VAD", typeof(bool));
                Columns.Add("ReceiveWANSquelch", typeof(bool));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("iG330TransmitAudioCodec", typeof(int));
                Columns.Add("iG330PacketSize", typeof(int));
                Columns.Add("WANRecoveryPeriod", typeof(int));
                PrimaryKey = new[] { iD };
            }

            public DataColumn NameColumn => Columns["Name"];
            public DataColumn TTLColumn => Columns["TTL"];
            public DataColumn RTPDSCPValueColumn => Columns["RTPDSCPValue"];
            public DataColumn RTCPDSCPValueColumn => Columns["RTCPDSCPValue"];
            public DataColumn TransmitAudioCodecColumn => Columns["TransmitAudioCodec"];
            public DataColumn PacketSizeColumn => Columns["PacketSize"];
            public DataColumn JitterBufferSizeColumn => Columns["JitterBufferSize"];
            public DataColumn KeepAliveColumn => Columns["KeepAlive"];
            public DataColumn VADColumn => Columns["VAD"];
            public DataColumn ReceiveWANSquelchColumn => Columns["ReceiveWANSquelch"];
            public DataColumn iG330TransmitAudioCodecColumn => Columns["iG330TransmitAudioCodec"];
            public DataColumn iG330PacketSizeColumn => Columns["iG330PacketSize"];
            public DataColumn WANRecoveryPeriodColumn => Columns["WANRecoveryPeriod"];
            public MediaRTPGatewayRow NewMediaRTPGatewayRow() => (MediaRTPGatewayRow)NewRow();
            public void AddMediaRTPGatewayRow(MediaRTPGatewayRow row) => Rows.Add(row);
            public MediaRTPGatewayRow FindByID(int ID) => (MediaRTPGatewayRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new MediaRTPGatewayDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MediaRTPGatewayRow(builder);
            protected override Type GetRowType() => typeof(MediaRTPGatewayRow);
        }

        public partial class MediaRTPGatewayRow : TypedRowBase
        {
            internal MediaRTPGatewayRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte TTL { get => GetValue<byte>("TTL"); set => SetValue("TTL", value); }
            public byte RTPDSCPValue { get => GetValue<byte>("RTPDSCPValue"); set => SetValue("RTPDSCPValue", value); }
            public byte RTCPDSCPValue { get => GetValue<byte>("RTCPDSCPValue"); set => SetValue("RTCPDSCPValue", value); }
            public int TransmitAudioCodec { get => GetValue<int>("TransmitAudioCodec"); set => SetValue("TransmitAudioCodec", value); }
            public int PacketSize { get => GetValue<int>("PacketSize"); set => SetValue("PacketSize", value); }
            public int JitterBufferSize { get => GetValue<int>("JitterBufferSize"); set => SetValue("JitterBufferSize", value); }
            public int KeepAlive { get => GetValue<int>("KeepAlive"); set => SetValue("KeepAlive", value); }
            public bool VAD { get => GetValue<bool>("VAD"); set => SetValue("VAD", value); }
            public bool ReceiveWANSquelch { get => GetValue<bool>("ReceiveWANSquelch"); set => SetValue("ReceiveWANSquelch", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int iG330TransmitAudioCodec { get => GetValue<int>("iG330TransmitAudioCodec"); set => SetValue("iG330TransmitAudioCodec", value); }
            public int iG330PacketSize { get => GetValue<int>("iG330PacketSize"); set => SetValue("iG330PacketSize", value); }
            public int WANRecoveryPeriod { get => GetValue<int>("WANRecoveryPeriod"); set => SetValue("WANRecoveryPeriod", value); }
        }

        public partial class MediaRTPSIPDataTable : TypedTableBase<MediaRTPSIPRow>
        {
            public MediaRTPSIPDataTable()
            {
                TableName = "MediaRTPSIP";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("TTL", typeof(byte)).DefaultValue = (byte)1;
                Columns.Add("RTPDSCPValue", typeof(byte)).DefaultValue = (byte)46;
                Columns.Add("RTCPDSCPValue", typeof(byte)).DefaultValue = (byte)46;
                Columns.Add("VAD", typeof(bool)).DefaultValue = false;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("PreferredIntercomCodec", typeof(int)).DefaultValue = 0;
                Columns.Add("PreferredCodec", typeof(int)).DefaultValue = 0;
                Columns.Add("PreferredAriaCodec", typeof(int)).DefaultValue = 1;
                Columns.Add("UdpSipSignallingEnabled", typeof(bool)).DefaultValue = true;
                Columns.Add("SIPDSCPValue", typeof(byte)).DefaultValue = (byte)24;
                Columns.Add("AyreVad", typeof(bool)).DefaultValue = false;
                Columns.Add("AyreCodec", typeof(int)).DefaultValue = 0;
                PrimaryKey = new[] { iD };
            }

            public DataColumn NameColumn => Columns["Name"];
            public DataColumn TTLColumn => Columns["TTL"];
            public DataColumn RTPDSCPValueColumn => Columns["RTPDSCPValue"];
            public DataColumn RTCPDSCPValueColumn => Columns["RTCPDSCPValue"];
            public DataColumn VADColumn => Columns["VAD"];
            public DataColumn PreferredIntercomCodecColumn => Columns["PreferredIntercomCodec"];
            public DataColumn PreferredCodecColumn => Columns["PreferredCodec"];
            public DataColumn PreferredAriaCodecColumn => Columns["PreferredAriaCodec"];
            public DataColumn UdpSipSignallingEnabledColumn => Columns["UdpSipSignallingEnabled"];
            public DataColumn SIPDSCPValueColumn => Columns["SIPDSCPValue"];
            public DataColumn AyreVadColumn => Columns["AyreVad"];
            public DataColumn AyreCodecColumn => Columns["AyreCodec"];
            public MediaRTPSIPRow NewMediaRTPSIPRow() => (MediaRTPSIPRow)NewRow();
            public void AddMediaRTPSIPRow(MediaRTPSIPRow row) => Rows.Add(row);
            public MediaRTPSIPRow FindByID(int ID) => (MediaRTPSIPRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new MediaRTPSIPDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MediaRTPSIPRow(builder);
            protected override Type GetRowType() => typeof(MediaRTPSIPRow);
        }

        public partial class MediaRTPSIPRow : TypedRowBase
        {
            internal MediaRTPSIPRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte TTL { get => GetValue<byte>("TTL"); set => SetValue("TTL", value); }
            public byte RTPDSCPValue { get => GetValue<byte>("RTPDSCPValue"); set => SetValue("RTPDSCPValue", value); }
            public byte RTCPDSCPValue { get => GetValue<byte>("RTCPDSCPValue"); set => SetValue("RTCPDSCPValue", value); }
            public bool VAD { get => GetValue<bool>("VAD"); set => SetValue("VAD", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int PreferredIntercomCodec { get => GetValue<int>("PreferredIntercomCodec"); set => SetValue("PreferredIntercomCodec", value); }
            public int PreferredCodec { get => GetValue<int>("PreferredCodec"); set => SetValue("PreferredCodec", value); }
            public int PreferredAriaCodec { get => GetValue<int>("PreferredAriaCodec"); set => SetValue("PreferredAriaCodec", value); }
            public bool UdpSipSignallingEnabled { get => GetValue<bool>("UdpSipSignallingEnabled"); set => SetValue("UdpSipSignallingEnabled", value); }
            public byte SIPDSCPValue { get => GetValue<byte>("SIPDSCPValue"); set => SetValue("SIPDSCPValue", value); }
            public bool AyreVad { get => GetValue<bool>("AyreVad"); set => SetValue("AyreVad", value); }
            public int AyreCodec { get => GetValue<int>("AyreCodec"); set => SetValue("AyreCodec", value); }
        }

        public partial class MediaSbRTPDataTable : TypedTableBase<MediaSbRTPRow>
        {
            public MediaSbRTPDataTable()
            {
                TableName = "MediaSbRTP";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("RTPPayloadCode", typeof(int));
                Columns.Add("SbRTPDSCPValue", typeof(byte));
                Columns.Add("SbRTCPDSCPValue", typeof(byte));
                Columns.Add("TTL", typeof(byte));
                Columns.Add("LostPacketTolerance", typeof(int));
                Columns.Add("SampleSlipTolerance", typeof(int));
                Columns.Add("VAD", typeof(bool));
                Columns.Add("TurretBandwidth", typeof(int));
                Columns.Add("Version", typeof(int));
                Columns.Add("PacketSize", typeof(int)).DefaultValue = 1;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("SbRTPInactivityTimeout", typeof(int)).DefaultValue = 500;
                Columns.Add("RTCPKeepAlive", typeof(bool));
                PrimaryKey = new[] { iD };
            }

            public DataColumn RTPPayloadCodeColumn => Columns["RTPPayloadCode"];
            public DataColumn SbRTPDSCPValueColumn => Columns["SbRTPDSCPValue"];
            public DataColumn SbRTCPDSCPValueColumn => Columns["SbRTCPDSCPValue"];
            public DataColumn TTLColumn => Columns["TTL"];
            public DataColumn LostPacketToleranceColumn => Columns["LostPacketTolerance"];
            public DataColumn SampleSlipToleranceColumn => Columns["SampleSlipTolerance"];
            public DataColumn VADColumn => Columns["VAD"];
            public DataColumn TurretBandwidthColumn => Columns["TurretBandwidth"];
            public DataColumn VersionColumn => Columns["Version"];
            public DataColumn PacketSizeColumn => Columns["PacketSize"];
            public DataColumn SbRTPInactivityTimeoutColumn => Columns["SbRTPInactivityTimeout"];
            public DataColumn RTCPKeepAliveColumn => Columns["RTCPKeepAlive"];
            public MediaSbRTPRow NewMediaSbRTPRow() => (MediaSbRTPRow)NewRow();
            public void AddMediaSbRTPRow(MediaSbRTPRow row) => Rows.Add(row);
            public MediaSbRTPRow FindByID(int ID) => (MediaSbRTPRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new MediaSbRTPDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MediaSbRTPRow(builder);
            protected override Type GetRowType() => typeof(MediaSbRTPRow);
        }

        public partial class MediaSbRTPRow : TypedRowBase
        {
            internal MediaSbRTPRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int RTPPayloadCode { get => GetValue<int>("RTPPayloadCode"); set => SetValue("RTPPayloadCode", value); }
            public byte SbRTPDSCPValue { get => GetValue<byte>("SbRTPDSCPValue"); set => SetValue("SbRTPDSCPValue", value); }
            public byte SbRTCPDSCPValue { get => GetValue<byte>("SbRTCPDSCPValue"); set => SetValue("SbRTCPDSCPValue", value); }
            public byte TTL { get => GetValue<byte>("TTL"); set => SetValue("TTL", value); }
            public int LostPacketTolerance { get => GetValue<int>("LostPacketTolerance"); set => SetValue("LostPacketTolerance", value); }
            public int SampleSlipTolerance { get => GetValue<int>("SampleSlipTolerance"); set => SetValue("SampleSlipTolerance", value); }
            public bool VAD { get => GetValue<bool>("VAD"); set => SetValue("VAD", value); }
            public int TurretBandwidth { get => GetValue<int>("TurretBandwidth"); set => SetValue("TurretBandwidth", value); }
            public int Version { get => GetValue<int>("Version"); set => SetValue("Version", value); }
            public int PacketSize { get => GetValue<int>("PacketSize"); set => SetValue("PacketSize", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int SbRTPInactivityTimeout { get => GetValue<int>("SbRTPInactivityTimeout"); set => SetValue("SbRTPInactivityTimeout", value); }
            public bool RTCPKeepAlive { get => GetValue<bool>("RTCPKeepAlive"); set => SetValue("RTCPKeepAlive", value); }
        }

        public partial class RecordingDataTable : TypedTableBase<RecordingRow>
        {
            public RecordingDataTable()
            {
                TableName = "Recording";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                Columns.Add("PrimaryVoiceRecorderAddressID", typeof(int));
                Columns.Add("SecondaryVoiceRecorderAddressID", typeof(int));
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("Type", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("LocalRecordingWarningToneVolume", typeof(int)).DefaultValue = 1;
                Columns.Add("RemoteRecordingWarningToneVolume", typeof(int)).DefaultValue = 1;
                Columns.Add("PrimaryStartingPort", typeof(int)).DefaultValue = 1024;
                Columns.Add("SecondaryStartingPort", typeof(int)).DefaultValue = 1024;
                Columns.Add("Codec", typeof(int)).DefaultValue = 1;
                Columns.Add("IntercomCodec", typeof(int)).DefaultValue = 1;
                Columns.Add("PacketSize", typeof(int)).DefaultValue = 0;
                Columns.Add("RTCP", typeof(bool)).DefaultValue = false;
                Columns.Add("VAD", typeof(bool)).DefaultValue = false;
                PrimaryKey = new[] { iD };
            }

            public DataColumn PrimaryVoiceRecorderAddressIDColumn => Columns["PrimaryVoiceRecorderAddressID"];
            public DataColumn SecondaryVoiceRecorderAddressIDColumn => Columns["SecondaryVoiceRecorderAddressID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn LocalRecordingWarningToneVolumeColumn => Columns["LocalRecordingWarningToneVolume"];
            public DataColumn RemoteRecordingWarningToneVolumeColumn => Columns["RemoteRecordingWarningToneVolume"];
            public DataColumn PrimaryStartingPortColumn => Columns["PrimaryStartingPort"];
            public DataColumn SecondaryStartingPortColumn => Columns["SecondaryStartingPort"];
            public DataColumn CodecColumn => Columns["Codec"];
            public DataColumn IntercomCodecColumn => Columns["IntercomCodec"];
            public DataColumn PacketSizeColumn => Columns["PacketSize"];
            public DataColumn RTCPColumn => Columns["RTCP"];
            public DataColumn VADColumn => Columns["VAD"];
            public RecordingRow NewRecordingRow() => (RecordingRow)NewRow();
            public void AddRecordingRow(RecordingRow row) => Rows.Add(row);
            public RecordingRow FindByID(int ID) => (RecordingRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new RecordingDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RecordingRow(builder);
            protected override Type GetRowType() => typeof(RecordingRow);
        }

        public partial class RecordingRow : TypedRowBase
        {
            internal RecordingRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int PrimaryVoiceRecorderAddressID { get => GetValue<int>("PrimaryVoiceRecorderAddressID"); set => SetValue("PrimaryVoiceRecorderAddressID", value); }
            public int SecondaryVoiceRecorderAddressID { get => GetValue<int>("SecondaryVoiceRecorderAddressID"); set => SetValue("SecondaryVoiceRecorderAddressID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int LocalRecordingWarningToneVolume { get => GetValue<int>("LocalRecordingWarningToneVolume"); set => SetValue("LocalRecordingWarningToneVolume", value); }
            public int RemoteRecordingWarningToneVolume { get => GetValue<int>("RemoteRecordingWarningToneVolume"); set => SetValue("RemoteRecordingWarningToneVolume", value); }
            public int PrimaryStartingPort { get => GetValue<int>("PrimaryStartingPort"); set => SetValue("PrimaryStartingPort", value); }
            public int SecondaryStartingPort { get => GetValue<int>("SecondaryStartingPort"); set => SetValue("SecondaryStartingPort", value); }
            public int Codec { get => GetValue<int>("Codec"); set => SetValue("Codec", value); }
            public int IntercomCodec { get => GetValue<int>("IntercomCodec"); set => SetValue("IntercomCodec", value); }
            public int PacketSize { get => GetValue<int>("PacketSize"); set => SetValue("PacketSize", value); }
            public bool RTCP { get => GetValue<bool>("RTCP"); set => SetValue("RTCP", value); }
            public bool VAD { get => GetValue<bool>("VAD"); set => SetValue("VAD", value); }
            public bool IsPrimaryVoiceRecorderAddressIDNull() => IsNull("PrimaryVoiceRecorderAddressID");
            public void SetPrimaryVoiceRecorderAddressIDNull() => SetValue("PrimaryVoiceRecorderAddressID", null);
            public bool IsSecondaryVoiceRecorderAddressIDNull() => IsNull("SecondaryVoiceRecorderAddressID");
            public void SetSecondaryVoiceRecorderAddressIDNull() => SetValue("SecondaryVoiceRecorderAddressID", null);
        }

        public partial class SNMPAddressLinksDataTable : TypedTableBase<SNMPAddressLinksRow>
        {
            public SNMPAddressLinksDataTable()
            {
                TableName = "SNMPAddressLinks";
                DataColumn sNMPId = Columns.Add("SNMPId", typeof(int));
                DataColumn linkNumber = Columns.Add("LinkNumber", typeof(int));
                Columns.Add("SNMPManagerAddressId", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { sNMPId, linkNumber };
            }

            public DataColumn SNMPIdColumn => Columns["SNMPId"];
            public DataColumn LinkNumberColumn => Columns["LinkNumber"];
            public SNMPAddressLinksRow NewSNMPAddressLinksRow() => (SNMPAddressLinksRow)NewRow();
            public void AddSNMPAddressLinksRow(SNMPAddressLinksRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new SNMPAddressLinksDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SNMPAddressLinksRow(builder);
            protected override Type GetRowType() => typeof(SNMPAddressLinksRow);
        }

        public partial class SNMPAddressLinksRow : TypedRowBase
        {
            internal SNMPAddressLinksRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int SNMPId { get => GetValue<int>("SNMPId"); set => SetValue("SNMPId", value); }
            public int LinkNumber { get => GetValue<int>("LinkNumber"); set => SetValue("LinkNumber", value); }
            public int SNMPManagerAddressId { get => GetValue<int>("SNMPManagerAddressId"); set => SetValue("SNMPManagerAddressId", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsSNMPManagerAddressIdNull() => IsNull("SNMPManagerAddressId");
            public void SetSNMPManagerAddressIdNull() => SetValue("SNMPManagerAddressId", null);
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class SnmpDataTable : TypedTableBase<SnmpRow>
        {
            public SnmpDataTable()
            {
                TableName = "Snmp";
                DataColumn iD = Columns.Add("Id", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("PolicyType", typeof(int));
                Columns.Add("Version", typeof(int)).DefaultValue = 3;
                DataColumn contact = Columns.Add("Contact", typeof(string));
                contact.MaxLength = 255;
                DataColumn authenticationName = Columns.Add("AuthenticationName", typeof(string));
                authenticationName.MaxLength = 255;
                Columns.Add("AuthenticationScheme", typeof(int)).DefaultValue = 0;
                Columns.Add("EncryptionScheme", typeof(int)).DefaultValue = 0;
                Columns.Add("AuthenticationPassword", typeof(byte[]));
                Columns.Add("EncryptionPassword", typeof(byte[]));
                Columns.Add("EncryptionSecurityStamp", typeof(byte[]));
                PrimaryKey = new[] { iD };
            }

            public DataColumn IdColumn => Columns["Id"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn PolicyTypeColumn => Columns["PolicyType"];
            public DataColumn VersionColumn => Columns["Version"];
            public DataColumn ContactColumn => Columns["Contact"];
            public DataColumn AuthenticationNameColumn => Columns["AuthenticationName"];
            public DataColumn AuthenticationSchemeColumn => Columns["AuthenticationScheme"];
            public DataColumn EncryptionSchemeColumn => Columns["EncryptionScheme"];
            public DataColumn AuthenticationPasswordColumn => Columns["AuthenticationPassword"];
            public DataColumn EncryptionPasswordColumn => Columns["EncryptionPassword"];
            public SnmpRow NewSnmpRow() => (SnmpRow)NewRow();
            public void AddSnmpRow(SnmpRow row) => Rows.Add(row);
            public SnmpRow FindById(int Id) => (SnmpRow)Rows.Find(Id);
            protected override DataTable CreateInstance() => new SnmpDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SnmpRow(builder);
            protected override Type GetRowType() => typeof(SnmpRow);
        }

        public partial class SnmpRow : TypedRowBase
        {
            internal SnmpRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id { get => GetValue<int>("Id"); set => SetValue("Id", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int PolicyType { get => GetValue<int>("PolicyType"); set => SetValue("PolicyType", value); }
            public int Version { get => GetValue<int>("Version"); set => SetValue("Version", value); }
            public string Contact { get => GetValue<string>("Contact"); set => SetValue("Contact", value); }
            public string AuthenticationName { get => GetValue<string>("AuthenticationName"); set => SetValue("AuthenticationName", value); }
            public int AuthenticationScheme { get => GetValue<int>("AuthenticationScheme"); set => SetValue("AuthenticationScheme", value); }
            public int EncryptionScheme { get => GetValue<int>("EncryptionScheme"); set => SetValue("EncryptionScheme", value); }
            public byte[] AuthenticationPassword { get => GetValue<byte[]>("AuthenticationPassword"); set => SetValue("AuthenticationPassword", value); }
            public byte[] EncryptionPassword { get => GetValue<byte[]>("EncryptionPassword"); set => SetValue("EncryptionPassword", value); }
            public byte[] EncryptionSecurityStamp { get => GetValue<byte[]>("EncryptionSecurityStamp"); set => SetValue("EncryptionSecurityStamp", value); }
            public bool IsAuthenticationNameNull() => IsNull("AuthenticationName");
            public void SetAuthenticationNameNull() => SetValue("AuthenticationName", null);
            public bool IsAuthenticationPasswordNull() => IsNull("AuthenticationPassword");
            public void SetAuthenticationPasswordNull() => SetValue("AuthenticationPassword", null);
            public bool IsEncryptionPasswordNull() => IsNull("EncryptionPassword");
            public void SetEncryptionPasswordNull() => SetValue("EncryptionPassword", null);
            public bool IsEncryptionSecurityStampNull() => IsNull("EncryptionSecurityStamp");
        }

        public partial class T1_TrunkDataTable : TypedTableBase<T1_TrunkRow>
        {
            public T1_TrunkDataTable()
            {
                TableName = "T1_Trunk";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("NetworkMasteringMode", typeof(int)).DefaultValue = 0;
                Columns.Add("NetworkMasteringClock", typeof(int)).DefaultValue = 0;
                Columns.Add("Framing", typeof(int)).DefaultValue = 1;
                Columns.Add("Codec", typeof(int)).DefaultValue = 0;
                Columns.Add("BuildOut", typeof(int)).DefaultValue = 0;
                Columns.Add("RingIndicationTone", typeof(bool)).DefaultValue = false;
                Columns.Add("RingIndicationVolume", typeof(int)).DefaultValue = 0;
                Columns.Add("MRD_MinTxRingDuration", typeof(int)).DefaultValue = 0;
                Columns.Add("MRD_MinRxRingDuration", typeof(int)).DefaultValue = 0;
                Columns.Add("FarEndAnswerSupervisionSupported", typeof(bool)).DefaultValue = false;
                Columns.Add("LineIdleCode", typeof(int)).DefaultValue = 1;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("HootTxIdleCasPattern", typeof(bool)).DefaultValue = false;
                PrimaryKey = new[] { iD };
            }

            public DataColumn NameColumn => Columns["Name"];
            public DataColumn NetworkMasteringModeColumn => Columns["NetworkMasteringMode"];
            public DataColumn NetworkMasteringClockColumn => Columns["NetworkMasteringClock"];
            public DataColumn FramingColumn => Columns["Framing"];
            public DataColumn CodecColumn => Columns["Codec"];
            public DataColumn BuildOutColumn => Columns["BuildOut"];
            public DataColumn RingIndicationToneColumn => Columns["RingIndicationTone"];
            public DataColumn RingIndicationVolumeColumn => Columns["RingIndicationVolume"];
            public DataColumn MRD_MinTxRingDurationColumn => Columns["MRD_MinTxRingDuration"];
            public DataColumn MRD_MinRxRingDurationColumn => Columns["MRD_MinRxRingDuration"];
            public DataColumn FarEndAnswerSupervisionSupportedColumn => Columns["FarEndAnswerSupervisionSupported"];
            public DataColumn LineIdleCodeColumn => Columns["LineIdleCode"];
            public DataColumn HootTxIdleCasPatternColumn => Columns["HootTxIdleCasPattern"];
            public T1_TrunkRow NewT1_TrunkRow() => (T1_TrunkRow)NewRow();
            public void AddT1_TrunkRow(T1_TrunkRow row) => Rows.Add(row);
            public T1_TrunkRow FindByID(int ID) => (T1_TrunkRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new T1_TrunkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new T1_TrunkRow(builder);
            protected override Type GetRowType() => typeof(T1_TrunkRow);
        }

        public partial class T1_TrunkRow : TypedRowBase
        {
            internal T1_TrunkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int NetworkMasteringMode { get => GetValue<int>("NetworkMasteringMode"); set => SetValue("NetworkMasteringMode", value); }
            public int NetworkMasteringClock { get => GetValue<int>("NetworkMasteringClock"); set => SetValue("NetworkMasteringClock", value); }
            public int Framing { get => GetValue<int>("Framing"); set => SetValue("Framing", value); }
            public int Codec { get => GetValue<int>("Codec"); set => SetValue("Codec", value); }
            public int BuildOut { get => GetValue<int>("BuildOut"); set => SetValue("BuildOut", value); }
            public bool RingIndicationTone { get => GetValue<bool>("RingIndicationTone"); set => SetValue("RingIndicationTone", value); }
            public int RingIndicationVolume { get => GetValue<int>("RingIndicationVolume"); set => SetValue("RingIndicationVolume", value); }
            public int MRD_MinTxRingDuration { get => GetValue<int>("MRD_MinTxRingDuration"); set => SetValue("MRD_MinTxRingDuration", value); }
            public int MRD_MinRxRingDuration { get => GetValue<int>("MRD_MinRxRingDuration"); set => SetValue("MRD_MinRxRingDuration", value); }
            public bool FarEndAnswerSupervisionSupported { get => GetValue<bool>("FarEndAnswerSupervisionSupported"); set => SetValue("FarEndAnswerSupervisionSupported", value); }
            public int LineIdleCode { get => GetValue<int>("LineIdleCode"); set => SetValue("LineIdleCode", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool HootTxIdleCasPattern { get => GetValue<bool>("HootTxIdleCasPattern"); set => SetValue("HootTxIdleCasPattern", value); }
        }

        public partial class VLANDataTable : TypedTableBase<VLANRow>
        {
            public VLANDataTable()
            {
                TableName = "VLAN";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                Columns.Add("VLANID", typeof(int)).DefaultValue = 1;
                Columns.Add("VoicePriority", typeof(int)).DefaultValue = 0;
                Columns.Add("DataPriority", typeof(int)).DefaultValue = 0;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { iD };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn VLANIDColumn => Columns["VLANID"];
            public DataColumn VoicePriorityColumn => Columns["VoicePriority"];
            public DataColumn DataPriorityColumn => Columns["DataPriority"];
            public VLANRow NewVLANRow() => (VLANRow)NewRow();
            public void AddVLANRow(VLANRow row) => Rows.Add(row);
            public VLANRow FindByID(int ID) => (VLANRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new VLANDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VLANRow(builder);
            protected override Type GetRowType() => typeof(VLANRow);
        }

        public partial class VLANRow : TypedRowBase
        {
            internal VLANRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int VLANID { get => GetValue<int>("VLANID"); set => SetValue("VLANID", value); }
            public int VoicePriority { get => GetValue<int>("VoicePriority"); set => SetValue("VoicePriority", value); }
            public int DataPriority { get => GetValue<int>("DataPriority"); set => SetValue("DataPriority", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSetTableAdapters
{
    public partial class CAS_SignallingTableAdapter : TableAdapterBase<DevicePoliciesDataSet.CAS_SignallingDataTable>
    {
        protected override string TableName => "CAS_Signalling";

        public virtual int FillByID(DevicePoliciesDataSet.CAS_SignallingDataTable dataTable, int ID) => FillBy(dataTable, "CAS_SignallingSelectByID", "@ID", ID);
        public virtual int Fill(DevicePoliciesDataSet.CAS_SignallingDataTable dataTable) => FillBy(dataTable, "CAS_SignallingSelect");
        public virtual DevicePoliciesDataSet.CAS_SignallingDataTable GetCopy(int ID) => GetDataBy("CAS_SignallingCopy", "@ID", ID);
    }

    public partial class CMSConnectionTableAdapter : TableAdapterBase<DevicePoliciesDataSet.CMSConnectionDataTable>
    {
        protected override string TableName => "CMSConnection";

        public virtual int FillByID(DevicePoliciesDataSet.CMSConnectionDataTable dataTable, int ID) => FillBy(dataTable, "CMSConnectionSelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.CMSConnectionDataTable GetCopy(int ID) => GetDataBy("CMSConnectionCopy", "@ID", ID);
    }

    public partial class CallLoggingTableAdapter : TableAdapterBase<DevicePoliciesDataSet.CallLoggingDataTable>
    {
        protected override string TableName => "CallLogging";

        public virtual int FillByID(DevicePoliciesDataSet.CallLoggingDataTable dataTable, int ID) => FillBy(dataTable, "CallLoggingSelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.CallLoggingDataTable GetCopy(int ID) => GetDataBy("CallLoggingCopy", "@ID", ID);
    }

    public partial class CustomID712AudioTableAdapter : TableAdapterBase<DevicePoliciesDataSet.CustomID712AudioDataTable>
    {
        protected override string TableName => "CustomID712Audio";

        public virtual int FillByID(DevicePoliciesDataSet.CustomID712AudioDataTable dataTable, int ID) => FillBy(dataTable, "CustomID712AudioSelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.CustomID712AudioDataTable GetCopy(int ID) => GetDataBy("CustomID712AudioCopy", "@ID", ID);
    }

    public partial class CustomTurretAudioTableAdapter : TableAdapterBase<DevicePoliciesDataSet.CustomTurretAudioDataTable>
    {
        protected override string TableName => "CustomTurretAudio";

        public virtual int FillByID(DevicePoliciesDataSet.CustomTurretAudioDataTable dataTable, int ID) => FillBy(dataTable, "CustomTurretAudioSelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.CustomTurretAudioDataTable GetCopy(int ID) => GetDataBy("CustomTurretAudioCopy", "@ID", ID);
    }

    public partial class E1_TrunkTableAdapter : TableAdapterBase<DevicePoliciesDataSet.E1_TrunkDataTable>
    {
        protected override string TableName => "E1_Trunk";

        public virtual int FillByID(DevicePoliciesDataSet.E1_TrunkDataTable dataTable, int ID) => FillBy(dataTable, "E1_TrunkSelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.E1_TrunkDataTable GetCopy(int ID) => GetDataBy("E1_TrunkCopy", "@ID", ID);
    }

    public partial class EthernetPortTableAdapter : TableAdapterBase<DevicePoliciesDataSet.EthernetPortDataTable>
    {
        protected override string TableName => "EthernetPort";

        public virtual int FillByEthernetID(DevicePoliciesDataSet.EthernetPortDataTable dataTable, int EthernetID) => FillBy(dataTable, "EthernetPortSelectByEthernetID", "@EthernetID", EthernetID);
    }

    public partial class EthernetTableAdapter : TableAdapterBase<DevicePoliciesDataSet.EthernetDataTable>
    {
        protected override string TableName => "Ethernet";

        public virtual int FillByID(DevicePoliciesDataSet.EthernetDataTable dataTable, int ID) => FillBy(dataTable, "EthernetSelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.EthernetDataTable GetCopy(int ID) => GetDataBy("EthernetCopy", "@ID", ID);
    }

    public partial class MediaRTPGatewayTableAdapter : TableAdapterBase<DevicePoliciesDataSet.MediaRTPGatewayDataTable>
    {
        protected override string TableName => "MediaRTPGateway";

        public virtual int FillByID(DevicePoliciesDataSet.MediaRTPGatewayDataTable dataTable, int ID) => FillBy(dataTable, "MediaRTPGatewaySelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.MediaRTPGatewayDataTable GetCopy(int ID) => GetDataBy("MediaRTPGatewayCopy", "@ID", ID);
    }

    public partial class MediaRTPSIPTableAdapter : TableAdapterBase<DevicePoliciesDataSet.MediaRTPSIPDataTable>
    {
        protected override string TableName => "MediaRTPSIP";

        public virtual int FillByID(DevicePoliciesDataSet.MediaRTPSIPDataTable dataTable, int ID) => FillBy(dataTable, "MediaRTPSIPSelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.MediaRTPSIPDataTable GetCopy(int ID) => GetDataBy("MediaRTPSIPCopy", "@ID", ID);
    }

    public partial class MediaSbRTPTableAdapter : TableAdapterBase<DevicePoliciesDataSet.MediaSbRTPDataTable>
    {
        protected override string TableName => "MediaSbRTP";

        public virtual int FillByID(DevicePoliciesDataSet.MediaSbRTPDataTable dataTable, int ID) => FillBy(dataTable, "MediaSbRTPSelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.MediaSbRTPDataTable GetCopy(int ID) => GetDataBy("MediaSbRTPCopy", "@ID", ID);
    }

    public partial class RecordingTableAdapter : TableAdapterBase<DevicePoliciesDataSet.RecordingDataTable>
    {
        protected override string TableName => "Recording";

        public virtual int FillByID(DevicePoliciesDataSet.RecordingDataTable dataTable, int ID) => FillBy(dataTable, "RecordingSelectByID", "@ID", ID);
        public virtual int FillByVoiceRecorder(DevicePoliciesDataSet.RecordingDataTable dataTable, int VoiceRecorderID) => FillBy(dataTable, "RecordingSelectByVoiceRecorder", "@VoiceRecorderID", VoiceRecorderID);
        public virtual DevicePoliciesDataSet.RecordingDataTable GetCopy(int ID) => GetDataBy("RecordingCopy", "@ID", ID);
    }

    public partial class SNMPAddressLinksTableAdapter : TableAdapterBase<DevicePoliciesDataSet.SNMPAddressLinksDataTable>
    {
        protected override string TableName => "SNMPAddressLinks";

        public virtual int FillBySnmpId(DevicePoliciesDataSet.SNMPAddressLinksDataTable dataTable, int SnmpId) => FillBy(dataTable, "SNMPAddressLinksSelectBySnmpId", "@SnmpId", SnmpId);
        public virtual DevicePoliciesDataSet.SNMPAddressLinksDataTable GetBySnmpId(int SnmpId) => GetDataBy("SNMPAddressLinksSelectBySnmpId", "@SnmpId", SnmpId);
    }

    public partial class SnmpTableAdapter : TableAdapterBase<DevicePoliciesDataSet.SnmpDataTable>
    {
        protected override string TableName => "Snmp";

        public virtual int FillById(DevicePoliciesDataSet.SnmpDataTable dataTable, int Id) => FillBy(dataTable, "SnmpSelectById", "@Id", Id);
        public virtual DevicePoliciesDataSet.SnmpDataTable GetCopy(int ID) => GetDataBy("SnmpCopy", "@ID", ID);
    }

    public partial class T1_TrunkTableAdapter : TableAdapterBase<DevicePoliciesDataSet.T1_TrunkDataTable>
    {
        protected override string TableName => "T1_Trunk";

        public virtual int FillByID(DevicePoliciesDataSet.T1_TrunkDataTable dataTable, int ID) => FillBy(dataTable, "T1_TrunkSelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.T1_TrunkDataTable GetCopy(int ID) => GetDataBy("T1_TrunkCopy", "@ID", ID);
    }

    public partial class VLANTableAdapter : TableAdapterBase<DevicePoliciesDataSet.VLANDataTable>
    {
        protected override string TableName => "VLAN";

        public virtual int FillByID(DevicePoliciesDataSet.VLANDataTable dataTable, int ID) => FillBy(dataTable, "VLANSelectByID", "@ID", ID);
        public virtual DevicePoliciesDataSet.VLANDataTable GetCopy(int ID) => GetDataBy("VLANCopy", "@ID", ID);
    }
}
