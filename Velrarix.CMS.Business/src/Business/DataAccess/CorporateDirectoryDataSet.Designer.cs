using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class CorporateDirectoryDataSet : DataSet
    {
        public CorporateDirectoryDataSet()
        {
            DataSetName = "CorporateDirectoryDataSet";
            Tables.Add(new MergeUsersDataTable());
            Tables.Add(new AutoMatchUsersDataTable());
            Tables.Add(new AutoMatchUserNumbersDataTable());
            Tables.Add(new AutoMatchEntriesDataTable());
            Tables.Add(new AutoMatchSubEntriesDataTable());
        }

        public MergeUsersDataTable MergeUsers => (MergeUsersDataTable)Tables["MergeUsers"];
        public AutoMatchUsersDataTable AutoMatchUsers => (AutoMatchUsersDataTable)Tables["AutoMatchUsers"];
        public AutoMatchUserNumbersDataTable AutoMatchUserNumbers => (AutoMatchUserNumbersDataTable)Tables["AutoMatchUserNumbers"];
        public AutoMatchEntriesDataTable AutoMatchEntries => (AutoMatchEntriesDataTable)Tables["AutoMatchEntries"];
        public AutoMatchSubEntriesDataTable AutoMatchSubEntries => (AutoMatchSubEntriesDataTable)Tables["AutoMatchSubEntries"];

        public partial class MergeUsersDataTable : TypedTableBase<MergeUsersRow>
        {
            public MergeUsersDataTable()
            {
                TableName = "MergeUsers";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                Columns.Add("Action", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("UserName", typeof(string));
                Columns.Add("UserDialNumber", typeof(string));
                Columns.Add("EntryID", typeof(int));
                Columns.Add("EntryName", typeof(string));
                Columns.Add("IsManualMatch", typeof(bool));
                PrimaryKey = new[] { userID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn ActionColumn => Columns["Action"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn UserNameColumn => Columns["UserName"];
            public DataColumn UserDialNumberColumn => Columns["UserDialNumber"];
            public DataColumn EntryIDColumn => Columns["EntryID"];
            public DataColumn EntryNameColumn => Columns["EntryName"];
            public DataColumn IsManualMatchColumn => Columns["IsManualMatch"];
            public MergeUsersRow this[int index] => (MergeUsersRow)Rows[index];
            public MergeUsersRow NewMergeUsersRow() => (MergeUsersRow)NewRow();
            public void AddMergeUsersRow(MergeUsersRow row) => Rows.Add(row);
            public MergeUsersRow FindByUserID(int UserID) => (MergeUsersRow)Rows.Find(UserID);
            protected override DataTable CreateInstance() => new MergeUsersDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MergeUsersRow(builder);
            protected override Type GetRowType() => typeof(MergeUsersRow);
        }

        public partial class MergeUsersRow : TypedRowBase
        {
            internal MergeUsersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int Action { get => GetValue<int>("Action"); set => SetValue("Action", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string UserName { get => GetValue<string>("UserName"); set => SetValue("UserName", value); }
            public string UserDialNumber { get => GetValue<string>("UserDialNumber"); set => SetValue("UserDialNumber", value); }
            public bool IsUserDialNumberNull() => IsNull("UserDialNumber");
            public void SetUserDialNumberNull() => SetValue("UserDialNumber", null);
            public int EntryID { get => GetValue<int>("EntryID"); set => SetValue("EntryID", value); }
            public bool IsEntryIDNull() => IsNull("EntryID");
            public void SetEntryIDNull() => SetValue("EntryID", null);
            public string EntryName { get => GetValue<string>("EntryName"); set => SetValue("EntryName", value); }
            public bool IsEntryNameNull() => IsNull("EntryName");
            public void SetEntryNameNull() => SetValue("EntryName", null);
            public bool IsManualMatch { get => GetValue<bool>("IsManualMatch"); set => SetValue("IsManualMatch", value); }
        }

        public partial class AutoMatchUsersDataTable : TypedTableBase<AutoMatchUsersRow>
        {
            public AutoMatchUsersDataTable()
            {
                TableName = "AutoMatchUsers";
                Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public AutoMatchUsersRow this[int index] => (AutoMatchUsersRow)Rows[index];
            public AutoMatchUsersRow NewAutoMatchUsersRow() => (AutoMatchUsersRow)NewRow();
            public void AddAutoMatchUsersRow(AutoMatchUsersRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new AutoMatchUsersDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AutoMatchUsersRow(builder);
            protected override Type GetRowType() => typeof(AutoMatchUsersRow);
        }

        public partial class AutoMatchUsersRow : TypedRowBase
        {
            internal AutoMatchUsersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
        }

        public partial class AutoMatchUserNumbersDataTable : TypedTableBase<AutoMatchUserNumbersRow>
        {
            public AutoMatchUserNumbersDataTable()
            {
                TableName = "AutoMatchUserNumbers";
                Columns.Add("IsIntercomNumber", typeof(bool));
                Columns.Add("UserID", typeof(int));
                Columns.Add("Number", typeof(string));
            }

            public DataColumn IsIntercomNumberColumn => Columns["IsIntercomNumber"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn NumberColumn => Columns["Number"];
            public AutoMatchUserNumbersRow this[int index] => (AutoMatchUserNumbersRow)Rows[index];
            public AutoMatchUserNumbersRow NewAutoMatchUserNumbersRow() => (AutoMatchUserNumbersRow)NewRow();
            public void AddAutoMatchUserNumbersRow(AutoMatchUserNumbersRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new AutoMatchUserNumbersDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AutoMatchUserNumbersRow(builder);
            protected override Type GetRowType() => typeof(AutoMatchUserNumbersRow);
        }

        public partial class AutoMatchUserNumbersRow : TypedRowBase
        {
            internal AutoMatchUserNumbersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public bool IsIntercomNumber { get => GetValue<bool>("IsIntercomNumber"); set => SetValue("IsIntercomNumber", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public string Number { get => GetValue<string>("Number"); set => SetValue("Number", value); }
        }

        public partial class AutoMatchEntriesDataTable : TypedTableBase<AutoMatchEntriesRow>
        {
            public AutoMatchEntriesDataTable()
            {
                TableName = "AutoMatchEntries";
                Columns.Add("ID", typeof(int));
                Columns.Add("ShortLabel", typeof(string));
                Columns.Add("LongLabel", typeof(string));
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn ShortLabelColumn => Columns["ShortLabel"];
            public DataColumn LongLabelColumn => Columns["LongLabel"];
            public AutoMatchEntriesRow this[int index] => (AutoMatchEntriesRow)Rows[index];
            public AutoMatchEntriesRow NewAutoMatchEntriesRow() => (AutoMatchEntriesRow)NewRow();
            public void AddAutoMatchEntriesRow(AutoMatchEntriesRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new AutoMatchEntriesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AutoMatchEntriesRow(builder);
            protected override Type GetRowType() => typeof(AutoMatchEntriesRow);
        }

        public partial class AutoMatchEntriesRow : TypedRowBase
        {
            internal AutoMatchEntriesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string ShortLabel { get => GetValue<string>("ShortLabel"); set => SetValue("ShortLabel", value); }
            public string LongLabel { get => GetValue<string>("LongLabel"); set => SetValue("LongLabel", value); }
        }

        public partial class AutoMatchSubEntriesDataTable : TypedTableBase<AutoMatchSubEntriesRow>
        {
            public AutoMatchSubEntriesDataTable()
            {
                TableName = "AutoMatchSubEntries";
                Columns.Add("Type", typeof(int));
                Columns.Add("CorporateDirectoryID", typeof(int));
                Columns.Add("Address", typeof(string));
            }

            public DataColumn TypeColumn => Columns["Type"];
            public DataColumn CorporateDirectoryIDColumn => Columns["CorporateDirectoryID"];
            public DataColumn AddressColumn => Columns["Address"];
            public AutoMatchSubEntriesRow this[int index] => (AutoMatchSubEntriesRow)Rows[index];
            public AutoMatchSubEntriesRow NewAutoMatchSubEntriesRow() => (AutoMatchSubEntriesRow)NewRow();
            public void AddAutoMatchSubEntriesRow(AutoMatchSubEntriesRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new AutoMatchSubEntriesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AutoMatchSubEntriesRow(builder);
            protected override Type GetRowType() => typeof(AutoMatchSubEntriesRow);
        }

        public partial class AutoMatchSubEntriesRow : TypedRowBase
        {
            internal AutoMatchSubEntriesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Type { get => GetValue<int>("Type"); set => SetValue("Type", value); }
            public int CorporateDirectoryID { get => GetValue<int>("CorporateDirectoryID"); set => SetValue("CorporateDirectoryID", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.CorporateDirectoryDataSetTableAdapters
{
    public partial class MergeUsersTableAdapter : TableAdapterBase<CorporateDirectoryDataSet.MergeUsersDataTable>
    {
        protected override string TableName => "MergeUsers";

        public virtual int FillWithAction(CorporateDirectoryDataSet.MergeUsersDataTable dataTable) => FillBy(dataTable, "MergeUsersSelectWithAction");
        public virtual int FillByUserID(CorporateDirectoryDataSet.MergeUsersDataTable dataTable, int UserID) => FillBy(dataTable, "MergeUsersSelectByUserID", "@UserID", UserID);
    }

    public partial class AutoMatchUsersTableAdapter : TableAdapterBase<CorporateDirectoryDataSet.AutoMatchUsersDataTable>
    {
        protected override string TableName => "AutoMatchUsers";

        public virtual CorporateDirectoryDataSet.AutoMatchUsersDataTable GetData() => GetDataBy("AutoMatchUsersSelect");
    }

    public partial class AutoMatchUserNumbersTableAdapter : TableAdapterBase<CorporateDirectoryDataSet.AutoMatchUserNumbersDataTable>
    {
        protected override string TableName => "AutoMatchUserNumbers";

        public virtual CorporateDirectoryDataSet.AutoMatchUserNumbersDataTable GetData() => GetDataBy("AutoMatchUserNumbersSelect");
        public virtual CorporateDirectoryDataSet.AutoMatchUserNumbersDataTable GetAppearanceDataByUser(int UserID) => GetDataBy("AutoMatchUserNumbersSelectAppearanceByUser", "@UserID", UserID);
    }

    public partial class AutoMatchEntriesTableAdapter : TableAdapterBase<CorporateDirectoryDataSet.AutoMatchEntriesDataTable>
    {
        protected override string TableName => "AutoMatchEntries";

        public virtual CorporateDirectoryDataSet.AutoMatchEntriesDataTable GetData() => GetDataBy("AutoMatchEntriesSelect");
    }

    public partial class AutoMatchSubEntriesTableAdapter : TableAdapterBase<CorporateDirectoryDataSet.AutoMatchSubEntriesDataTable>
    {
        protected override string TableName => "AutoMatchSubEntries";

        public virtual CorporateDirectoryDataSet.AutoMatchSubEntriesDataTable GetData() => GetDataBy("AutoMatchSubEntriesSelect");
    }
}
