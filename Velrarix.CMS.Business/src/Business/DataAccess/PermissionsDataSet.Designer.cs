using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class PermissionsDataSet : DataSet
    {
        public PermissionsDataSet()
        {
            DataSetName = "PermissionsDataSet";
            Tables.Add(new GroupVoiceServicePermissionDataTable());
            Tables.Add(new UserVoiceServicePermissionDataTable());
            Tables.Add(new GroupDataTable());
            Tables.Add(new VoiceServiceDataTable());
            Tables.Add(new UserDataTable());
        }

        public GroupVoiceServicePermissionDataTable GroupVoiceServicePermission => (GroupVoiceServicePermissionDataTable)Tables["GroupVoiceServicePermission"];
        public UserVoiceServicePermissionDataTable UserVoiceServicePermission => (UserVoiceServicePermissionDataTable)Tables["UserVoiceServicePermission"];
        public GroupDataTable Group => (GroupDataTable)Tables["Group"];
        public VoiceServiceDataTable VoiceService => (VoiceServiceDataTable)Tables["VoiceService"];
        public UserDataTable User => (UserDataTable)Tables["User"];

        public partial class GroupVoiceServicePermissionDataTable : TypedTableBase<GroupVoiceServicePermissionRow>
        {
            public GroupVoiceServicePermissionDataTable()
            {
                TableName = "GroupVoiceServicePermission";
                DataColumn groupID = Columns.Add("GroupID", typeof(int));
                DataColumn voiceServiceID = Columns.Add("VoiceServiceID", typeof(int));
                Columns.Add("Permission", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { groupID, voiceServiceID };
            }

            public DataColumn GroupIDColumn => Columns["GroupID"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn PermissionColumn => Columns["Permission"];
            public DataColumn rvColumn => Columns["rv"];
            public GroupVoiceServicePermissionRow this[int index] => (GroupVoiceServicePermissionRow)Rows[index];
            public GroupVoiceServicePermissionRow NewGroupVoiceServicePermissionRow() => (GroupVoiceServicePermissionRow)NewRow();
            public void AddGroupVoiceServicePermissionRow(GroupVoiceServicePermissionRow row) => Rows.Add(row);
            public GroupVoiceServicePermissionRow FindByGroupIDVoiceServiceID(int GroupID, int VoiceServiceID) => (GroupVoiceServicePermissionRow)Rows.Find(new object[] { GroupID, VoiceServiceID });
            protected override DataTable CreateInstance() => new GroupVoiceServicePermissionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GroupVoiceServicePermissionRow(builder);
            protected override Type GetRowType() => typeof(GroupVoiceServicePermissionRow);
        }

        public partial class GroupVoiceServicePermissionRow : TypedRowBase
        {
            internal GroupVoiceServicePermissionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int GroupID { get => GetValue<int>("GroupID"); set => SetValue("GroupID", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public int Permission { get => GetValue<int>("Permission"); set => SetValue("Permission", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
        }

        public partial class UserVoiceServicePermissionDataTable : TypedTableBase<UserVoiceServicePermissionRow>
        {
            public UserVoiceServicePermissionDataTable()
            {
                TableName = "UserVoiceServicePermission";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn voiceServiceID = Columns.Add("VoiceServiceID", typeof(int));
                Columns.Add("Permission", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { userID, voiceServiceID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn PermissionColumn => Columns["Permission"];
            public DataColumn rvColumn => Columns["rv"];
            public UserVoiceServicePermissionRow this[int index] => (UserVoiceServicePermissionRow)Rows[index];
            public UserVoiceServicePermissionRow NewUserVoiceServicePermissionRow() => (UserVoiceServicePermissionRow)NewRow();
            public void AddUserVoiceServicePermissionRow(UserVoiceServicePermissionRow row) => Rows.Add(row);
            public UserVoiceServicePermissionRow FindByUserIDVoiceServiceID(int UserID, int VoiceServiceID) => (UserVoiceServicePermissionRow)Rows.Find(new object[] { UserID, VoiceServiceID });
            protected override DataTable CreateInstance() => new UserVoiceServicePermissionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserVoiceServicePermissionRow(builder);
            protected override Type GetRowType() => typeof(UserVoiceServicePermissionRow);
        }

        public partial class UserVoiceServicePermissionRow : TypedRowBase
        {
            internal UserVoiceServicePermissionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public int Permission { get => GetValue<int>("Permission"); set => SetValue("Permission", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
        }

        public partial class GroupDataTable : TypedTableBase<GroupRow>
        {
            public GroupDataTable()
            {
                TableName = "Group";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public GroupRow this[int index] => (GroupRow)Rows[index];
            public GroupRow NewGroupRow() => (GroupRow)NewRow();
            public void AddGroupRow(GroupRow row) => Rows.Add(row);
            public GroupRow FindByID(int ID) => (GroupRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new GroupDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GroupRow(builder);
            protected override Type GetRowType() => typeof(GroupRow);
        }

        public partial class GroupRow : TypedRowBase
        {
            internal GroupRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
        }

        public partial class VoiceServiceDataTable : TypedTableBase<VoiceServiceRow>
        {
            public VoiceServiceDataTable()
            {
                TableName = "VoiceService";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("Mode", typeof(int));
                Columns.Add("DefaultLabel", typeof(string));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn ModeColumn => Columns["Mode"];
            public DataColumn DefaultLabelColumn => Columns["DefaultLabel"];
            public VoiceServiceRow this[int index] => (VoiceServiceRow)Rows[index];
            public VoiceServiceRow NewVoiceServiceRow() => (VoiceServiceRow)NewRow();
            public void AddVoiceServiceRow(VoiceServiceRow row) => Rows.Add(row);
            public VoiceServiceRow FindByID(int ID) => (VoiceServiceRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new VoiceServiceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VoiceServiceRow(builder);
            protected override Type GetRowType() => typeof(VoiceServiceRow);
        }

        public partial class VoiceServiceRow : TypedRowBase
        {
            internal VoiceServiceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int Mode { get => GetValue<int>("Mode"); set => SetValue("Mode", value); }
            public string DefaultLabel { get => GetValue<string>("DefaultLabel"); set => SetValue("DefaultLabel", value); }
        }

        public partial class UserDataTable : TypedTableBase<UserRow>
        {
            public UserDataTable()
            {
                TableName = "User";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public UserRow this[int index] => (UserRow)Rows[index];
            public UserRow NewUserRow() => (UserRow)NewRow();
            public void AddUserRow(UserRow row) => Rows.Add(row);
            public UserRow FindByID(int ID) => (UserRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new UserDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserRow(builder);
            protected override Type GetRowType() => typeof(UserRow);
        }

        public partial class UserRow : TypedRowBase
        {
            internal UserRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.PermissionsDataSetTableAdapters
{
    public partial class GroupVoiceServicePermissionTableAdapter : TableAdapterBase<PermissionsDataSet.GroupVoiceServicePermissionDataTable>
    {
        protected override string TableName => "GroupVoiceServicePermission";

        public virtual PermissionsDataSet.GroupVoiceServicePermissionDataTable GetDataByGroup(int GroupID) => GetDataBy("GroupVoiceServicePermissionSelectByGroup", "@GroupID", GroupID);
        public virtual PermissionsDataSet.GroupVoiceServicePermissionDataTable GetDataByVoiceService(int VoiceServiceID) => GetDataBy("GroupVoiceServicePermissionSelectByVoiceService", "@VoiceServiceID", VoiceServiceID);
    }

    public partial class UserVoiceServicePermissionTableAdapter : TableAdapterBase<PermissionsDataSet.UserVoiceServicePermissionDataTable>
    {
        protected override string TableName => "UserVoiceServicePermission";

        public virtual PermissionsDataSet.UserVoiceServicePermissionDataTable GetDataByUser(int UserID) => GetDataBy("UserVoiceServicePermissionSelectByUser", "@UserID", UserID);
        public virtual PermissionsDataSet.UserVoiceServicePermissionDataTable GetDataByVoiceService(int VoiceServiceID) => GetDataBy("UserVoiceServicePermissionSelectByVoiceService", "@VoiceServiceID", VoiceServiceID);
    }

    public partial class GroupTableAdapter : TableAdapterBase<PermissionsDataSet.GroupDataTable>
    {
        protected override string TableName => "Group";

        public virtual int Fill(PermissionsDataSet.GroupDataTable dataTable) => FillBy(dataTable, "GroupSelect");
    }

    public partial class VoiceServiceTableAdapter : TableAdapterBase<PermissionsDataSet.VoiceServiceDataTable>
    {
        protected override string TableName => "VoiceService";

        public virtual int Fill(PermissionsDataSet.VoiceServiceDataTable dataTable) => FillBy(dataTable, "VoiceServiceSelect");
    }

    public partial class UserTableAdapter : TableAdapterBase<PermissionsDataSet.UserDataTable>
    {
        protected override string TableName => "User";

        public virtual int Fill(PermissionsDataSet.UserDataTable dataTable) => FillBy(dataTable, "UserSelect");
    }
}
