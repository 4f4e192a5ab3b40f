using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class SiteDataSet : DataSet
    {
        public SiteDataSet()
        {
            DataSetName = "SiteDataSet";
            Tables.Add(new NetworkSiteDataTable());
        }

        public NetworkSiteDataTable NetworkSite => (NetworkSiteDataTable)Tables["NetworkSite"];

        public partial class NetworkSiteDataTable : TypedTableBase<NetworkSiteRow>
        {
            public NetworkSiteDataTable()
            {
                TableName = "NetworkSite";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Guid", typeof(Guid));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                Columns.Add("RemoteSite", typeof(bool)).DefaultValue = false;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn RemoteSiteColumn => Columns["RemoteSite"];
            public NetworkSiteRow this[int index] => (NetworkSiteRow)Rows[index];
            public NetworkSiteRow NewNetworkSiteRow() => (NetworkSiteRow)NewRow();
            public void AddNetworkSiteRow(NetworkSiteRow row) => Rows.Add(row);
            public NetworkSiteRow FindByID(int ID) => (NetworkSiteRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new NetworkSiteDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NetworkSiteRow(builder);
            protected override Type GetRowType() => typeof(NetworkSiteRow);
        }

        public partial class NetworkSiteRow : TypedRowBase
        {
            internal NetworkSiteRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public bool RemoteSite { get => GetValue<bool>("RemoteSite"); set => SetValue("RemoteSite", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.SiteDataSetTableAdapters
{
    public partial class NetworkSiteTableAdapter : TableAdapterBase<SiteDataSet.NetworkSiteDataTable>
    {
        protected override string TableName => "NetworkSite";

        public virtual int FillByID(SiteDataSet.NetworkSiteDataTable dataTable, int ID) => FillBy(dataTable, "NetworkSiteSelectByID", "@ID", ID);
    }
}
