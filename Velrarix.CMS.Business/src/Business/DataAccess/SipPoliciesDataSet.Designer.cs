using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class SipPoliciesDataSet : DataSet
    {
        public SipPoliciesDataSet()
        {
            DataSetName = "SipPoliciesDataSet";
            Tables.Add(new SipPolicy_MediaRtpSipDataTable());
            Tables.Add(new SipPolicy_SipTrunkDataTable());
        }

        public SipPolicy_MediaRtpSipDataTable SipPolicy_MediaRtpSip => (SipPolicy_MediaRtpSipDataTable)Tables["SipPolicy_MediaRtpSip"];
        public SipPolicy_SipTrunkDataTable SipPolicy_SipTrunk => (SipPolicy_SipTrunkDataTable)Tables["SipPolicy_SipTrunk"];

        public partial class SipPolicy_MediaRtpSipDataTable : TypedTableBase<SipPolicy_MediaRtpSipRow>
        {
            public SipPolicy_MediaRtpSipDataTable()
            {
                TableName = "SipPolicy_MediaRtpSip";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                PrimaryKey = new[] { id };
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("PreferredCodec", typeof(int)).DefaultValue = 0;
                Columns.Add("RtpDscpValue", typeof(byte)).DefaultValue = (byte)46;
                Columns.Add("UdpSipSignallingEnabled", typeof(bool)).DefaultValue = true;
                Columns.Add("SipSignallingProtocol", typeof(int)).DefaultValue = 0;
                Columns.Add("SipSignallingDscpValue", typeof(byte)).DefaultValue = (byte)24;
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("BypassMedia", typeof(bool)).DefaultValue = false;
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn PreferredCodecColumn => Columns["PreferredCodec"];
            public DataColumn RtpDscpValueColumn => Columns["RtpDscpValue"];
            public DataColumn UdpSipSignallingEnabledColumn => Columns["UdpSipSignallingEnabled"];
            public DataColumn SipSignallingProtocolColumn => Columns["SipSignallingProtocol"];
            public DataColumn SipSignallingDscpValueColumn => Columns["SipSignallingDscpValue"];
            public DataColumn BypassMediaColumn => Columns["BypassMedia"];
            public SipPolicy_MediaRtpSipRow this[int index] => (SipPolicy_MediaRtpSipRow)Rows[index];
            public SipPolicy_MediaRtpSipRow NewSipPolicy_MediaRtpSipRow() => (SipPolicy_MediaRtpSipRow)NewRow();
            public void AddSipPolicy_MediaRtpSipRow(SipPolicy_MediaRtpSipRow row) => Rows.Add(row);
            public SipPolicy_MediaRtpSipRow FindByID(int ID) => (SipPolicy_MediaRtpSipRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new SipPolicy_MediaRtpSipDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SipPolicy_MediaRtpSipRow(builder);
            protected override Type GetRowType() => typeof(SipPolicy_MediaRtpSipRow);
        }

        public partial class SipPolicy_MediaRtpSipRow : TypedRowBase
        {
            internal SipPolicy_MediaRtpSipRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int PreferredCodec { get => GetValue<int>("PreferredCodec"); set => SetValue("PreferredCodec", value); }
            public byte RtpDscpValue { get => GetValue<byte>("RtpDscpValue"); set => SetValue("RtpDscpValue", value); }
            public bool UdpSipSignallingEnabled { get => GetValue<bool>("UdpSipSignallingEnabled"); set => SetValue("UdpSipSignallingEnabled", value); }
            public int SipSignallingProtocol { get => GetValue<int>("SipSignallingProtocol"); set => SetValue("SipSignallingProtocol", value); }
            public byte SipSignallingDscpValue { get => GetValue<byte>("SipSignallingDscpValue"); set => SetValue("SipSignallingDscpValue", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool BypassMedia { get => GetValue<bool>("BypassMedia"); set => SetValue("BypassMedia", value); }
            public bool IsrvNull() => IsNull("rv");
        }

        public partial class SipPolicy_SipTrunkDataTable : TypedTableBase<SipPolicy_SipTrunkRow>
        {
            public SipPolicy_SipTrunkDataTable()
            {
                TableName = "SipPolicy_SipTrunk";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                PrimaryKey = new[] { id };
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("Type", typeof(byte));
                Columns.Add("SipTrunkCallType", typeof(byte)).DefaultValue = (byte)0;
                Columns.Add("SipKeepAlive", typeof(bool)).DefaultValue = false;
                Columns.Add("SipTrunkProtocol", typeof(int)).DefaultValue = 0;
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn SipTrunkCallTypeColumn => Columns["SipTrunkCallType"];
            public DataColumn SipKeepAliveColumn => Columns["SipKeepAlive"];
            public DataColumn SipTrunkProtocolColumn => Columns["SipTrunkProtocol"];
            public SipPolicy_SipTrunkRow this[int index] => (SipPolicy_SipTrunkRow)Rows[index];
            public SipPolicy_SipTrunkRow NewSipPolicy_SipTrunkRow() => (SipPolicy_SipTrunkRow)NewRow();
            public void AddSipPolicy_SipTrunkRow(SipPolicy_SipTrunkRow row) => Rows.Add(row);
            public SipPolicy_SipTrunkRow FindByID(int ID) => (SipPolicy_SipTrunkRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new SipPolicy_SipTrunkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SipPolicy_SipTrunkRow(builder);
            protected override Type GetRowType() => typeof(SipPolicy_SipTrunkRow);
        }

        public partial class SipPolicy_SipTrunkRow : TypedRowBase
        {
            internal SipPolicy_SipTrunkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte Type { get => GetValue<byte>("Type"); set => SetValue("Type", value); }
            public byte SipTrunkCallType { get => GetValue<byte>("SipTrunkCallType"); set => SetValue("SipTrunkCallType", value); }
            public bool SipKeepAlive { get => GetValue<bool>("SipKeepAlive"); set => SetValue("SipKeepAlive", value); }
            public int SipTrunkProtocol { get => GetValue<int>("SipTrunkProtocol"); set => SetValue("SipTrunkProtocol", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.SipPoliciesDataSetTableAdapters
{
    public partial class SipPolicy_MediaRtpSipTableAdapter : TableAdapterBase<SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable>
    {
        protected override string TableName => "SipPolicy_MediaRtpSip";

        public virtual int FillByID(SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable dataTable, int ID) => FillBy(dataTable, "SipPolicy_MediaRtpSipSelectByID", "@ID", ID);
        public virtual SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable GetCopy(int ID) => GetDataBy("SipPolicy_MediaRtpSipCopy", "@ID", ID);
    }

    public partial class SipPolicy_SipTrunkTableAdapter : TableAdapterBase<SipPoliciesDataSet.SipPolicy_SipTrunkDataTable>
    {
        protected override string TableName => "SipPolicy_SipTrunk";

        public virtual int FillByID(SipPoliciesDataSet.SipPolicy_SipTrunkDataTable dataTable, int ID) => FillBy(dataTable, "SipPolicy_SipTrunkSelectByID", "@ID", ID);
        public virtual SipPoliciesDataSet.SipPolicy_SipTrunkDataTable GetCopy(int ID) => GetDataBy("SipPolicy_SipTrunkCopy", "@ID", ID);
    }
}
