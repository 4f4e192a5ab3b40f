using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class MaintenanceServerDataSet : DataSet
    {
        public MaintenanceServerDataSet()
        {
            DataSetName = "MaintenanceServerDataSet";
            Tables.Add(new MaintenanceServerDataTable());
        }

        public MaintenanceServerDataTable MaintenanceServer => (MaintenanceServerDataTable)Tables["MaintenanceServer"];

        public partial class MaintenanceServerDataTable : TypedTableBase<MaintenanceServerRow>
        {
            public MaintenanceServerDataTable()
            {
                TableName = "MaintenanceServer";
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
            public MaintenanceServerRow this[int index] => (MaintenanceServerRow)Rows[index];
            public MaintenanceServerRow NewMaintenanceServerRow() => (MaintenanceServerRow)NewRow();
            public void AddMaintenanceServerRow(MaintenanceServerRow row) => Rows.Add(row);
            public MaintenanceServerRow FindByID(int ID) => (MaintenanceServerRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new MaintenanceServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MaintenanceServerRow(builder);
            protected override Type GetRowType() => typeof(MaintenanceServerRow);
        }

        public partial class MaintenanceServerRow : TypedRowBase
        {
            internal MaintenanceServerRow(DataRowBuilder builder) : base(builder)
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

namespace Velrarix.CMS.Business.DataAccess.MaintenanceServerDataSetTableAdapters
{
    public partial class MaintenanceServerTableAdapter : TableAdapterBase<MaintenanceServerDataSet.MaintenanceServerDataTable>
    {
        protected override string TableName => "MaintenanceServer";

        public virtual int Fill(MaintenanceServerDataSet.MaintenanceServerDataTable dataTable) => FillBy(dataTable, "MaintenanceServerSelect");
        public virtual int FillByPCName(MaintenanceServerDataSet.MaintenanceServerDataTable dataTable, string PCName, bool LoadOnly) => FillBy(dataTable, "MaintenanceServerSelectByPCName", "@PCName", PCName, "@LoadOnly", LoadOnly);
        public virtual int UpdateMaintenanceServerStatus(string PCName) => Execute("MaintenanceServerUpdateStatus", "@PCName", PCName);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }
}
