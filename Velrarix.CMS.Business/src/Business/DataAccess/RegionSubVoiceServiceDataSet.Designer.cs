using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class RegionSubVoiceServiceDataSet : DataSet
    {
        public RegionSubVoiceServiceDataSet()
        {
            DataSetName = "RegionSubVoiceServiceDataSet";
            Tables.Add(new RegionSubVoiceServiceDataTable());
            Tables.Add(new LanMixerDetailsDataTable());
        }

        public RegionSubVoiceServiceDataTable RegionSubVoiceService => (RegionSubVoiceServiceDataTable)Tables["RegionSubVoiceService"];
        public LanMixerDetailsDataTable LanMixerDetails => (LanMixerDetailsDataTable)Tables["LanMixerDetails"];

        public partial class RegionSubVoiceServiceDataTable : TypedTableBase<RegionSubVoiceServiceRow>
        {
            public RegionSubVoiceServiceDataTable()
            {
                TableName = "RegionSubVoiceService";
                DataColumn subVoiceServiceID = Columns.Add("SubVoiceServiceID", typeof(int));
                DataColumn regionID = Columns.Add("RegionID", typeof(int));
                Columns.Add("Mnemonic", typeof(string)).MaxLength = 8;
                Columns.Add("ShortLabel", typeof(string)).MaxLength = 20;
                Columns.Add("LongLabel", typeof(string)).MaxLength = 40;
                Columns.Add("ReferenceLabel", typeof(string)).MaxLength = 50;
                Columns.Add("VoiceServiceID", typeof(int));
                Columns.Add("PortAddress", typeof(int)).DefaultValue = 1024;
                Columns.Add("TargetDelay", typeof(int)).DefaultValue = 2;
                Columns.Add("MutingMode", typeof(int)).DefaultValue = 0;
                Columns.Add("DeskstationRingbackTone", typeof(bool)).DefaultValue = false;
                Columns.Add("InitialRing", typeof(bool)).DefaultValue = false;
                Columns.Add("RingOnBusy", typeof(bool)).DefaultValue = false;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("ExternalConnection", typeof(int)).DefaultValue = 0;
                Columns.Add("SipTrunkOutboundAddress", typeof(string)).MaxLength = 255;
                Columns.Add("Protocol", typeof(int)).DefaultValue = 0;
                Columns.Add("SipTrunkInboundAddress", typeof(string)).MaxLength = 255;
                Columns.Add("InboundAddressChecking", typeof(bool)).DefaultValue = false;
                Columns.Add("AllowMultipleCalls", typeof(bool)).DefaultValue = false;
                Columns.Add("AllowContinuousRing", typeof(bool)).DefaultValue = false;
                Columns.Add("MulticastAddress", typeof(string)).MaxLength = 39;
                PrimaryKey = new[] { subVoiceServiceID, regionID };
            }

            public DataColumn SubVoiceServiceIDColumn => Columns["SubVoiceServiceID"];
            public DataColumn RegionIDColumn => Columns["RegionID"];
            public DataColumn MnemonicColumn => Columns["Mnemonic"];
            public DataColumn ShortLabelColumn => Columns["ShortLabel"];
            public DataColumn LongLabelColumn => Columns["LongLabel"];
            public DataColumn ReferenceLabelColumn => Columns["ReferenceLabel"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn PortAddressColumn => Columns["PortAddress"];
            public DataColumn TargetDelayColumn => Columns["TargetDelay"];
            public DataColumn MutingModeColumn => Columns["MutingMode"];
            public DataColumn DeskstationRingbackToneColumn => Columns["DeskstationRingbackTone"];
            public DataColumn InitialRingColumn => Columns["InitialRing"];
            public DataColumn RingOnBusyColumn => Columns["RingOnBusy"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn ExternalConnectionColumn => Columns["ExternalConnection"];
            public DataColumn SipTrunkOutboundAddressColumn => Columns["SipTrunkOutboundAddress"];
            public DataColumn ProtocolColumn => Columns["Protocol"];
            public DataColumn SipTrunkInboundAddressColumn => Columns["SipTrunkInboundAddress"];
            public DataColumn InboundAddressCheckingColumn => Columns["InboundAddressChecking"];
            public DataColumn AllowMultipleCallsColumn => Columns["AllowMultipleCalls"];
            public DataColumn AllowContinuousRingColumn => Columns["AllowContinuousRing"];
            public DataColumn MulticastAddressColumn => Columns["MulticastAddress"];
            public RegionSubVoiceServiceRow this[int index] => (RegionSubVoiceServiceRow)Rows[index];
            public RegionSubVoiceServiceRow NewRegionSubVoiceServiceRow() => (RegionSubVoiceServiceRow)NewRow();
            public void AddRegionSubVoiceServiceRow(RegionSubVoiceServiceRow row) => Rows.Add(row);
            public RegionSubVoiceServiceRow FindBySubVoiceServiceIDRegionID(int SubVoiceServiceID, int RegionID) => (RegionSubVoiceServiceRow)Rows.Find(new object[] { SubVoiceServiceID, RegionID });

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed label holds only standard display characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, MnemonicColumn) || ReferenceEquals(e.Column, ShortLabelColumn) || ReferenceEquals(e.Column, LongLabelColumn) || ReferenceEquals(e.Column, ReferenceLabelColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureStandardDisplayString(e.ProposedValue.ToString());
                }
            }
            protected override DataTable CreateInstance() => new RegionSubVoiceServiceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RegionSubVoiceServiceRow(builder);
            protected override Type GetRowType() => typeof(RegionSubVoiceServiceRow);
        }

        public partial class RegionSubVoiceServiceRow : TypedRowBase
        {
            internal RegionSubVoiceServiceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int SubVoiceServiceID { get => GetValue<int>("SubVoiceServiceID"); set => SetValue("SubVoiceServiceID", value); }
            public int RegionID { get => GetValue<int>("RegionID"); set => SetValue("RegionID", value); }
            public string Mnemonic { get => GetValue<string>("Mnemonic"); set => SetValue("Mnemonic", value); }
            public string ShortLabel { get => GetValue<string>("ShortLabel"); set => SetValue("ShortLabel", value); }
            public string LongLabel { get => GetValue<string>("LongLabel"); set => SetValue("LongLabel", value); }
            public string ReferenceLabel { get => GetValue<string>("ReferenceLabel"); set => SetValue("ReferenceLabel", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public int PortAddress { get => GetValue<int>("PortAddress"); set => SetValue("PortAddress", value); }
            public int TargetDelay { get => GetValue<int>("TargetDelay"); set => SetValue("TargetDelay", value); }
            public int MutingMode { get => GetValue<int>("MutingMode"); set => SetValue("MutingMode", value); }
            public bool DeskstationRingbackTone { get => GetValue<bool>("DeskstationRingbackTone"); set => SetValue("DeskstationRingbackTone", value); }
            public bool InitialRing { get => GetValue<bool>("InitialRing"); set => SetValue("InitialRing", value); }
            public bool RingOnBusy { get => GetValue<bool>("RingOnBusy"); set => SetValue("RingOnBusy", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int ExternalConnection { get => GetValue<int>("ExternalConnection"); set => SetValue("ExternalConnection", value); }
            public string SipTrunkOutboundAddress { get => GetValue<string>("SipTrunkOutboundAddress"); set => SetValue("SipTrunkOutboundAddress", value); }
            public int Protocol { get => GetValue<int>("Protocol"); set => SetValue("Protocol", value); }
            public string SipTrunkInboundAddress { get => GetValue<string>("SipTrunkInboundAddress"); set => SetValue("SipTrunkInboundAddress", value); }
            public bool InboundAddressChecking { get => GetValue<bool>("InboundAddressChecking"); set => SetValue("InboundAddressChecking", value); }
            public bool AllowMultipleCalls { get => GetValue<bool>("AllowMultipleCalls"); set => SetValue("AllowMultipleCalls", value); }
            public bool AllowContinuousRing { get => GetValue<bool>("AllowContinuousRing"); set => SetValue("AllowContinuousRing", value); }
            public string MulticastAddress { get => GetValue<string>("MulticastAddress"); set => SetValue("MulticastAddress", value); }
            public bool IsMnemonicNull() => IsNull("Mnemonic");
            public void SetMnemonicNull() => SetValue("Mnemonic", null);
            public bool IsShortLabelNull() => IsNull("ShortLabel");
            public void SetShortLabelNull() => SetValue("ShortLabel", null);
            public bool IsLongLabelNull() => IsNull("LongLabel");
            public void SetLongLabelNull() => SetValue("LongLabel", null);
            public bool IsReferenceLabelNull() => IsNull("ReferenceLabel");
            public void SetReferenceLabelNull() => SetValue("ReferenceLabel", null);
            public bool IsSipTrunkOutboundAddressNull() => IsNull("SipTrunkOutboundAddress");
            public void SetSipTrunkOutboundAddressNull() => SetValue("SipTrunkOutboundAddress", null);
            public bool IsSipTrunkInboundAddressNull() => IsNull("SipTrunkInboundAddress");
            public void SetSipTrunkInboundAddressNull() => SetValue("SipTrunkInboundAddress", null);
            public bool IsMulticastAddressNull() => IsNull("MulticastAddress");
            public void SetMulticastAddressNull() => SetValue("MulticastAddress", null);
        }

        public partial class LanMixerDetailsDataTable : TypedTableBase<LanMixerDetailsRow>
        {
            public LanMixerDetailsDataTable()
            {
                TableName = "LanMixerDetails";
                Columns.Add("ID", typeof(int));
                Columns.Add("UnitName", typeof(string));
                Columns.Add("DeviceID", typeof(int));
                Columns.Add("DeviceType", typeof(int));
                Columns.Add("MulticastAddress", typeof(string));
                Columns.Add("PortAddress", typeof(int));
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn UnitNameColumn => Columns["UnitName"];
            public DataColumn DeviceIDColumn => Columns["DeviceID"];
            public DataColumn DeviceTypeColumn => Columns["DeviceType"];
            public DataColumn MulticastAddressColumn => Columns["MulticastAddress"];
            public DataColumn PortAddressColumn => Columns["PortAddress"];
            public LanMixerDetailsRow this[int index] => (LanMixerDetailsRow)Rows[index];
            public LanMixerDetailsRow NewLanMixerDetailsRow() => (LanMixerDetailsRow)NewRow();
            public void AddLanMixerDetailsRow(LanMixerDetailsRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new LanMixerDetailsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new LanMixerDetailsRow(builder);
            protected override Type GetRowType() => typeof(LanMixerDetailsRow);
        }

        public partial class LanMixerDetailsRow : TypedRowBase
        {
            internal LanMixerDetailsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string UnitName { get => GetValue<string>("UnitName"); set => SetValue("UnitName", value); }
            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public int DeviceType { get => GetValue<int>("DeviceType"); set => SetValue("DeviceType", value); }
            public string MulticastAddress { get => GetValue<string>("MulticastAddress"); set => SetValue("MulticastAddress", value); }
            public int PortAddress { get => GetValue<int>("PortAddress"); set => SetValue("PortAddress", value); }
            public bool IsDeviceIDNull() => IsNull("DeviceID");
            public bool IsDeviceTypeNull() => IsNull("DeviceType");
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.RegionSubVoiceServiceDataSetTableAdapters
{
    public partial class RegionSubVoiceServiceTableAdapter : TableAdapterBase<RegionSubVoiceServiceDataSet.RegionSubVoiceServiceDataTable>
    {
        protected override string TableName => "RegionSubVoiceService";

        public virtual int FillByRegionAndSubVoiceService(RegionSubVoiceServiceDataSet.RegionSubVoiceServiceDataTable dataTable, int? RegionID, int? SubVoiceServiceID) => FillBy(dataTable, "RegionSubVoiceServiceSelectByRegionAndSubVoiceService", "@RegionID", RegionID, "@SubVoiceServiceID", SubVoiceServiceID);
        public virtual int FillByRegionAndVoiceService(RegionSubVoiceServiceDataSet.RegionSubVoiceServiceDataTable dataTable, int? RegionID, int? VoiceServiceID) => FillBy(dataTable, "RegionSubVoiceServiceSelectByRegionAndVoiceService", "@RegionID", RegionID, "@VoiceServiceID", VoiceServiceID);
        public virtual RegionSubVoiceServiceDataSet.RegionSubVoiceServiceDataTable GetDataByRingbackToneGateway(int? DeviceID) => GetDataBy("RegionSubVoiceServiceSelectByRingbackToneGateway", "@DeviceID", DeviceID);
    }

    public partial class LanMixerDetailsTableAdapter : TableAdapterBase<RegionSubVoiceServiceDataSet.LanMixerDetailsDataTable>
    {
        protected override string TableName => "LanMixerDetails";

        public virtual RegionSubVoiceServiceDataSet.LanMixerDetailsDataTable GetDataByRegionAndVoiceService(int RegionID, int VoiceServiceID) => GetDataBy("LanMixerDetailsSelectByRegionAndVoiceService", "@RegionID", RegionID, "@VoiceServiceID", VoiceServiceID);
    }
}
