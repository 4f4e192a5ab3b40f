using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class SystemConfigurationDataSet : DataSet
    {
        public SystemConfigurationDataSet()
        {
            DataSetName = "SystemConfigurationDataSet";
            Tables.Add(new SystemPreferencesDataTable());
            Tables.Add(new AutoSyncDataTable());
            Tables.Add(new SB534NSyncDataTable());
            Tables.Add(new SyncDurationDataTable());
            Tables.Add(new MaintenanceDataTable());
            Tables.Add(new SystemDataTable());
        }

        public SystemPreferencesDataTable SystemPreferences => (SystemPreferencesDataTable)Tables["SystemPreferences"];
        public AutoSyncDataTable AutoSync => (AutoSyncDataTable)Tables["AutoSync"];
        public SB534NSyncDataTable SB534NSync => (SB534NSyncDataTable)Tables["SB534NSync"];
        public SyncDurationDataTable SyncDuration => (SyncDurationDataTable)Tables["SyncDuration"];
        public MaintenanceDataTable Maintenance => (MaintenanceDataTable)Tables["Maintenance"];
        public SystemDataTable System => (SystemDataTable)Tables["System"];

        public partial class SystemPreferencesDataTable : TypedTableBase<SystemPreferencesRow>
        {
            public SystemPreferencesDataTable()
            {
                TableName = "SystemPreferences";
                DataColumn id = Columns.Add("ID", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public SystemPreferencesRow this[int index] => (SystemPreferencesRow)Rows[index];
            public SystemPreferencesRow NewSystemPreferencesRow() => (SystemPreferencesRow)NewRow();
            public void AddSystemPreferencesRow(SystemPreferencesRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new SystemPreferencesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SystemPreferencesRow(builder);
            protected override Type GetRowType() => typeof(SystemPreferencesRow);
        }

        public partial class SystemPreferencesRow : TypedRowBase
        {
            internal SystemPreferencesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }

        public partial class AutoSyncDataTable : TypedTableBase<AutoSyncRow>
        {
            public AutoSyncDataTable()
            {
                TableName = "AutoSync";
                DataColumn id = Columns.Add("ID", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public AutoSyncRow this[int index] => (AutoSyncRow)Rows[index];
            public AutoSyncRow NewAutoSyncRow() => (AutoSyncRow)NewRow();
            public void AddAutoSyncRow(AutoSyncRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new AutoSyncDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AutoSyncRow(builder);
            protected override Type GetRowType() => typeof(AutoSyncRow);
        }

        public partial class AutoSyncRow : TypedRowBase
        {
            internal AutoSyncRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }

        public partial class SB534NSyncDataTable : TypedTableBase<SB534NSyncRow>
        {
            public SB534NSyncDataTable()
            {
                TableName = "SB534NSync";
                DataColumn id = Columns.Add("ID", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public SB534NSyncRow this[int index] => (SB534NSyncRow)Rows[index];
            public SB534NSyncRow NewSB534NSyncRow() => (SB534NSyncRow)NewRow();
            public void AddSB534NSyncRow(SB534NSyncRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new SB534NSyncDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SB534NSyncRow(builder);
            protected override Type GetRowType() => typeof(SB534NSyncRow);
        }

        public partial class SB534NSyncRow : TypedRowBase
        {
            internal SB534NSyncRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }

        public partial class SyncDurationDataTable : TypedTableBase<SyncDurationRow>
        {
            public SyncDurationDataTable()
            {
                TableName = "SyncDuration";
                DataColumn id = Columns.Add("ID", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public SyncDurationRow this[int index] => (SyncDurationRow)Rows[index];
            public SyncDurationRow NewSyncDurationRow() => (SyncDurationRow)NewRow();
            public void AddSyncDurationRow(SyncDurationRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new SyncDurationDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SyncDurationRow(builder);
            protected override Type GetRowType() => typeof(SyncDurationRow);
        }

        public partial class SyncDurationRow : TypedRowBase
        {
            internal SyncDurationRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }

        public partial class MaintenanceDataTable : TypedTableBase<MaintenanceRow>
        {
            public MaintenanceDataTable()
            {
                TableName = "Maintenance";
                DataColumn id = Columns.Add("ID", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public MaintenanceRow this[int index] => (MaintenanceRow)Rows[index];
            public MaintenanceRow NewMaintenanceRow() => (MaintenanceRow)NewRow();
            public void AddMaintenanceRow(MaintenanceRow row) => Rows.Add(row);
            protected override DataTable CreateInstance() => new MaintenanceDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MaintenanceRow(builder);
            protected override Type GetRowType() => typeof(MaintenanceRow);
        }

        public partial class MaintenanceRow : TypedRowBase
        {
            internal MaintenanceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
        }

        public partial class SystemDataTable : TypedTableBase<SystemRow>
        {
            public SystemDataTable()
            {
                TableName = "System";
                DataColumn keyValue = Columns.Add("KeyValue", typeof(string));
                Columns.Add("IntValue", typeof(int));
                Columns.Add("StringValue", typeof(string));
                PrimaryKey = new[] { keyValue };
            }

            public DataColumn KeyValueColumn => Columns["KeyValue"];
            public DataColumn IntValueColumn => Columns["IntValue"];
            public DataColumn StringValueColumn => Columns["StringValue"];
            public SystemRow this[int index] => (SystemRow)Rows[index];
            public SystemRow NewSystemRow() => (SystemRow)NewRow();
            public void AddSystemRow(SystemRow row) => Rows.Add(row);
            public SystemRow FindByKeyValue(string KeyValue) => (SystemRow)Rows.Find(KeyValue);
            protected override DataTable CreateInstance() => new SystemDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SystemRow(builder);
            protected override Type GetRowType() => typeof(SystemRow);
        }

        public partial class SystemRow : TypedRowBase
        {
            internal SystemRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string KeyValue { get => GetValue<string>("KeyValue"); set => SetValue("KeyValue", value); }
            public int IntValue { get => GetValue<int>("IntValue"); set => SetValue("IntValue", value); }
            public bool IsIntValueNull() => IsNull("IntValue");
            public void SetIntValueNull() => SetValue("IntValue", null);
            public string StringValue { get => GetValue<string>("StringValue"); set => SetValue("StringValue", value); }
            public bool IsStringValueNull() => IsNull("StringValue");
            public void SetStringValueNull() => SetValue("StringValue", null);
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.SystemConfigurationDataSetTableAdapters
{
    public partial class SystemPreferencesTableAdapter : TableAdapterBase<SystemConfigurationDataSet.SystemPreferencesDataTable>
    {
        protected override string TableName => "SystemPreferences";

        public virtual int Fill(SystemConfigurationDataSet.SystemPreferencesDataTable dataTable) => FillBy(dataTable, "SystemPreferencesSelect");
    }

    public partial class AutoSyncTableAdapter : TableAdapterBase<SystemConfigurationDataSet.AutoSyncDataTable>
    {
        protected override string TableName => "AutoSync";

        public virtual int Fill(SystemConfigurationDataSet.AutoSyncDataTable dataTable) => FillBy(dataTable, "AutoSyncSelect");
    }

    public partial class SB534NSyncTableAdapter : TableAdapterBase<SystemConfigurationDataSet.SB534NSyncDataTable>
    {
        protected override string TableName => "SB534NSync";

        public virtual int Fill(SystemConfigurationDataSet.SB534NSyncDataTable dataTable) => FillBy(dataTable, "SB534NSyncSelect");
    }

    public partial class SyncDurationTableAdapter : TableAdapterBase<SystemConfigurationDataSet.SyncDurationDataTable>
    {
        protected override string TableName => "SyncDuration";

        public virtual int Fill(SystemConfigurationDataSet.SyncDurationDataTable dataTable) => FillBy(dataTable, "SyncDurationSelect");
        public virtual int UpdateLastSB534NSyncDuration(int LastSB534NSyncDuration) => Execute("SyncDurationUpdateLastSB534NSyncDuration", "@LastSB534NSyncDuration", LastSB534NSyncDuration);
        public virtual int UpdateLastAutoMaintenance(DateTime LastAutoMaintenance) => Execute("SyncDurationUpdateLastAutoMaintenance", "@LastAutoMaintenance", LastAutoMaintenance);
        public virtual int UpdateLastLDAPSync(DateTime LastLDAPSync) => Execute("SyncDurationUpdateLastLDAPSync", "@LastLDAPSync", LastLDAPSync);
    }

    public partial class MaintenanceTableAdapter : TableAdapterBase<SystemConfigurationDataSet.MaintenanceDataTable>
    {
        protected override string TableName => "Maintenance";

        public virtual int Fill(SystemConfigurationDataSet.MaintenanceDataTable dataTable) => FillBy(dataTable, "MaintenanceSelect");
    }

    public partial class SystemTableAdapter : TableAdapterBase<SystemConfigurationDataSet.SystemDataTable>
    {
        protected override string TableName => "System";

        public virtual int Fill(SystemConfigurationDataSet.SystemDataTable dataTable) => FillBy(dataTable, "SystemSelect");
        public virtual string GetSQLServerInstanceName() => (string)Scalar("SystemGetSQLServerInstanceName");
    }
}
