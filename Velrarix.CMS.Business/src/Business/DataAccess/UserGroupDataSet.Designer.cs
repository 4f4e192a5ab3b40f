using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class UserGroupDataSet : DataSet
    {
        public UserGroupDataSet()
        {
            DataSetName = "UserGroupDataSet";
            Tables.Add(new GroupMembersDataTable());
            Tables.Add(new GroupNonMembersDataTable());
            Tables.Add(new UserGroupDataTable());
        }

        public GroupMembersDataTable GroupMembers => (GroupMembersDataTable)Tables["GroupMembers"];
        public GroupNonMembersDataTable GroupNonMembers => (GroupNonMembersDataTable)Tables["GroupNonMembers"];
        public UserGroupDataTable UserGroup => (UserGroupDataTable)Tables["UserGroup"];

        public partial class GroupMembersDataTable : TypedTableBase<GroupMembersRow>
        {
            public GroupMembersDataTable()
            {
                TableName = "GroupMembers";
                DataColumn groupID = Columns.Add("GroupID", typeof(int));
                DataColumn userID = Columns.Add("UserID", typeof(int));
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                PrimaryKey = new[] { groupID, userID };
            }

            public DataColumn GroupIDColumn => Columns["GroupID"];
            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn NameColumn => Columns["Name"];
            public GroupMembersRow this[int index] => (GroupMembersRow)Rows[index];
            public GroupMembersRow NewGroupMembersRow() => (GroupMembersRow)NewRow();
            public void AddGroupMembersRow(GroupMembersRow row) => Rows.Add(row);
            public GroupMembersRow FindByGroupIDUserID(int GroupID, int UserID) => (GroupMembersRow)Rows.Find(new object[] { GroupID, UserID });
            protected override DataTable CreateInstance() => new GroupMembersDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GroupMembersRow(builder);
            protected override Type GetRowType() => typeof(GroupMembersRow);
        }

        public partial class GroupMembersRow : TypedRowBase
        {
            internal GroupMembersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int GroupID { get => GetValue<int>("GroupID"); set => SetValue("GroupID", value); }
            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
        }

        public partial class GroupNonMembersDataTable : TypedTableBase<GroupNonMembersRow>
        {
            public GroupNonMembersDataTable()
            {
                TableName = "GroupNonMembers";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("ID", typeof(int));
                PrimaryKey = new[] { userID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn IDColumn => Columns["ID"];
            public GroupNonMembersRow this[int index] => (GroupNonMembersRow)Rows[index];
            public GroupNonMembersRow NewGroupNonMembersRow() => (GroupNonMembersRow)NewRow();
            public void AddGroupNonMembersRow(GroupNonMembersRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new GroupNonMembersDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GroupNonMembersRow(builder);
            protected override Type GetRowType() => typeof(GroupNonMembersRow);
        }

        public partial class GroupNonMembersRow : TypedRowBase
        {
            internal GroupNonMembersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }

        public partial class UserGroupDataTable : TypedTableBase<UserGroupRow>
        {
            public UserGroupDataTable()
            {
                TableName = "UserGroup";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("Guid", typeof(Guid));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn rvColumn => Columns["rv"];
            public UserGroupRow this[int index] => (UserGroupRow)Rows[index];
            public UserGroupRow NewUserGroupRow() => (UserGroupRow)NewRow();
            public void AddUserGroupRow(UserGroupRow row) => Rows.Add(row);
            public UserGroupRow FindByID(int ID) => (UserGroupRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new UserGroupDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserGroupRow(builder);
            protected override Type GetRowType() => typeof(UserGroupRow);
        }

        public partial class UserGroupRow : TypedRowBase
        {
            internal UserGroupRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.UserGroupDataSetTableAdapters
{
    public partial class UserGroupTableAdapter : TableAdapterBase<UserGroupDataSet.UserGroupDataTable>
    {
        protected override string TableName => "UserGroup";

        public virtual int Fill(UserGroupDataSet.UserGroupDataTable dataTable) => FillBy(dataTable, "UserGroupSelect");
        public virtual int FillByID(UserGroupDataSet.UserGroupDataTable dataTable, int ID) => FillBy(dataTable, "UserGroupSelectByID", "@ID", ID);
    }

    public partial class GroupMembersTableAdapter : TableAdapterBase<UserGroupDataSet.GroupMembersDataTable>
    {
        protected override string TableName => "GroupMembers";

        public virtual int Fill(UserGroupDataSet.GroupMembersDataTable dataTable) => FillBy(dataTable, "GroupMembersSelect");
        public virtual int FillByGroup(UserGroupDataSet.GroupMembersDataTable dataTable, int GroupID) => FillBy(dataTable, "GroupMembersSelectByGroup", "@GroupID", GroupID);
        public virtual int FillByUser(UserGroupDataSet.GroupMembersDataTable dataTable, int UserID) => FillBy(dataTable, "GroupMembersSelectByUser", "@UserID", UserID);
    }

    public partial class GroupNonMembersTableAdapter : TableAdapterBase<UserGroupDataSet.GroupNonMembersDataTable>
    {
        protected override string TableName => "GroupNonMembers";

        public virtual int FillByGroup(UserGroupDataSet.GroupNonMembersDataTable dataTable, int GroupID) => FillBy(dataTable, "GroupNonMembersSelectByGroup", "@GroupID", GroupID);
    }
}
