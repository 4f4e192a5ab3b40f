using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class CommsActionDataSet : DataSet
    {
        public CommsActionDataSet()
        {
            DataSetName = "CommsActionDataSet";
            Tables.Add(new CommsActionDataTable());
        }

        public CommsActionDataTable CommsAction => (CommsActionDataTable)Tables["CommsAction"];

        public partial class CommsActionDataTable : TypedTableBase<CommsActionRow>
        {
            public CommsActionDataTable()
            {
                TableName = "CommsAction";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                Columns.Add("Type", typeof(int));
                Columns.Add("XMLData", typeof(string));
                Columns.Add("ActionTime", typeof(DateTime));
                Columns.Add("CMSServerID", typeof(int));
                Columns.Add("Status", typeof(int));
                Columns.Add("LastActionTime", typeof(DateTime));
                PrimaryKey = new[] { iD };
            }

            protected override DataTable CreateInstance() => new CommsActionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CommsActionRow(builder);
            protected override Type GetRowType() => typeof(CommsActionRow);
        }

        public partial class CommsActionRow : TypedRowBase
        {
            internal CommsActionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public string XMLData { get => GetValue<string>("XMLData"); set => SetValue("XMLData", value); }
            public DateTime ActionTime { get => GetValue<DateTime>("ActionTime"); set => SetValue("ActionTime", value); }
            public int CMSServerID { get => GetValue<int>("CMSServerID"); set => SetValue("CMSServerID", value); }
            public int Status { get => GetValue<int>("Status"); set => SetValue("Status", value); }
            public bool IsXMLDataNull() => IsNull("XMLData");
            public void SetXMLDataNull() => SetValue("XMLData", null);
            public bool IsCMSServerIDNull() => IsNull("CMSServerID");
            public void SetCMSServerIDNull() => SetValue("CMSServerID", null);
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.CommsActionDataSetTableAdapters
{
    public partial class CommsActionTableAdapter : TableAdapterBase<CommsActionDataSet.CommsActionDataTable>
    {
        protected override string TableName => "CommsAction";

        public virtual CommsActionDataSet.CommsActionDataTable GetDataByCMSServerID(int CMSServerID) => GetDataBy("CommsActionSelectByCMSServerID", "@CMSServerID", CMSServerID);
        public virtual CommsActionDataSet.CommsActionDataTable GetErrorsByCMSServerID(int CMSServerID) => GetDataBy("CommsActionSelectErrorsByCMSServerID", "@CMSServerID", CMSServerID);
        public virtual CommsActionDataSet.CommsActionDataTable InsertAndGetData(int Type, string XMLData) => GetDataBy("CommsActionInsertAndSelect", "@Type", Type, "@XMLData", XMLData);
        public virtual int Delete(int Original_ID) => Execute("CommsActionDelete", "@Original_ID", Original_ID);
        public virtual int UpdateStatus(int ID, int Status) => Execute("CommsActionUpdateStatus", "@ID", ID, "@Status", Status);
    }
}
