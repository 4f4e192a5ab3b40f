using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class AuditLogDataSet : DataSet
    {
        public AuditLogDataSet()
        {
            DataSetName = "AuditLogDataSet";
            Tables.Add(new AuditLogDataTable());
        }

        public AuditLogDataTable AuditLog => (AuditLogDataTable)Tables["AuditLog"];

        public partial class AuditLogDataTable : TypedTableBase<AuditLogRow>
        {
            public AuditLogDataTable()
            {
                TableName = "AuditLog";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Timestamp", typeof(DateTime));
                Columns.Add("IPAddress", typeof(string));
                Columns.Add("Account", typeof(string));
                Columns.Add("Action", typeof(string));
                Columns.Add("Details", typeof(string));
                Columns.Add("Result", typeof(bool));
                Columns.Add("Source", typeof(string));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn TimestampColumn => Columns["Timestamp"];
            public DataColumn IPAddressColumn => Columns["IPAddress"];
            public DataColumn AccountColumn => Columns["Account"];
            public DataColumn ActionColumn => Columns["Action"];
            public DataColumn DetailsColumn => Columns["Details"];
            public DataColumn ResultColumn => Columns["Result"];
            public DataColumn SourceColumn => Columns["Source"];
            public AuditLogRow this[int index] => (AuditLogRow)Rows[index];
            public AuditLogRow NewAuditLogRow() => (AuditLogRow)NewRow();
            public void AddAuditLogRow(AuditLogRow row) => Rows.Add(row);
            public AuditLogRow FindByID(int ID) => (AuditLogRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new AuditLogDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AuditLogRow(builder);
            protected override Type GetRowType() => typeof(AuditLogRow);
        }

        public partial class AuditLogRow : TypedRowBase
        {
            internal AuditLogRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public DateTime Timestamp { get => GetValue<DateTime>("Timestamp"); set => SetValue("Timestamp", value); }
            public bool IsTimestampNull() => IsNull("Timestamp");
            public void SetTimestampNull() => SetValue("Timestamp", null);
            public string IPAddress { get => GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public string Account { get => GetValue<string>("Account"); set => SetValue("Account", value); }
            public string Action { get => GetValue<string>("Action"); set => SetValue("Action", value); }
            public string Details { get => GetValue<string>("Details"); set => SetValue("Details", value); }
            public bool Result { get => GetValue<bool>("Result"); set => SetValue("Result", value); }
            public bool IsResultNull() => IsNull("Result");
            public void SetResultNull() => SetValue("Result", null);
            public string Source { get => GetValue<string>("Source"); set => SetValue("Source", value); }
        }
    }
}
