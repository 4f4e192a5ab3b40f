using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class RegionLinkDataSet : DataSet
    {
        public RegionLinkDataSet()
        {
            DataSetName = "RegionLinkDataSet";
            Tables.Add(new RegionLinkDataTable());
        }

        public RegionLinkDataTable RegionLink => (RegionLinkDataTable)Tables["RegionLink"];

        public partial class RegionLinkDataTable : TypedTableBase<RegionLinkRow>
        {
            public RegionLinkDataTable()
            {
                TableName = "RegionLink";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("Region1ID", typeof(int));
                Columns.Add("Region1LocalAddress", typeof(string)).MaxLength = 39;
                Columns.Add("Region1LocalPort", typeof(int));
                Columns.Add("Region2ID", typeof(int));
                Columns.Add("SB534N_GID", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn Region1IDColumn => Columns["Region1ID"];
            public DataColumn Region1LocalAddressColumn => Columns["Region1LocalAddress"];
            public DataColumn Region1LocalPortColumn => Columns["Region1LocalPort"];
            public DataColumn Region2IDColumn => Columns["Region2ID"];
            public DataColumn SB534N_GIDColumn => Columns["SB534N_GID"];
            public RegionLinkRow this[int index] => (RegionLinkRow)Rows[index];
            public RegionLinkRow NewRegionLinkRow() => (RegionLinkRow)NewRow();
            public void AddRegionLinkRow(RegionLinkRow row) => Rows.Add(row);
            public RegionLinkRow FindByID(int ID) => (RegionLinkRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new RegionLinkDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RegionLinkRow(builder);
            protected override Type GetRowType() => typeof(RegionLinkRow);
        }

        public partial class RegionLinkRow : TypedRowBase
        {
            internal RegionLinkRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int Region1ID { get => GetValue<int>("Region1ID"); set => SetValue("Region1ID", value); }
            public string Region1LocalAddress { get => GetValue<string>("Region1LocalAddress"); set => SetValue("Region1LocalAddress", value); }
            public int Region1LocalPort { get => GetValue<int>("Region1LocalPort"); set => SetValue("Region1LocalPort", value); }
            public int Region2ID { get => GetValue<int>("Region2ID"); set => SetValue("Region2ID", value); }
            public int SB534N_GID { get => GetValue<int>("SB534N_GID"); set => SetValue("SB534N_GID", value); }
            public bool IsRegion1LocalAddressNull() => IsNull("Region1LocalAddress");
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.RegionLinkDataSetTableAdapters
{
    public partial class RegionLinkTableAdapter : TableAdapterBase<RegionLinkDataSet.RegionLinkDataTable>
    {
        protected override string TableName => "RegionLink";

        public virtual int FillByID(RegionLinkDataSet.RegionLinkDataTable dataTable, int ID) => FillBy(dataTable, "RegionLinkSelectByID", "@ID", ID);
    }
}
