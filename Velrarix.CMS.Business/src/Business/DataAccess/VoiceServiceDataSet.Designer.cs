using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class VoiceServiceDataSet : DataSet
    {
        public VoiceServiceDataSet()
        {
            DataSetName = "VoiceServiceDataSet";
            Tables.Add(new VoiceServiceDataTable());
            Tables.Add(new SubVoiceServiceDataTable());
            Tables.Add(new UserVoiceServicePermissionDataTable());
            Tables.Add(new GroupVoiceServicePermissionDataTable());
            Tables.Add(new VoiceServiceIdDataTable());
            Relations.Add("VoiceService_SubVoiceService", VoiceService.IDColumn, SubVoiceService.VoiceServiceIDColumn, false);
        }

        public VoiceServiceDataTable VoiceService => (VoiceServiceDataTable)Tables["VoiceService"];
        public SubVoiceServiceDataTable SubVoiceService => (SubVoiceServiceDataTable)Tables["SubVoiceService"];
        public UserVoiceServicePermissionDataTable UserVoiceServicePermission => (UserVoiceServicePermissionDataTable)Tables["UserVoiceServicePermission"];
        public GroupVoiceServicePermissionDataTable GroupVoiceServicePermission => (GroupVoiceServicePermissionDataTable)Tables["GroupVoiceServicePermission"];
        public VoiceServiceIdDataTable VoiceServiceId => (VoiceServiceIdDataTable)Tables["VoiceServiceId"];

        public partial class VoiceServiceDataTable : TypedTableBase<VoiceServiceRow>
        {
            public VoiceServiceDataTable()
            {
                TableName = "VoiceService";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                DataColumn name = Columns.Add("Name", typeof(string));
                name.MaxLength = 50;
                Columns.Add("Guid", typeof(Guid));
                Columns.Add("Mode", typeof(int));
                DataColumn defaultMnemonic = Columns.Add("DefaultMnemonic", typeof(string));
                defaultMnemonic.MaxLength = 8;
                DataColumn defaultLabel = Columns.Add("DefaultLabel", typeof(string));
                defaultLabel.MaxLength = 40;
                DataColumn shortLabel = Columns.Add("ShortLabel", typeof(string));
                shortLabel.MaxLength = 20;
                Columns.Add("Record", typeof(bool));
                Columns.Add("AuthenticationPassword", typeof(byte[]));
                Columns.Add("AuthenticationPasswordSecurityStamp", typeof(byte[]));
                DataColumn dialNumber = Columns.Add("DialNumber", typeof(string));
                dialNumber.MaxLength = 15;
                Columns.Add("GroupCallPrecedence", typeof(int));
                Columns.Add("GroupCallSetupTimeout", typeof(int)).DefaultValue = 1;
                Columns.Add("GroupCallLockedVolume", typeof(int));
                DataColumn hostDialNumber = Columns.Add("HostDialNumber", typeof(string));
                hostDialNumber.MaxLength = 255;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn GuidColumn => Columns["Guid"];
            public DataColumn ModeColumn => Columns["Mode"];
            public DataColumn DefaultMnemonicColumn => Columns["DefaultMnemonic"];
            public DataColumn DefaultLabelColumn => Columns["DefaultLabel"];
            public DataColumn ShortLabelColumn => Columns["ShortLabel"];
            public DataColumn RecordColumn => Columns["Record"];
            public DataColumn AuthenticationPasswordColumn => Columns["AuthenticationPassword"];
            public DataColumn AuthenticationPasswordSecurityStampColumn => Columns["AuthenticationPasswordSecurityStamp"];
            public DataColumn DialNumberColumn => Columns["DialNumber"];
            public DataColumn GroupCallPrecedenceColumn => Columns["GroupCallPrecedence"];
            public DataColumn GroupCallSetupTimeoutColumn => Columns["GroupCallSetupTimeout"];
            public DataColumn GroupCallLockedVolumeColumn => Columns["GroupCallLockedVolume"];
            public DataColumn HostDialNumberColumn => Columns["HostDialNumber"];
            public DataColumn rvColumn => Columns["rv"];
            public VoiceServiceRow this[int index] => (VoiceServiceRow)Rows[index];
            public VoiceServiceRow NewVoiceServiceRow() => (VoiceServiceRow)NewRow();
            public void AddVoiceServiceRow(VoiceServiceRow row) => Rows.Add(row);
            public VoiceServiceRow FindByID(int ID) => (VoiceServiceRow)Rows.Find(ID);

            public void EnableCharacterValidation()
            {
                ColumnChanging += ValidateProposedCharacters;
            }

            // Ensures the proposed label holds only standard display characters
            private void ValidateProposedCharacters(object sender, DataColumnChangeEventArgs e)
            {
                if (ReferenceEquals(e.Column, DefaultMnemonicColumn) || ReferenceEquals(e.Column, DefaultLabelColumn) || ReferenceEquals(e.Column, ShortLabelColumn))
                {
                    Velrarix.CMS.Common.CharacterEncodingHelper.EnsureStandardDisplayString(e.ProposedValue.ToString());
                }
            }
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
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public int Mode { get => GetValue<int>("Mode"); set => SetValue("Mode", value); }
            public string DefaultMnemonic { get => GetValue<string>("DefaultMnemonic"); set => SetValue("DefaultMnemonic", value); }
            public string DefaultLabel { get => GetValue<string>("DefaultLabel"); set => SetValue("DefaultLabel", value); }
            public string ShortLabel { get => GetValue<string>("ShortLabel"); set => SetValue("ShortLabel", value); }
            public bool Record { get => GetValue<bool>("Record"); set => SetValue("Record", value); }
            public byte[] AuthenticationPassword { get => GetValue<byte[]>("AuthenticationPassword"); set => SetValue("AuthenticationPassword", value); }
            public byte[] AuthenticationPasswordSecurityStamp { get => GetValue<byte[]>("AuthenticationPasswordSecurityStamp"); set => SetValue("AuthenticationPasswordSecurityStamp", value); }
            public string DialNumber { get => GetValue<string>("DialNumber"); set => SetValue("DialNumber", value); }
            public int GroupCallPrecedence { get => GetValue<int>("GroupCallPrecedence"); set => SetValue("GroupCallPrecedence", value); }
            public int GroupCallSetupTimeout { get => GetValue<int>("GroupCallSetupTimeout"); set => SetValue("GroupCallSetupTimeout", value); }
            public int GroupCallLockedVolume { get => GetValue<int>("GroupCallLockedVolume"); set => SetValue("GroupCallLockedVolume", value); }
            public string HostDialNumber { get => GetValue<string>("HostDialNumber"); set => SetValue("HostDialNumber", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool IsAuthenticationPasswordNull() => IsNull("AuthenticationPassword");
            public bool IsAuthenticationPasswordSecurityStampNull() => IsNull("AuthenticationPasswordSecurityStamp");
            public bool IsDialNumberNull() => IsNull("DialNumber");
            public void SetDialNumberNull() => SetValue("DialNumber", null);
            public bool IsGroupCallPrecedenceNull() => IsNull("GroupCallPrecedence");
            public void SetGroupCallPrecedenceNull() => SetValue("GroupCallPrecedence", null);
            public bool IsGroupCallLockedVolumeNull() => IsNull("GroupCallLockedVolume");
            public void SetGroupCallLockedVolumeNull() => SetValue("GroupCallLockedVolume", null);
            public bool IsHostDialNumberNull() => IsNull("HostDialNumber");
            public void SetHostDialNumberNull() => SetValue("HostDialNumber", null);
        }

        public partial class SubVoiceServiceDataTable : TypedTableBase<SubVoiceServiceRow>
        {
            public SubVoiceServiceDataTable()
            {
                TableName = "SubVoiceService";
                DataColumn id = Columns.Add("ID", typeof(int));
                id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
                id.ReadOnly = true;
                Columns.Add("VoiceServiceID", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public SubVoiceServiceRow this[int index] => (SubVoiceServiceRow)Rows[index];
            public SubVoiceServiceRow NewSubVoiceServiceRow() => (SubVoiceServiceRow)NewRow();
            public void AddSubVoiceServiceRow(SubVoiceServiceRow row) => Rows.Add(row);
            public SubVoiceServiceRow FindByID(int ID) => (SubVoiceServiceRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new SubVoiceServiceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SubVoiceServiceRow(builder);
            protected override Type GetRowType() => typeof(SubVoiceServiceRow);
        }

        public partial class SubVoiceServiceRow : TypedRowBase
        {
            internal SubVoiceServiceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
        }

        public partial class UserVoiceServicePermissionDataTable : TypedTableBase<UserVoiceServicePermissionRow>
        {
            public UserVoiceServicePermissionDataTable()
            {
                TableName = "UserVoiceServicePermission";
                DataColumn userID = Columns.Add("UserID", typeof(int));
                DataColumn voiceServiceID = Columns.Add("VoiceServiceID", typeof(int));
                Columns.Add("Permission", typeof(int));
                PrimaryKey = new[] { userID, voiceServiceID };
            }

            public DataColumn UserIDColumn => Columns["UserID"];
            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn PermissionColumn => Columns["Permission"];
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

            public int Permission { get => GetValue<int>("Permission"); set => SetValue("Permission", value); }
        }

        public partial class GroupVoiceServicePermissionDataTable : TypedTableBase<GroupVoiceServicePermissionRow>
        {
            public GroupVoiceServicePermissionDataTable()
            {
                TableName = "GroupVoiceServicePermission";
                DataColumn voiceServiceID = Columns.Add("VoiceServiceID", typeof(int));
                DataColumn groupID = Columns.Add("GroupID", typeof(int));
                Columns.Add("Permission", typeof(int));
                PrimaryKey = new[] { voiceServiceID, groupID };
            }

            public DataColumn VoiceServiceIDColumn => Columns["VoiceServiceID"];
            public DataColumn GroupIDColumn => Columns["GroupID"];
            public DataColumn PermissionColumn => Columns["Permission"];
            public GroupVoiceServicePermissionRow this[int index] => (GroupVoiceServicePermissionRow)Rows[index];
            public GroupVoiceServicePermissionRow NewGroupVoiceServicePermissionRow() => (GroupVoiceServicePermissionRow)NewRow();
            public void AddGroupVoiceServicePermissionRow(GroupVoiceServicePermissionRow row) => Rows.Add(row);
            public GroupVoiceServicePermissionRow FindByVoiceServiceIDGroupID(int VoiceServiceID, int GroupID) => (GroupVoiceServicePermissionRow)Rows.Find(new object[] { VoiceServiceID, GroupID });
            protected override DataTable CreateInstance() => new GroupVoiceServicePermissionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GroupVoiceServicePermissionRow(builder);
            protected override Type GetRowType() => typeof(GroupVoiceServicePermissionRow);
        }

        public partial class GroupVoiceServicePermissionRow : TypedRowBase
        {
            internal GroupVoiceServicePermissionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int VoiceServiceID { get => GetValue<int>("VoiceServiceID"); set => SetValue("VoiceServiceID", value); }
            public int GroupID { get => GetValue<int>("GroupID"); set => SetValue("GroupID", value); }
            public int Permission { get => GetValue<int>("Permission"); set => SetValue("Permission", value); }
        }

        public partial class VoiceServiceIdDataTable : TypedTableBase<VoiceServiceIdRow>
        {
            public VoiceServiceIdDataTable()
            {
                TableName = "VoiceServiceId";
                Columns.Add("ID", typeof(int));
            }

            public DataColumn IDColumn => Columns["ID"];
            public VoiceServiceIdRow this[int index] => (VoiceServiceIdRow)Rows[index];
            public VoiceServiceIdRow NewVoiceServiceIdRow() => (VoiceServiceIdRow)NewRow();
            public void AddVoiceServiceIdRow(VoiceServiceIdRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new VoiceServiceIdDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VoiceServiceIdRow(builder);
            protected override Type GetRowType() => typeof(VoiceServiceIdRow);
        }

        public partial class VoiceServiceIdRow : TypedRowBase
        {
            internal VoiceServiceIdRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.VoiceServiceDataSetTableAdapters
{
    public partial class VoiceServiceTableAdapter : TableAdapterBase<VoiceServiceDataSet.VoiceServiceDataTable>
    {
        protected override string TableName => "VoiceService";

        public virtual int Fill(VoiceServiceDataSet.VoiceServiceDataTable dataTable) => FillBy(dataTable, "VoiceServiceSelect");
        public virtual int FillByVoiceService(VoiceServiceDataSet.VoiceServiceDataTable dataTable, int ID) => FillBy(dataTable, "VoiceServiceSelectByVoiceService", "@ID", ID);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }

    public partial class SubVoiceServiceTableAdapter : TableAdapterBase<VoiceServiceDataSet.SubVoiceServiceDataTable>
    {
        protected override string TableName => "SubVoiceService";

        public virtual int Fill(VoiceServiceDataSet.SubVoiceServiceDataTable dataTable) => FillBy(dataTable, "SubVoiceServiceSelect");
        public virtual int FillBySubVoiceService(VoiceServiceDataSet.SubVoiceServiceDataTable dataTable, int ID) => FillBy(dataTable, "SubVoiceServiceSelectBySubVoiceService", "@ID", ID);
        public virtual int FillByVoiceServiceFirst(VoiceServiceDataSet.SubVoiceServiceDataTable dataTable, int VoiceServiceID) => FillBy(dataTable, "SubVoiceServiceSelectByVoiceServiceFirst", "@VoiceServiceID", VoiceServiceID);
        public virtual int FillByVoiceServiceAndRegion(VoiceServiceDataSet.SubVoiceServiceDataTable dataTable, int VoiceServiceID, int PrimarySubVoiceServiceID, int RegionID) => FillBy(dataTable, "SubVoiceServiceSelectByVoiceServiceAndRegion", "@VoiceServiceID", VoiceServiceID, "@PrimarySubVoiceServiceID", PrimarySubVoiceServiceID, "@RegionID", RegionID);
        public virtual VoiceServiceDataSet.SubVoiceServiceDataTable GetDataByVoiceServiceFirst(int VoiceServiceID) => GetDataBy("SubVoiceServiceSelectByVoiceServiceFirst", "@VoiceServiceID", VoiceServiceID);
        public virtual VoiceServiceDataSet.SubVoiceServiceDataTable GetDataByVoiceServiceAndRegionAndAvailability(int RegionID, int VoiceServiceID, int DeviceID) => GetDataBy("SubVoiceServiceSelectByVoiceServiceAndRegionAndAvailability", "@RegionID", RegionID, "@VoiceServiceID", VoiceServiceID, "@DeviceID", DeviceID);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }

    public partial class UserVoiceServicePermissionTableAdapter : TableAdapterBase<VoiceServiceDataSet.UserVoiceServicePermissionDataTable>
    {
        protected override string TableName => "UserVoiceServicePermission";

        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }

    public partial class GroupVoiceServicePermissionTableAdapter : TableAdapterBase<VoiceServiceDataSet.GroupVoiceServicePermissionDataTable>
    {
        protected override string TableName => "GroupVoiceServicePermission";

        public virtual VoiceServiceDataSet.GroupVoiceServicePermissionDataTable GetDataByGroup(int GroupID) => GetDataBy("GroupVoiceServicePermissionSelectByGroup", "@GroupID", GroupID);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }

    public partial class VoiceServiceIdTableAdapter : TableAdapterBase<VoiceServiceDataSet.VoiceServiceIdDataTable>
    {
        protected override string TableName => "VoiceServiceId";

        public virtual VoiceServiceDataSet.VoiceServiceIdDataTable GetDataUnassignedByUser(int UserID) => GetDataBy("VoiceServiceIdSelectUnassignedByUser", "@UserID", UserID);
        public virtual VoiceServiceDataSet.VoiceServiceIdDataTable GetDataByDeviceAndLanMixing(int DeviceID) => GetDataBy("VoiceServiceIdSelectByDeviceAndLanMixing", "@DeviceID", DeviceID);
        public virtual VoiceServiceDataSet.VoiceServiceIdDataTable GetDataByRegion(int RegionID) => GetDataBy("VoiceServiceIdSelectByRegion", "@RegionID", RegionID);
        public virtual VoiceServiceDataSet.VoiceServiceIdDataTable GetDataByDeviceAndChannel(int DeviceID, int Channel) => GetDataBy("VoiceServiceIdSelectByDeviceAndChannel", "@DeviceID", DeviceID, "@Channel", Channel);
        public virtual VoiceServiceDataSet.VoiceServiceIdDataTable GetDataByAvailableForSeating(int DeviceID, int UserID) => GetDataBy("VoiceServiceIdSelectByAvailableForSeating", "@DeviceID", DeviceID, "@UserID", UserID);
        public virtual VoiceServiceDataSet.VoiceServiceIdDataTable GetDataBySubVoiceService(int SubVoiceServiceID) => GetDataBy("VoiceServiceIdSelectBySubVoiceService", "@SubVoiceServiceID", SubVoiceServiceID);
        public new DbTransaction Transaction { get => base.Transaction; set => base.Transaction = (SqlTransaction)value; }
    }
}
