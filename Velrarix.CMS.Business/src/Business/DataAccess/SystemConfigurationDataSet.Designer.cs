using System;
using System.Data;
using System.Data.SqlClient;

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
                Columns.Add("DefaultKeyLayout", typeof(int));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("ExpansionUnitType1", typeof(int));
                Columns.Add("ExpansionUnitType2", typeof(int));
                Columns.Add("ExpansionUnitType3", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn DefaultKeyLayoutColumn => Columns["DefaultKeyLayout"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn ExpansionUnitType1Column => Columns["ExpansionUnitType1"];
            public DataColumn ExpansionUnitType2Column => Columns["ExpansionUnitType2"];
            public DataColumn ExpansionUnitType3Column => Columns["ExpansionUnitType3"];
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
            public int DefaultKeyLayout { get => GetValue<int>("DefaultKeyLayout"); set => SetValue("DefaultKeyLayout", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int ExpansionUnitType1 { get => GetValue<int>("ExpansionUnitType1"); set => SetValue("ExpansionUnitType1", value); }
            public int ExpansionUnitType2 { get => GetValue<int>("ExpansionUnitType2"); set => SetValue("ExpansionUnitType2", value); }
            public int ExpansionUnitType3 { get => GetValue<int>("ExpansionUnitType3"); set => SetValue("ExpansionUnitType3", value); }
        }

        public partial class AutoSyncDataTable : TypedTableBase<AutoSyncRow>
        {
            public AutoSyncDataTable()
            {
                TableName = "AutoSync";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("AutoICSSyncEnabled", typeof(bool));
                Columns.Add("AutoICSSyncInterval", typeof(int));
                Columns.Add("AutoSB534NSyncEnabled", typeof(bool));
                Columns.Add("AutoSB534NSyncInterval", typeof(int));
                Columns.Add("AutoSB534NICSSyncEnabled", typeof(bool));
                Columns.Add("AutoSB534NDeviceSyncEnabled", typeof(bool));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("AutoLDAPSyncEnabled", typeof(bool));
                Columns.Add("AutoLDAPSyncDailySyncTime", typeof(DateTime));
                Columns.Add("AutoLDAPSyncFailureEmailNotificationEnabled", typeof(bool));
                Columns.Add("AutoLDAPSyncFailureRecipientEmailAddress", typeof(string)).MaxLength = 256;
                Columns.Add("AutoLDAPSyncSMTPServerID", typeof(int));
                Columns.Add("AutoCloudBaseSyncEnabled", typeof(bool));
                Columns.Add("AutoCloudBaseSyncInterval", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn AutoICSSyncIntervalColumn => Columns["AutoICSSyncInterval"];
            public DataColumn AutoSB534NSyncIntervalColumn => Columns["AutoSB534NSyncInterval"];
            public DataColumn AutoLDAPSyncFailureRecipientEmailAddressColumn => Columns["AutoLDAPSyncFailureRecipientEmailAddress"];
            public DataColumn AutoCloudBaseSyncIntervalColumn => Columns["AutoCloudBaseSyncInterval"];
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
            public bool AutoICSSyncEnabled { get => GetValue<bool>("AutoICSSyncEnabled"); set => SetValue("AutoICSSyncEnabled", value); }
            public int AutoICSSyncInterval { get => GetValue<int>("AutoICSSyncInterval"); set => SetValue("AutoICSSyncInterval", value); }
            public bool AutoSB534NSyncEnabled { get => GetValue<bool>("AutoSB534NSyncEnabled"); set => SetValue("AutoSB534NSyncEnabled", value); }
            public int AutoSB534NSyncInterval { get => GetValue<int>("AutoSB534NSyncInterval"); set => SetValue("AutoSB534NSyncInterval", value); }
            public bool AutoSB534NICSSyncEnabled { get => GetValue<bool>("AutoSB534NICSSyncEnabled"); set => SetValue("AutoSB534NICSSyncEnabled", value); }
            public bool AutoSB534NDeviceSyncEnabled { get => GetValue<bool>("AutoSB534NDeviceSyncEnabled"); set => SetValue("AutoSB534NDeviceSyncEnabled", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool AutoLDAPSyncEnabled { get => GetValue<bool>("AutoLDAPSyncEnabled"); set => SetValue("AutoLDAPSyncEnabled", value); }
            public DateTime AutoLDAPSyncDailySyncTime { get => GetValue<DateTime>("AutoLDAPSyncDailySyncTime"); set => SetValue("AutoLDAPSyncDailySyncTime", value); }
            public bool AutoLDAPSyncFailureEmailNotificationEnabled { get => GetValue<bool>("AutoLDAPSyncFailureEmailNotificationEnabled"); set => SetValue("AutoLDAPSyncFailureEmailNotificationEnabled", value); }
            public string AutoLDAPSyncFailureRecipientEmailAddress { get => GetValue<string>("AutoLDAPSyncFailureRecipientEmailAddress"); set => SetValue("AutoLDAPSyncFailureRecipientEmailAddress", value); }
            public int AutoLDAPSyncSMTPServerID { get => GetValue<int>("AutoLDAPSyncSMTPServerID"); set => SetValue("AutoLDAPSyncSMTPServerID", value); }
            public bool AutoCloudBaseSyncEnabled { get => GetValue<bool>("AutoCloudBaseSyncEnabled"); set => SetValue("AutoCloudBaseSyncEnabled", value); }
            public int AutoCloudBaseSyncInterval { get => GetValue<int>("AutoCloudBaseSyncInterval"); set => SetValue("AutoCloudBaseSyncInterval", value); }
            public bool IsAutoLDAPSyncFailureRecipientEmailAddressNull() => IsNull("AutoLDAPSyncFailureRecipientEmailAddress");
            public void SetAutoLDAPSyncFailureRecipientEmailAddressNull() => SetValue("AutoLDAPSyncFailureRecipientEmailAddress", null);
            public bool IsAutoLDAPSyncSMTPServerIDNull() => IsNull("AutoLDAPSyncSMTPServerID");
            public void SetAutoLDAPSyncSMTPServerIDNull() => SetValue("AutoLDAPSyncSMTPServerID", null);
        }

        public partial class SB534NSyncDataTable : TypedTableBase<SB534NSyncRow>
        {
            public SB534NSyncDataTable()
            {
                TableName = "SB534NSync";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("FailureEmailNotificationEnabled", typeof(bool));
                Columns.Add("FailureRecipientEmailAddress", typeof(string)).MaxLength = 256;
                Columns.Add("SMTPServerID", typeof(int));
                Columns.Add("rv", typeof(byte[]));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn FailureEmailNotificationEnabledColumn => Columns["FailureEmailNotificationEnabled"];
            public DataColumn FailureRecipientEmailAddressColumn => Columns["FailureRecipientEmailAddress"];
            public DataColumn SMTPServerIDColumn => Columns["SMTPServerID"];
            public DataColumn rvColumn => Columns["rv"];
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
            public bool FailureEmailNotificationEnabled { get => GetValue<bool>("FailureEmailNotificationEnabled"); set => SetValue("FailureEmailNotificationEnabled", value); }
            public string FailureRecipientEmailAddress { get => GetValue<string>("FailureRecipientEmailAddress"); set => SetValue("FailureRecipientEmailAddress", value); }
            public bool IsFailureRecipientEmailAddressNull() => IsNull("FailureRecipientEmailAddress");
            public void SetFailureRecipientEmailAddressNull() => SetValue("FailureRecipientEmailAddress", null);
            public int SMTPServerID { get => GetValue<int>("SMTPServerID"); set => SetValue("SMTPServerID", value); }
            public bool IsSMTPServerIDNull() => IsNull("SMTPServerID");
            public void SetSMTPServerIDNull() => SetValue("SMTPServerID", null);
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
        }

        public partial class SyncDurationDataTable : TypedTableBase<SyncDurationRow>
        {
            public SyncDurationDataTable()
            {
                TableName = "SyncDuration";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("LastSB534NSyncDuration", typeof(int));
                Columns.Add("LastAutoMaintenance", typeof(DateTime));
                Columns.Add("LastLDAPSync", typeof(DateTime));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn LastSB534NSyncDurationColumn => Columns["LastSB534NSyncDuration"];
            public DataColumn LastAutoMaintenanceColumn => Columns["LastAutoMaintenance"];
            public DataColumn LastLDAPSyncColumn => Columns["LastLDAPSync"];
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
            public int LastSB534NSyncDuration { get => GetValue<int>("LastSB534NSyncDuration"); set => SetValue("LastSB534NSyncDuration", value); }
            public bool IsLastSB534NSyncDurationNull() => IsNull("LastSB534NSyncDuration");
            public void SetLastSB534NSyncDurationNull() => SetValue("LastSB534NSyncDuration", null);
            public DateTime LastAutoMaintenance { get => GetValue<DateTime>("LastAutoMaintenance"); set => SetValue("LastAutoMaintenance", value); }
            public bool IsLastAutoMaintenanceNull() => IsNull("LastAutoMaintenance");
            public void SetLastAutoMaintenanceNull() => SetValue("LastAutoMaintenance", null);
            public DateTime LastLDAPSync { get => GetValue<DateTime>("LastLDAPSync"); set => SetValue("LastLDAPSync", value); }
            public bool IsLastLDAPSyncNull() => IsNull("LastLDAPSync");
            public void SetLastLDAPSyncNull() => SetValue("LastLDAPSync", null);
        }

        public partial class MaintenanceDataTable : TypedTableBase<MaintenanceRow>
        {
            public MaintenanceDataTable()
            {
                TableName = "Maintenance";
                DataColumn id = Columns.Add("ID", typeof(int));
                Columns.Add("DatabaseBackupFileRetention", typeof(int));
                Columns.Add("DatabaseBackupCurrentFileNumber", typeof(int));
                Columns.Add("DailyMaintenanceTime", typeof(DateTime));
                DataColumn rvColumn = Columns.Add("rv", typeof(byte[]));
                rvColumn.ReadOnly = true;
                Columns.Add("AutoMaintenanceEnabled", typeof(bool));
                Columns.Add("FailureEmailNotificationEnabled", typeof(bool));
                Columns.Add("FailureRecipientEmailAddresses", typeof(string)).MaxLength = 1000;
                Columns.Add("SMTPServerID", typeof(int));
                Columns.Add("AuditLogRetention", typeof(int));
                Columns.Add("CommsRequestsRetention", typeof(int));
                Columns.Add("TrackingStatsRetention", typeof(int));
                PrimaryKey = new[] { id };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn DatabaseBackupFileRetentionColumn => Columns["DatabaseBackupFileRetention"];
            public DataColumn DatabaseBackupCurrentFileNumberColumn => Columns["DatabaseBackupCurrentFileNumber"];
            public DataColumn DailyMaintenanceTimeColumn => Columns["DailyMaintenanceTime"];
            public DataColumn rvColumn => Columns["rv"];
            public DataColumn AutoMaintenanceEnabledColumn => Columns["AutoMaintenanceEnabled"];
            public DataColumn FailureEmailNotificationEnabledColumn => Columns["FailureEmailNotificationEnabled"];
            public DataColumn FailureRecipientEmailAddressesColumn => Columns["FailureRecipientEmailAddresses"];
            public DataColumn SMTPServerIDColumn => Columns["SMTPServerID"];
            public DataColumn AuditLogRetentionColumn => Columns["AuditLogRetention"];
            public DataColumn CommsRequestsRetentionColumn => Columns["CommsRequestsRetention"];
            public DataColumn TrackingStatsRetentionColumn => Columns["TrackingStatsRetention"];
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
            public int DatabaseBackupFileRetention { get => GetValue<int>("DatabaseBackupFileRetention"); set => SetValue("DatabaseBackupFileRetention", value); }
            public int DatabaseBackupCurrentFileNumber { get => GetValue<int>("DatabaseBackupCurrentFileNumber"); set => SetValue("DatabaseBackupCurrentFileNumber", value); }
            public DateTime DailyMaintenanceTime { get => GetValue<DateTime>("DailyMaintenanceTime"); set => SetValue("DailyMaintenanceTime", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool AutoMaintenanceEnabled { get => GetValue<bool>("AutoMaintenanceEnabled"); set => SetValue("AutoMaintenanceEnabled", value); }
            public bool FailureEmailNotificationEnabled { get => GetValue<bool>("FailureEmailNotificationEnabled"); set => SetValue("FailureEmailNotificationEnabled", value); }
            public string FailureRecipientEmailAddresses { get => GetValue<string>("FailureRecipientEmailAddresses"); set => SetValue("FailureRecipientEmailAddresses", value); }
            public bool IsFailureRecipientEmailAddressesNull() => IsNull("FailureRecipientEmailAddresses");
            public void SetFailureRecipientEmailAddressesNull() => SetValue("FailureRecipientEmailAddresses", null);
            public int SMTPServerID { get => GetValue<int>("SMTPServerID"); set => SetValue("SMTPServerID", value); }
            public bool IsSMTPServerIDNull() => IsNull("SMTPServerID");
            public void SetSMTPServerIDNull() => SetValue("SMTPServerID", null);
            public int AuditLogRetention { get => GetValue<int>("AuditLogRetention"); set => SetValue("AuditLogRetention", value); }
            public int CommsRequestsRetention { get => GetValue<int>("CommsRequestsRetention"); set => SetValue("CommsRequestsRetention", value); }
            public int TrackingStatsRetention { get => GetValue<int>("TrackingStatsRetention"); set => SetValue("TrackingStatsRetention", value); }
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

        private const int DefaultCommandTimeout = 30;
        private int? _commandTimeout;

        public virtual void ConfigureSqlCommandTimeout(int? timeout)
        {
            _commandTimeout = timeout;
            foreach (SqlCommand command in new[] { Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand })
            {
                command.CommandTimeout = timeout ?? DefaultCommandTimeout;
            }
        }

        public virtual int Fill(SystemConfigurationDataSet.MaintenanceDataTable dataTable)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqlDataAdapter adapter = new SqlDataAdapter(CreateTimedCommand("MaintenanceSelect")))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int RunBackupDatabase(bool? CompleteMaintenance)
        {
            SqlCommand command = CreateTimedCommand("MaintenanceRunBackupDatabase");
            command.Parameters.AddWithValue("@CompleteMaintenance", (object)CompleteMaintenance ?? DBNull.Value);
            return RunTimedCommand(command);
        }

        public virtual int RunDataMaintenance() => RunTimedCommand(CreateTimedCommand("MaintenanceRunDataMaintenance"));
        public virtual int RunCompleteMaintenance() => RunTimedCommand(CreateTimedCommand("MaintenanceRunCompleteMaintenance"));

        private SqlCommand CreateTimedCommand(string procedure)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            command.Transaction = (SqlTransaction)Transaction;
            command.CommandType = CommandType.StoredProcedure;
            if (_commandTimeout.HasValue)
            {
                command.CommandTimeout = _commandTimeout.Value;
            }
            return command;
        }

        private static int RunTimedCommand(SqlCommand command)
        {
            ConnectionState previousState = command.Connection.State;
            if ((previousState & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                if (previousState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
                command.Dispose();
            }
        }
    }

    public partial class SystemTableAdapter : TableAdapterBase<SystemConfigurationDataSet.SystemDataTable>
    {
        protected override string TableName => "System";

        public virtual int Fill(SystemConfigurationDataSet.SystemDataTable dataTable) => FillBy(dataTable, "SystemSelect");
        public virtual string GetSQLServerInstanceName() => (string)Scalar("SystemGetSQLServerInstanceName");
    }
}
