using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class DomainDataSet : DataSet
    {
        public DomainDataSet()
        {
            DataSetName = "DomainDataSet";
            Tables.Add(new DomainDataTable());
            Tables.Add(new DomainDomainMembersDataTable());
            Tables.Add(new DomainUserMembersDataTable());
            Relations.Add("FK_DomainDomainMembers_Domain", Domain.IDColumn, DomainDomainMembers.DomainIDColumn, false);
            DomainDomainMembers.Constraints.Add(new ForeignKeyConstraint("FK_DomainDomainMembers_Domain", Domain.IDColumn, DomainDomainMembers.DomainIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_DomainDomainMembers_MemberDomain", Domain.IDColumn, DomainDomainMembers.MemberDomainIDColumn, false);
            DomainDomainMembers.Constraints.Add(new ForeignKeyConstraint("FK_DomainDomainMembers_MemberDomain", Domain.IDColumn, DomainDomainMembers.MemberDomainIDColumn) { DeleteRule = Rule.None });
            Relations.Add("FK_DomainUserMembers_Domain", Domain.IDColumn, DomainUserMembers.DomainIDColumn, false);
            DomainUserMembers.Constraints.Add(new ForeignKeyConstraint("FK_DomainUserMembers_Domain", Domain.IDColumn, DomainUserMembers.DomainIDColumn) { DeleteRule = Rule.None });
            EnforceConstraints = false;
        }

        public DomainDataTable Domain => (DomainDataTable)Tables["Domain"];
        public DomainDomainMembersDataTable DomainDomainMembers => (DomainDomainMembersDataTable)Tables["DomainDomainMembers"];
        public DomainUserMembersDataTable DomainUserMembers => (DomainUserMembersDataTable)Tables["DomainUserMembers"];

        public partial class DomainDataTable : TypedTableBase<DomainRow>
        {
            public DomainDataTable()
            {
                TableName = "Domain";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DomainRow this[int index] => (DomainRow)Rows[index];
            public DomainRow NewDomainRow() => (DomainRow)NewRow();
            public void AddDomainRow(DomainRow row) => Rows.Add(row);
            public DomainRow FindByID(int ID) => (DomainRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new DomainDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DomainRow(builder);
            protected override Type GetRowType() => typeof(DomainRow);
        }

        public partial class DomainRow : TypedRowBase
        {
            internal DomainRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class DomainDomainMembersDataTable : TypedTableBase<DomainDomainMembersRow>
        {
            public DomainDomainMembersDataTable()
            {
                TableName = "DomainDomainMembers";
                DataColumn domainID = Columns.Add("DomainID", typeof(int));
                DataColumn memberDomainID = Columns.Add("MemberDomainID", typeof(int));
                PrimaryKey = new[] { domainID, memberDomainID };
            }

            public DataColumn DomainIDColumn => Columns["DomainID"];
            public DataColumn MemberDomainIDColumn => Columns["MemberDomainID"];
            public DomainDomainMembersRow this[int index] => (DomainDomainMembersRow)Rows[index];
            public DomainDomainMembersRow NewDomainDomainMembersRow() => (DomainDomainMembersRow)NewRow();
            public void AddDomainDomainMembersRow(DomainDomainMembersRow row) => Rows.Add(row);
            public DomainDomainMembersRow FindByDomainIDMemberDomainID(int DomainID, int MemberDomainID) => (DomainDomainMembersRow)Rows.Find(new object[] { DomainID, MemberDomainID });
            public DomainDomainMembersRow AddDomainDomainMembersRow(int DomainID, int MemberDomainID) => (DomainDomainMembersRow)Rows.Add(DomainID, MemberDomainID);
            protected override DataTable CreateInstance() => new DomainDomainMembersDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DomainDomainMembersRow(builder);
            protected override Type GetRowType() => typeof(DomainDomainMembersRow);
        }

        public partial class DomainDomainMembersRow : TypedRowBase
        {
            internal DomainDomainMembersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DomainID { get => GetValue<int>("DomainID"); set => SetValue("DomainID", value); }
            public int MemberDomainID { get => GetValue<int>("MemberDomainID"); set => SetValue("MemberDomainID", value); }
        }

        public partial class DomainUserMembersDataTable : TypedTableBase<DomainUserMembersRow>
        {
            public DomainUserMembersDataTable()
            {
                TableName = "DomainUserMembers";
                DataColumn domainID = Columns.Add("DomainID", typeof(int));
                DataColumn userID = Columns.Add("UserID", typeof(int));
                PrimaryKey = new[] { domainID, userID };
            }

            public DataColumn DomainIDColumn => Columns["DomainID"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public DomainUserMembersRow this[int index] => (DomainUserMembersRow)Rows[index];
            public DomainUserMembersRow NewDomainUserMembersRow() => (DomainUserMembersRow)NewRow();
            public void AddDomainUserMembersRow(DomainUserMembersRow row) => Rows.Add(row);
            public DomainUserMembersRow FindByDomainIDUserID(int DomainID, int UserID) => (DomainUserMembersRow)Rows.Find(new object[] { DomainID, UserID });
            public DomainUserMembersRow AddDomainUserMembersRow(int DomainID, int UserID) => (DomainUserMembersRow)Rows.Add(DomainID, UserID);
            protected override DataTable CreateInstance() => new DomainUserMembersDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DomainUserMembersRow(builder);
            protected override Type GetRowType() => typeof(DomainUserMembersRow);
        }

        public partial class DomainUserMembersRow : TypedRowBase
        {
            internal DomainUserMembersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DomainID { get => GetValue<int>("DomainID"); set => SetValue("DomainID", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.DomainDataSetTableAdapters
{
    public partial class DomainTableAdapter : TableAdapterBase<DomainDataSet.DomainDataTable>
    {
        protected override string TableName => "Domain";

        public virtual int FillByID(DomainDataSet.DomainDataTable dataTable, int ID) => FillBy(dataTable, "DomainSelectByID", "@ID", ID);
    }

    public partial class DomainDomainMembersTableAdapter : TableAdapterBase<DomainDataSet.DomainDomainMembersDataTable>
    {
        protected override string TableName => "DomainDomainMembers";

        public virtual int Fill(DomainDataSet.DomainDomainMembersDataTable dataTable, int DomainID, int MemberDomainID) => FillBy(dataTable, "DomainDomainMembersSelect", "@DomainID", DomainID, "@MemberDomainID", MemberDomainID);
    }

    public partial class DomainUserMembersTableAdapter : TableAdapterBase<DomainDataSet.DomainUserMembersDataTable>
    {
        protected override string TableName => "DomainUserMembers";

        public virtual int FillByUserID(DomainDataSet.DomainUserMembersDataTable dataTable, int UserID) => FillBy(dataTable, "DomainUserMembersSelectByUserID", "@UserID", UserID);
    }
}
