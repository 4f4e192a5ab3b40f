using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class RegionDataSet : DataSet
    {
        public RegionDataSet()
        {
            DataSetName = "RegionDataSet";
            Tables.Add(new RegionDataTable());
            Tables.Add(new RegionMulticastAddressDataTable());
            Relations.Add("FK_RegionMulticastAddress_Region", Region.IDColumn, RegionMulticastAddress.RegionIDColumn, false);
        }

        public RegionDataTable Region => (RegionDataTable)Tables["Region"];
        public RegionMulticastAddressDataTable RegionMulticastAddress => (RegionMulticastAddressDataTable)Tables["RegionMulticastAddress"];

        public partial class RegionDataTable : TypedTableBase<RegionRow>
        {
            public RegionDataTable()
            {
                TableName = "Region";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                Columns.Add("Guid", typeof(Guid));
                Columns.Add("MediaSbRTPID", typeof(int));
                DataColumn controlChannelIP6Address = Columns.Add("ControlChannelIP6Address", typeof(string));
                controlChannelIP6Address.MaxLength = 39;
                Columns.Add("ControlChannelPort", typeof(int)).DefaultValue = 0;
                Columns.Add("ControlChannelTTL", typeof(byte)).DefaultValue = (byte)0;
                Columns.Add("ControlChannelDSCP", typeof(byte)).DefaultValue = (byte)0;
                DataColumn multicastPoolStartAddress = Columns.Add("MulticastPoolStartAddress", typeof(string));
                multicastPoolStartAddress.MaxLength = 39;
                Columns.Add("MulticastPoolSize", typeof(int)).DefaultValue = 0;
                Columns.Add("MulticastPoolPort", typeof(int)).DefaultValue = 0;
                Columns.Add("DomainChecking", typeof(bool)).DefaultValue = false;
                Columns.Add("ICSControllerID", typeof(int));
                Columns.Add("P2PPriority", typeof(bool)).DefaultValue = false;
                Columns.Add("IGMPAutoLeave", typeof(bool)).DefaultValue = false;
                Columns.Add("IntercomDMVS", typeof(bool)).DefaultValue = false;
                Columns.Add("SB534N_ID", typeof(int));
                Columns.Add("SB534N_SystemController", typeof(bool)).DefaultValue = false;
                Columns.Add("SB534N_ClientNumber", typeof(int)).DefaultValue = 0;
                Columns.Add("SB534N_SiteNumber", typeof(int)).DefaultValue = 0;
                Columns.Add("TranslationServiceAddressID", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                DataColumn controlChannelAddress = Columns.Add("ControlChannelAddress", typeof(string));
                controlChannelAddress.MaxLength = 39;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn MediaSbRTPIDColumn => Columns["MediaSbRTPID"];
            public DataColumn ControlChannelIP6AddressColumn => Columns["ControlChannelIP6Address"];
            public DataColumn ControlChannelPortColumn => Columns["ControlChannelPort"];
            public DataColumn ControlChannelTTLColumn => Columns["ControlChannelTTL"];
            public DataColumn ControlChannelDSCPColumn => Columns["ControlChannelDSCP"];
            public DataColumn MulticastPoolStartAddressColumn => Columns["MulticastPoolStartAddress"];
            public DataColumn MulticastPoolSizeColumn => Columns["MulticastPoolSize"];
            public DataColumn MulticastPoolPortColumn => Columns["MulticastPoolPort"];
            public DataColumn DomainCheckingColumn => Columns["DomainChecking"];
            public DataColumn ICSControllerIDColumn => Columns["ICSControllerID"];
            public DataColumn P2PPriorityColumn => Columns["P2PPriority"];
            public DataColumn IGMPAutoLeaveColumn => Columns["IGMPAutoLeave"];
            public DataColumn IntercomDMVSColumn => Columns["IntercomDMVS"];
            public DataColumn SB534N_IDColumn => Columns["SB534N_ID"];
            public DataColumn SB534N_SystemControllerColumn => Columns["SB534N_SystemController"];
            public DataColumn SB534N_ClientNumberColumn => Columns["SB534N_ClientNumber"];
            public DataColumn SB534N_SiteNumberColumn => Columns["SB534N_SiteNumber"];
            public DataColumn TranslationServiceAddressIDColumn => Columns["TranslationServiceAddressID"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn ControlChannelAddressColumn => Columns["ControlChannelAddress"];
            public RegionRow this[int index] => (RegionRow)Rows[index];
            public RegionRow NewRegionRow() => (RegionRow)NewRow();
            public void AddRegionRow(RegionRow row) => Rows.Add(row);
            public RegionRow FindByID(int ID) => (RegionRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new RegionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RegionRow(builder);
            protected override Type GetRowType() => typeof(RegionRow);
        }

        public partial class RegionRow : TypedRowBase
        {
            internal RegionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public int MediaSbRTPID { get => GetValue<int>("MediaSbRTPID"); set => SetValue("MediaSbRTPID", value); }
            public string ControlChannelIP6Address { get => GetValue<string>("ControlChannelIP6Address"); set => SetValue("ControlChannelIP6Address", value); }
            public int ControlChannelPort { get => GetValue<int>("ControlChannelPort"); set => SetValue("ControlChannelPort", value); }
            public byte ControlChannelTTL { get => GetValue<byte>("ControlChannelTTL"); set => SetValue("ControlChannelTTL", value); }
            public byte ControlChannelDSCP { get => GetValue<byte>("ControlChannelDSCP"); set => SetValue("ControlChannelDSCP", value); }
            public string MulticastPoolStartAddress { get => GetValue<string>("MulticastPoolStartAddress"); set => SetValue("MulticastPoolStartAddress", value); }
            public int MulticastPoolSize { get => GetValue<int>("MulticastPoolSize"); set => SetValue("MulticastPoolSize", value); }
            public int MulticastPoolPort { get => GetValue<int>("MulticastPoolPort"); set => SetValue("MulticastPoolPort", value); }
            public bool DomainChecking { get => GetValue<bool>("DomainChecking"); set => SetValue("DomainChecking", value); }
            public int ICSControllerID { get => GetValue<int>("ICSControllerID"); set => SetValue("ICSControllerID", value); }
            public bool P2PPriority { get => GetValue<bool>("P2PPriority"); set => SetValue("P2PPriority", value); }
            public bool IGMPAutoLeave { get => GetValue<bool>("IGMPAutoLeave"); set => SetValue("IGMPAutoLeave", value); }
            public bool IntercomDMVS { get => GetValue<bool>("IntercomDMVS"); set => SetValue("IntercomDMVS", value); }
            public int SB534N_ID { get => GetValue<int>("SB534N_ID"); set => SetValue("SB534N_ID", value); }
            public bool SB534N_SystemController { get => GetValue<bool>("SB534N_SystemController"); set => SetValue("SB534N_SystemController", value); }
            public int SB534N_ClientNumber { get => GetValue<int>("SB534N_ClientNumber"); set => SetValue("SB534N_ClientNumber", value); }
            public int SB534N_SiteNumber { get => GetValue<int>("SB534N_SiteNumber"); set => SetValue("SB534N_SiteNumber", value); }
            public int TranslationServiceAddressID { get => GetValue<int>("TranslationServiceAddressID"); set => SetValue("TranslationServiceAddressID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string ControlChannelAddress { get => GetValue<string>("ControlChannelAddress"); set => SetValue("ControlChannelAddress", value); }
            public bool IsControlChannelIP6AddressNull() => IsNull("ControlChannelIP6Address");
            public void SetControlChannelIP6AddressNull() => SetValue("ControlChannelIP6Address", null);
            public bool IsMulticastPoolStartAddressNull() => IsNull("MulticastPoolStartAddress");
            public void SetMulticastPoolStartAddressNull() => SetValue("MulticastPoolStartAddress", null);
            public bool IsICSControllerIDNull() => IsNull("ICSControllerID");
            public void SetICSControllerIDNull() => SetValue("ICSControllerID", null);
            public bool IsSB534N_IDNull() => IsNull("SB534N_ID");
            public bool IsTranslationServiceAddressIDNull() => IsNull("TranslationServiceAddressID");
            public void SetTranslationServiceAddressIDNull() => SetValue("TranslationServiceAddressID", null);
            public bool IsControlChannelAddressNull() => IsNull("ControlChannelAddress");
            public void SetControlChannelAddressNull() => SetValue("ControlChannelAddress", null);
        }

        public partial class RegionMulticastAddressDataTable : TypedTableBase<RegionMulticastAddressRow>
        {
            public RegionMulticastAddressDataTable()
            {
                TableName = "RegionMulticastAddress";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("RegionID", typeof(int));
                Columns.Add("Address", typeof(string));
                Columns.Add("Port", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn RegionIDColumn => Columns["RegionID"];
            public DataColumn AddressColumn => Columns["Address"];
            public DataColumn PortColumn => Columns["Port"];
            public RegionMulticastAddressRow this[int index] => (RegionMulticastAddressRow)Rows[index];
            public RegionMulticastAddressRow NewRegionMulticastAddressRow() => (RegionMulticastAddressRow)NewRow();
            public void AddRegionMulticastAddressRow(RegionMulticastAddressRow row) => Rows.Add(row);
            public RegionMulticastAddressRow FindByID(int ID) => (RegionMulticastAddressRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new RegionMulticastAddressDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RegionMulticastAddressRow(builder);
            protected override Type GetRowType() => typeof(RegionMulticastAddressRow);
        }

        public partial class RegionMulticastAddressRow : TypedRowBase
        {
            internal RegionMulticastAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
            public int Port { get => GetValue<int>("Port"); set => SetValue("Port", value); }
            public bool IsAddressNull() => IsNull("Address");
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.RegionDataSetTableAdapters
{
    public partial class RegionTableAdapter : TableAdapterBase<RegionDataSet.RegionDataTable>
    {
        protected override string TableName => "Region";

        public virtual int FillByID(RegionDataSet.RegionDataTable dataTable, int ID) => FillBy(dataTable, "RegionSelectByID", "@ID", ID);
        public virtual int FillBySB534N_ID(RegionDataSet.RegionDataTable dataTable, int SB534N_ID) => FillBy(dataTable, "RegionSelectBySB534N_ID", "@SB534N_ID", SB534N_ID);
        public virtual int FillByVoiceServiceUnavailable(RegionDataSet.RegionDataTable dataTable, int VoiceServiceID) => FillBy(dataTable, "RegionSelectByVoiceServiceUnavailable", "@VoiceServiceID", VoiceServiceID);
        public DbTransaction DBTransaction { get => Transaction; set => Transaction = (SqlTransaction)value; }
    }

    public partial class RegionMulticastAddressTableAdapter : TableAdapterBase<RegionDataSet.RegionMulticastAddressDataTable>
    {
        protected override string TableName => "RegionMulticastAddress";

        public virtual int FillByID(RegionDataSet.RegionMulticastAddressDataTable dataTable, int RegionID) => FillBy(dataTable, "RegionMulticastAddressSelectByID", "@RegionID", RegionID);
        public DbTransaction DBTransaction { get => Transaction; set => Transaction = (SqlTransaction)value; }
    }
}
