using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class MaintenanceActionDataSet : DataSet
    {
        public MaintenanceActionDataSet()
        {
            DataSetName = "MaintenanceActionDataSet";
            Tables.Add(new MaintenanceActionDataTable());
        }

        public MaintenanceActionDataTable MaintenanceAction => (MaintenanceActionDataTable)Tables["MaintenanceAction"];

        public partial class MaintenanceActionDataTable : TypedTableBase<MaintenanceActionRow>
        {
            public MaintenanceActionDataTable()
            {
                TableName = "MaintenanceAction";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Type", typeof(int));
                Columns.Add("ActionTime", typeof(DateTime));
                Columns.Add("XMLData", typeof(string));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn ActionTimeColumn => Columns["ActionTime"];
            public DataColumn XMLDataColumn => Columns["XMLData"];
            public MaintenanceActionRow this[int index] => (MaintenanceActionRow)Rows[index];
            public MaintenanceActionRow NewMaintenanceActionRow() => (MaintenanceActionRow)NewRow();
            public void AddMaintenanceActionRow(MaintenanceActionRow row) => Rows.Add(row);
            public MaintenanceActionRow FindByID(int ID) => (MaintenanceActionRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new MaintenanceActionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MaintenanceActionRow(builder);
            protected override Type GetRowType() => typeof(MaintenanceActionRow);
        }

        public partial class MaintenanceActionRow : TypedRowBase
        {
            internal MaintenanceActionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public DateTime ActionTime { get => GetValue<DateTime>("ActionTime"); set => SetValue("ActionTime", value); }
            public string XMLData { get => GetValue<string>("XMLData"); set => SetValue("XMLData", value); }
            public bool IsXMLDataNull() => IsNull("XMLData");
            public void SetXMLDataNull() => SetValue("XMLData", null);
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.MaintenanceActionDataSetTableAdapters
{
    public partial class MaintenanceActionTableAdapter : TableAdapterBase<MaintenanceActionDataSet.MaintenanceActionDataTable>
    {
        protected override string TableName => "MaintenanceAction";

        public virtual int Fill(MaintenanceActionDataSet.MaintenanceActionDataTable dataTable) => FillBy(dataTable, "MaintenanceActionSelect");
        public virtual MaintenanceActionDataSet.MaintenanceActionDataTable GetData() => GetDataBy("MaintenanceActionSelect");
        public virtual int Delete(int Original_ID) => Execute("MaintenanceActionDelete", "@Original_ID", Original_ID);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }
}
