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
                PrimaryKey = new[] { userID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public MergeUsersRow this[int index] => (MergeUsersRow)Rows[index];
            public MergeUsersRow NewMergeUsersRow() => (MergeUsersRow)NewRow();
            public void AddMergeUsersRow(MergeUsersRow row) => Rows.Add(row);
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
        }

        public partial class AutoMatchUsersDataTable : TypedTableBase<AutoMatchUsersRow>
        {
            public AutoMatchUsersDataTable()
            {
                TableName = "AutoMatchUsers";
                Columns.Add("ID", typeof(int));
            }

            public DataColumn IDColumn => Columns["ID"];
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
        }

        public partial class AutoMatchUserNumbersDataTable : TypedTableBase<AutoMatchUserNumbersRow>
        {
            public AutoMatchUserNumbersDataTable()
            {
                TableName = "AutoMatchUserNumbers";
                Columns.Add("ID", typeof(int));
            }

            public DataColumn IDColumn => Columns["ID"];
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

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }

        public partial class AutoMatchEntriesDataTable : TypedTableBase<AutoMatchEntriesRow>
        {
            public AutoMatchEntriesDataTable()
            {
                TableName = "AutoMatchEntries";
                Columns.Add("ID", typeof(int));
            }

            public DataColumn IDColumn => Columns["ID"];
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
        }

        public partial class AutoMatchSubEntriesDataTable : TypedTableBase<AutoMatchSubEntriesRow>
        {
            public AutoMatchSubEntriesDataTable()
            {
                TableName = "AutoMatchSubEntries";
                Columns.Add("ID", typeof(int));
            }

            public DataColumn IDColumn => Columns["ID"];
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

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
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
