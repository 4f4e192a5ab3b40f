using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class PBXAppPermissionsDataSet : DataSet
    {
        public PBXAppPermissionsDataSet()
        {
            DataSetName = "PBXAppPermissionsDataSet";
            Tables.Add(new GroupPBXAppPermissionDataTable());
            Tables.Add(new UserPBXAppPermissionDataTable());
            Tables.Add(new GroupDataTable());
            Tables.Add(new PBXAppearanceLabelDataTable());
            Tables.Add(new UserNameDataTable());
        }

        public GroupPBXAppPermissionDataTable GroupPBXAppPermission => (GroupPBXAppPermissionDataTable)Tables["GroupPBXAppPermission"];
        public UserPBXAppPermissionDataTable UserPBXAppPermission => (UserPBXAppPermissionDataTable)Tables["UserPBXAppPermission"];
        public GroupDataTable Group => (GroupDataTable)Tables["Group"];
        public PBXAppearanceLabelDataTable PBXAppearanceLabel => (PBXAppearanceLabelDataTable)Tables["PBXAppearanceLabel"];
        public UserNameDataTable UserName => (UserNameDataTable)Tables["UserName"];

        public partial class GroupPBXAppPermissionDataTable : TypedTableBase<GroupPBXAppPermissionRow>
        {
            public GroupPBXAppPermissionDataTable()
            {
                TableName = "GroupPBXAppPermission";
                DataColumn groupID = Columns.Add("GroupID", typeof(int));
                DataColumn pbxappearanceID = Columns.Add("PBXAppearanceID", typeof(int));
                Columns.Add("Permission", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { groupID, pbxappearanceID };
            }

            public DataColumn GroupIDColumn => Columns["GroupID"];
            public DataColumn PBXAppearanceIDColumn => Columns["PBXAppearanceID"];
            public DataColumn PermissionColumn => Columns["Permission"];
            public DataColumn rvColumn => Columns["rv"];
            public GroupPBXAppPermissionRow this[int index] => (GroupPBXAppPermissionRow)Rows[index];
            public GroupPBXAppPermissionRow NewGroupPBXAppPermissionRow() => (GroupPBXAppPermissionRow)NewRow();
            public void AddGroupPBXAppPermissionRow(GroupPBXAppPermissionRow row) => Rows.Add(row);
            public GroupPBXAppPermissionRow FindByGroupIDPBXAppearanceID(int GroupID, int PBXAppearanceID) => (GroupPBXAppPermissionRow)Rows.Find(new object[] { GroupID, PBXAppearanceID });
            protected override DataTable CreateInstance() => new GroupPBXAppPermissionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GroupPBXAppPermissionRow(builder);
            protected override Type GetRowType() => typeof(GroupPBXAppPermissionRow);
        }

        public partial class GroupPBXAppPermissionRow : TypedRowBase
        {
            internal GroupPBXAppPermissionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int GroupID { get => GetValue<int>("GroupID"); set => SetValue("GroupID", value); }
            public int PBXAppearanceID { get => GetValue<int>("PBXAppearanceID"); set => SetValue("PBXAppearanceID", value); }
            public int Permission { get => GetValue<int>("Permission"); set => SetValue("Permission", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsrvNull() => IsNull("rv");
            public void SetrvNull() => SetValue("rv", null);
        }

        public partial class UserPBXAppPermissionDataTable : TypedTableBase<UserPBXAppPermissionRow>
        {
            public UserPBXAppPermissionDataTable()
            {
                TableName = "UserPBXAppPermission";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn pbxappearanceID = Columns.Add("PBXAppearanceID", typeof(int));
                Columns.Add("Permission", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                PrimaryKey = new[] { userID, pbxappearanceID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn PBXAppearanceIDColumn => Columns["PBXAppearanceID"];
            public DataColumn PermissionColumn => Columns["Permission"];
            public DataColumn rvColumn => Columns["rv"];
            public UserPBXAppPermissionRow this[int index] => (UserPBXAppPermissionRow)Rows[index];
            public UserPBXAppPermissionRow NewUserPBXAppPermissionRow() => (UserPBXAppPermissionRow)NewRow();
            public void AddUserPBXAppPermissionRow(UserPBXAppPermissionRow row) => Rows.Add(row);
            public UserPBXAppPermissionRow FindByUserIDPBXAppearanceID(int UserID, int PBXAppearanceID) => (UserPBXAppPermissionRow)Rows.Find(new object[] { UserID, PBXAppearanceID });
            protected override DataTable CreateInstance() => new UserPBXAppPermissionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserPBXAppPermissionRow(builder);
            protected override Type GetRowType() => typeof(UserPBXAppPermissionRow);
        }

        public partial class UserPBXAppPermissionRow : TypedRowBase
        {
            internal UserPBXAppPermissionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int UserID { get => GetValue<int>("UserID"); set => SetValue("UserID", value); }
            public int PBXAppearanceID { get => GetValue<int>("PBXAppearanceID"); set => SetValue("PBXAppearanceID", value); }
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

        public partial class PBXAppearanceLabelDataTable : TypedTableBase<PBXAppearanceLabelRow>
        {
            public PBXAppearanceLabelDataTable()
            {
                TableName = "PBXAppearanceLabel";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("LongLabel", typeof(string));
                Columns.Add("ShortLabel", typeof(string));
                Columns.Add("Address", typeof(string));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn LongLabelColumn => Columns["LongLabel"];
            public DataColumn ShortLabelColumn => Columns["ShortLabel"];
            public DataColumn AddressColumn => Columns["Address"];
            public PBXAppearanceLabelRow this[int index] => (PBXAppearanceLabelRow)Rows[index];
            public PBXAppearanceLabelRow NewPBXAppearanceLabelRow() => (PBXAppearanceLabelRow)NewRow();
            public void AddPBXAppearanceLabelRow(PBXAppearanceLabelRow row) => Rows.Add(row);
            public PBXAppearanceLabelRow FindByID(int ID) => (PBXAppearanceLabelRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new PBXAppearanceLabelDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PBXAppearanceLabelRow(builder);
            protected override Type GetRowType() => typeof(PBXAppearanceLabelRow);
        }

        public partial class PBXAppearanceLabelRow : TypedRowBase
        {
            internal PBXAppearanceLabelRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string LongLabel { get => GetValue<string>("LongLabel"); set => SetValue("LongLabel", value); }
            public string ShortLabel { get => GetValue<string>("ShortLabel"); set => SetValue("ShortLabel", value); }
            public string Address { get => GetValue<string>("Address"); set => SetValue("Address", value); }
        }

        public partial class UserNameDataTable : TypedTableBase<UserNameRow>
        {
            public UserNameDataTable()
            {
                TableName = "UserName";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public UserNameRow this[int index] => (UserNameRow)Rows[index];
            public UserNameRow NewUserNameRow() => (UserNameRow)NewRow();
            public void AddUserNameRow(UserNameRow row) => Rows.Add(row);
            public UserNameRow FindByID(int ID) => (UserNameRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new UserNameDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserNameRow(builder);
            protected override Type GetRowType() => typeof(UserNameRow);
        }

        public partial class UserNameRow : TypedRowBase
        {
            internal UserNameRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.PBXAppPermissionsDataSetTableAdapters
{
    public partial class GroupPBXAppPermissionTableAdapter : TableAdapterBase<PBXAppPermissionsDataSet.GroupPBXAppPermissionDataTable>
    {
        protected override string TableName => "GroupPBXAppPermission";

        public virtual PBXAppPermissionsDataSet.GroupPBXAppPermissionDataTable GetDataByGroup(int GroupID) => GetDataBy("GroupPBXAppPermissionSelectByGroup", "@GroupID", GroupID);
        public virtual PBXAppPermissionsDataSet.GroupPBXAppPermissionDataTable GetDataByPBXApp(int PBXAppearanceID) => GetDataBy("GroupPBXAppPermissionSelectByPBXAppearance", "@PBXAppearanceID", PBXAppearanceID);
        public virtual PBXAppPermissionsDataSet.GroupPBXAppPermissionDataTable GetDataByUserPBXApp(int UserID, int PBXAppearanceID) => GetDataBy("GroupPBXAppPermissionSelectByUserPBXAppearance", "@UserID", UserID, "@PBXAppearanceID", PBXAppearanceID);
    }

    public partial class UserPBXAppPermissionTableAdapter : TableAdapterBase<PBXAppPermissionsDataSet.UserPBXAppPermissionDataTable>
    {
        protected override string TableName => "UserPBXAppPermission";

        public virtual PBXAppPermissionsDataSet.UserPBXAppPermissionDataTable GetDataByUser(int UserID) => GetDataBy("UserPBXAppPermissionSelectByUser", "@UserID", UserID);
        public virtual PBXAppPermissionsDataSet.UserPBXAppPermissionDataTable GetDataByPBXApp(int PBXAppearanceID) => GetDataBy("UserPBXAppPermissionSelectByPBXAppearance", "@PBXAppearanceID", PBXAppearanceID);
        public virtual int FillByID(PBXAppPermissionsDataSet.UserPBXAppPermissionDataTable dataTable, int PBXAppearanceID, int UserID) => FillBy(dataTable, "UserPBXAppPermissionSelectByID", "@PBXAppearanceID", PBXAppearanceID, "@UserID", UserID);
    }

    public partial class GroupTableAdapter : TableAdapterBase<PBXAppPermissionsDataSet.GroupDataTable>
    {
        protected override string TableName => "Group";

        public virtual int Fill(PBXAppPermissionsDataSet.GroupDataTable dataTable) => FillBy(dataTable, "GroupSelect");
    }

    public partial class PBXAppearanceLabelTableAdapter : TableAdapterBase<PBXAppPermissionsDataSet.PBXAppearanceLabelDataTable>
    {
        protected override string TableName => "PBXAppearanceLabel";

        public virtual int Fill(PBXAppPermissionsDataSet.PBXAppearanceLabelDataTable dataTable) => FillBy(dataTable, "PBXAppearanceLabelSelect");
    }

    public partial class UserNameTableAdapter : TableAdapterBase<PBXAppPermissionsDataSet.UserNameDataTable>
    {
        protected override string TableName => "UserName";

        public virtual int Fill(PBXAppPermissionsDataSet.UserNameDataTable dataTable) => FillBy(dataTable, "UserNameSelect");
    }
}
