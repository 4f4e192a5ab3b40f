using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class IntegrationActionDataSet : DataSet
    {
        public IntegrationActionDataSet()
        {
            DataSetName = "IntegrationActionDataSet";
            Tables.Add(new IntegrationActionDataTable());
        }

        public IntegrationActionDataTable IntegrationAction => (IntegrationActionDataTable)Tables["IntegrationAction"];

        public partial class IntegrationActionDataTable : TypedTableBase<IntegrationActionRow>
        {
            public IntegrationActionDataTable()
            {
                TableName = "IntegrationAction";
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
            public IntegrationActionRow this[int index] => (IntegrationActionRow)Rows[index];
            public IntegrationActionRow NewIntegrationActionRow() => (IntegrationActionRow)NewRow();
            public void AddIntegrationActionRow(IntegrationActionRow row) => Rows.Add(row);
            public IntegrationActionRow FindByID(int ID) => (IntegrationActionRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new IntegrationActionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IntegrationActionRow(builder);
            protected override Type GetRowType() => typeof(IntegrationActionRow);
        }

        public partial class IntegrationActionRow : TypedRowBase
        {
            internal IntegrationActionRow(DataRowBuilder builder) : base(builder)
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

namespace Velrarix.CMS.Business.DataAccess.IntegrationActionDataSetTableAdapters
{
    public partial class IntegrationActionTableAdapter : TableAdapterBase<IntegrationActionDataSet.IntegrationActionDataTable>
    {
        protected override string TableName => "IntegrationAction";

        public virtual int Fill(IntegrationActionDataSet.IntegrationActionDataTable dataTable) => FillBy(dataTable, "IntegrationActionSelect");
        public virtual IntegrationActionDataSet.IntegrationActionDataTable GetData() => GetDataBy("IntegrationActionSelect");
        public virtual int Delete(int Original_ID) => Execute("IntegrationActionDelete", "@Original_ID", Original_ID);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }
}
