using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class IntegrationServerDataSet : DataSet
    {
        public IntegrationServerDataSet()
        {
            DataSetName = "IntegrationServerDataSet";
            Tables.Add(new IntegrationServerDataTable());
        }

        public IntegrationServerDataTable IntegrationServer => (IntegrationServerDataTable)Tables["IntegrationServer"];

        public partial class IntegrationServerDataTable : TypedTableBase<IntegrationServerRow>
        {
            public IntegrationServerDataTable()
            {
                TableName = "IntegrationServer";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn pcName = Columns.Add("PCName", typeof(string));
                pcName.MaxLength = 32;
                Columns.Add("PollingInterval", typeof(int));
                Columns.Add("LastContacted", typeof(DateTime));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn PCNameColumn => Columns["PCName"];
            public DataColumn PollingIntervalColumn => Columns["PollingInterval"];
            public DataColumn LastContactedColumn => Columns["LastContacted"];
            public IntegrationServerRow this[int index] => (IntegrationServerRow)Rows[index];
            public IntegrationServerRow NewIntegrationServerRow() => (IntegrationServerRow)NewRow();
            public void AddIntegrationServerRow(IntegrationServerRow row) => Rows.Add(row);
            public IntegrationServerRow FindByID(int ID) => (IntegrationServerRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new IntegrationServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntegrationServerRow(builder);
            protected override Type GetRowType() => typeof(IntegrationServerRow);
        }

        public partial class IntegrationServerRow : TypedRowBase
        {
            internal IntegrationServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string PCName { get => GetValue<string>("PCName"); set => SetValue("PCName", value); }
            public int PollingInterval { get => GetValue<int>("PollingInterval"); set => SetValue("PollingInterval", value); }
            public DateTime LastContacted { get => GetValue<DateTime>("LastContacted"); set => SetValue("LastContacted", value); }
            public bool IsLastContactedNull() => IsNull("LastContacted");
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.IntegrationServerDataSetTableAdapters
{
    public partial class IntegrationServerTableAdapter : TableAdapterBase<IntegrationServerDataSet.IntegrationServerDataTable>
    {
        protected override string TableName => "IntegrationServer";

        public virtual int Fill(IntegrationServerDataSet.IntegrationServerDataTable dataTable) => FillBy(dataTable, "IntegrationServerSelect");
        public virtual int FillByPCName(IntegrationServerDataSet.IntegrationServerDataTable dataTable, string PCName, bool LoadOnly) => FillBy(dataTable, "IntegrationServerSelectByPCName", "@PCName", PCName, "@LoadOnly", LoadOnly);
        public virtual int UpdateIntegrationServerStatus(string PCName) => Execute("IntegrationServerUpdateStatus", "@PCName", PCName);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }
}
