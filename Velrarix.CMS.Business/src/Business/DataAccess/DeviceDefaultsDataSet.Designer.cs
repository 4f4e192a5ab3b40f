using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class DeviceDefaultsDataSet : DataSet
    {
        public DeviceDefaultsDataSet()
        {
            DataSetName = "DeviceDefaultsDataSet";
            Tables.Add(new DeviceDefaultsDataTable());
            Tables.Add(new FirmwareDefaultsDataTable());
        }

        public DeviceDefaultsDataTable DeviceDefaults => (DeviceDefaultsDataTable)Tables["DeviceDefaults"];
        public FirmwareDefaultsDataTable FirmwareDefaults => (FirmwareDefaultsDataTable)Tables["FirmwareDefaults"];

        public partial class DeviceDefaultsDataTable : TypedTableBase<DeviceDefaultsRow>
        {
            public DeviceDefaultsDataTable()
            {
                TableName = "DeviceDefaults";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                Columns.Add("CMSConnectionID", typeof(int));
                Columns.Add("MediaSbRTPID", typeof(int));
                Columns.Add("MediaRTPSIPID", typeof(int));
                Columns.Add("MediaRTPGatewayID", typeof(int));
                Columns.Add("TurretEthernetID", typeof(int));
                Columns.Add("RegionID", typeof(int));
                Columns.Add("SiteID", typeof(int));
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("IntercomEthernetID", typeof(int));
                Columns.Add("CMSServerAddressID", typeof(int));
                Columns.Add("CallLoggingID", typeof(int));
                Columns.Add("NTPServerAddressID", typeof(int));
                Columns.Add("BackupNTPServerAddressID", typeof(int));
                Columns.Add("PrimaryVLAN", typeof(int));
                Columns.Add("AuxiliaryVLAN", typeof(int));
                Columns.Add("EnableAutoDiscovery", typeof(bool));
                Columns.Add("EnableLiveUpdates", typeof(bool));
                Columns.Add("NTPTimezone", typeof(int));
                Columns.Add("Locale", typeof(int));
                Columns.Add("AdminPassword", typeof(byte[]));
                Columns.Add("T1_TrunkID", typeof(int));
                Columns.Add("E1_TrunkID", typeof(int));
                Columns.Add("DigitalTrunkType", typeof(int));
                Columns.Add("ConfigurationMode", typeof(int));
                Columns.Add("SystemLogServerAddressID", typeof(int));
                Columns.Add("ComITServerID", typeof(int));
                Columns.Add("CloudBaseCollectionID", typeof(int));
                Columns.Add("SnmpId", typeof(int));
                Columns.Add("CustomID712AudioID", typeof(int));
                Columns.Add("BackupCMSServerAddressID", typeof(int));
                Columns.Add("Environment", typeof(int));
                Columns.Add("RecordingID", typeof(int));
                Columns.Add("LogoffScheduleID", typeof(int));
                Columns.Add("SoftClientWebServerAddressID", typeof(int));
                Columns.Add("MACAddressRangeId", typeof(int));
                Columns.Add("CMSServerIP6AddressID", typeof(int));
                Columns.Add("BackupCMSServerIP6AddressID", typeof(int));
                Columns.Add("NTPServerIP6AddressID", typeof(int));
                Columns.Add("BackupNTPServerIP6AddressID", typeof(int));
                Columns.Add("TFTPServerIP6AddressID", typeof(int));
                Columns.Add("SystemLogServerIP6AddressID", typeof(int));
                Columns.Add("SoftClientWebServerIP6AddressID", typeof(int));
                Columns.Add("EnableSSHAccess", typeof(bool));
                Columns.Add("DiagnosticServerAddressID", typeof(int));
                PrimaryKey = new[] { iD };
            }

            protected override DataTable CreateInstance() => new DeviceDefaultsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeviceDefaultsRow(builder);
            protected override Type GetRowType() => typeof(DeviceDefaultsRow);
        }

        public partial class DeviceDefaultsRow : TypedRowBase
        {
            internal DeviceDefaultsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int CMSConnectionID { get => GetValue<int>("CMSConnectionID"); set => SetValue("CMSConnectionID", value); }
            public int MediaSbRTPID { get => GetValue<int>("MediaSbRTPID"); set => SetValue("MediaSbRTPID", value); }
            public int MediaRTPSIPID { get => GetValue<int>("MediaRTPSIPID"); set => SetValue("MediaRTPSIPID", value); }
            public int MediaRTPGatewayID { get => GetValue<int>("MediaRTPGatewayID"); set => SetValue("MediaRTPGatewayID", value); }
            public int TurretEthernetID { get => GetValue<int>("TurretEthernetID"); set => SetValue("TurretEthernetID", value); }
            public int RegionID { get => GetValue<int>("RegionID"); set => SetValue("RegionID", value); }
            public int SiteID { get => GetValue<int>("SiteID"); set => SetValue("SiteID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public int IntercomEthernetID { get => GetValue<int>("IntercomEthernetID"); set => SetValue("IntercomEthernetID", value); }
            public int CMSServerAddressID { get => GetValue<int>("CMSServerAddressID"); set => SetValue("CMSServerAddressID", value); }
            public int CallLoggingID { get => GetValue<int>("CallLoggingID"); set => SetValue("CallLoggingID", value); }
            public int NTPServerAddressID { get => GetValue<int>("NTPServerAddressID"); set => SetValue("NTPServerAddressID", value); }
            public int BackupNTPServerAddressID { get => GetValue<int>("BackupNTPServerAddressID"); set => SetValue("BackupNTPServerAddressID", value); }
            public int PrimaryVLAN { get => GetValue<int>("PrimaryVLAN"); set => SetValue("PrimaryVLAN", value); }
            public int AuxiliaryVLAN { get => GetValue<int>("AuxiliaryVLAN"); set => SetValue("AuxiliaryVLAN", value); }
            public bool EnableAutoDiscovery { get => GetValue<bool>("EnableAutoDiscovery"); set => SetValue("EnableAutoDiscovery", value); }
            public bool EnableLiveUpdates { get => GetValue<bool>("EnableLiveUpdates"); set => SetValue("EnableLiveUpdates", value); }
            public int NTPTimezone { get => GetValue<int>("NTPTimezone"); set => SetValue("NTPTimezone", value); }
            public int Locale { get => GetValue<int>("Locale"); set => SetValue("Locale", value); }
            public byte[] AdminPassword { get => GetValue<byte[]>("AdminPassword"); set => SetValue("AdminPassword", value); }
            public int T1_TrunkID { get => GetValue<int>("T1_TrunkID"); set => SetValue("T1_TrunkID", value); }
            public int E1_TrunkID { get => GetValue<int>("E1_TrunkID"); set => SetValue("E1_TrunkID", value); }
            public int DigitalTrunkType { get => GetValue<int>("DigitalTrunkType"); set => SetValue("DigitalTrunkType", value); }
            public int ConfigurationMode { get => GetValue<int>("ConfigurationMode"); set => SetValue("ConfigurationMode", value); }
            public int SystemLogServerAddressID { get => GetValue<int>("SystemLogServerAddressID"); set => SetValue("SystemLogServerAddressID", value); }
            public int ComITServerID { get => GetValue<int>("ComITServerID"); set => SetValue("ComITServerID", value); }
            public int CloudBaseCollectionID { get => GetValue<int>("CloudBaseCollectionID"); set => SetValue("CloudBaseCollectionID", value); }
            public int SnmpId { get => GetValue<int>("SnmpId"); set => SetValue("SnmpId", value); }
            public int CustomID712AudioID { get => GetValue<int>("CustomID712AudioID"); set => SetValue("CustomID712AudioID", value); }
            public int BackupCMSServerAddressID { get => GetValue<int>("BackupCMSServerAddressID"); set => SetValue("BackupCMSServerAddressID", value); }
            public int Environment { get => GetValue<int>("Environment"); set => SetValue("Environment", value); }
            public int RecordingID { get => GetValue<int>("RecordingID"); set => SetValue("RecordingID", value); }
            public int LogoffScheduleID { get => GetValue<int>("LogoffScheduleID"); set => SetValue("LogoffScheduleID", value); }
            public int SoftClientWebServerAddressID { get => GetValue<int>("SoftClientWebServerAddressID"); set => SetValue("SoftClientWebServerAddressID", value); }
            public int MACAddressRangeId { get => GetValue<int>("MACAddressRangeId"); set => SetValue("MACAddressRangeId", value); }
            public int CMSServerIP6AddressID { get => GetValue<int>("CMSServerIP6AddressID"); set => SetValue("CMSServerIP6AddressID", value); }
            public int BackupCMSServerIP6AddressID { get => GetValue<int>("BackupCMSServerIP6AddressID"); set => SetValue("BackupCMSServerIP6AddressID", value); }
            public int NTPServerIP6AddressID { get => GetValue<int>("NTPServerIP6AddressID"); set => SetValue("NTPServerIP6AddressID", value); }
            public int BackupNTPServerIP6AddressID { get => GetValue<int>("BackupNTPServerIP6AddressID"); set => SetValue("BackupNTPServerIP6AddressID", value); }
            public int TFTPServerIP6AddressID { get => GetValue<int>("TFTPServerIP6AddressID"); set => SetValue("TFTPServerIP6AddressID", value); }
            public int SystemLogServerIP6AddressID { get => GetValue<int>("SystemLogServerIP6AddressID"); set => SetValue("SystemLogServerIP6AddressID", value); }
            public int SoftClientWebServerIP6AddressID { get => GetValue<int>("SoftClientWebServerIP6AddressID"); set => SetValue("SoftClientWebServerIP6AddressID", value); }
            public bool EnableSSHAccess { get => GetValue<bool>("EnableSSHAccess"); set => SetValue("EnableSSHAccess", value); }
            public int DiagnosticServerAddressID { get => GetValue<int>("DiagnosticServerAddressID"); set => SetValue("DiagnosticServerAddressID", value); }
            public bool IsRegionIDNull() => IsNull("RegionID");
            public void SetRegionIDNull() => SetValue("RegionID", null);
            public bool IsSiteIDNull() => IsNull("SiteID");
            public void SetSiteIDNull() => SetValue("SiteID", null);
            public bool IsCMSServerAddressIDNull() => IsNull("CMSServerAddressID");
            public void SetCMSServerAddressIDNull() => SetValue("CMSServerAddressID", null);
            public bool IsNTPServerAddressIDNull() => IsNull("NTPServerAddressID");
            public void SetNTPServerAddressIDNull() => SetValue("NTPServerAddressID", null);
            public bool IsBackupNTPServerAddressIDNull() => IsNull("BackupNTPServerAddressID");
            public void SetBackupNTPServerAddressIDNull() => SetValue("BackupNTPServerAddressID", null);
            public bool IsPrimaryVLANNull() => IsNull("PrimaryVLAN");
            public void SetPrimaryVLANNull() => SetValue("PrimaryVLAN", null);
            public bool IsAuxiliaryVLANNull() => IsNull("AuxiliaryVLAN");
            public void SetAuxiliaryVLANNull() => SetValue("AuxiliaryVLAN", null);
            public bool IsAdminPasswordNull() => IsNull("AdminPassword");
            public void SetAdminPasswordNull() => SetValue("AdminPassword", null);
            public bool IsSystemLogServerAddressIDNull() => IsNull("SystemLogServerAddressID");
            public void SetSystemLogServerAddressIDNull() => SetValue("SystemLogServerAddressID", null);
            public bool IsComITServerIDNull() => IsNull("ComITServerID");
            public void SetComITServerIDNull() => SetValue("ComITServerID", null);
            public bool IsBackupCMSServerAddressIDNull() => IsNull("BackupCMSServerAddressID");
            public void SetBackupCMSServerAddressIDNull() => SetValue("BackupCMSServerAddressID", null);
            public bool IsLogoffScheduleIDNull() => IsNull("LogoffScheduleID");
            public void SetLogoffScheduleIDNull() => SetValue("LogoffScheduleID", null);
            public bool IsSoftClientWebServerAddressIDNull() => IsNull("SoftClientWebServerAddressID");
            public void SetSoftClientWebServerAddressIDNull() => SetValue("SoftClientWebServerAddressID", null);
            public bool IsCMSServerIP6AddressIDNull() => IsNull("CMSServerIP6AddressID");
            public void SetCMSServerIP6AddressIDNull() => SetValue("CMSServerIP6AddressID", null);
            public bool IsBackupCMSServerIP6AddressIDNull() => IsNull("BackupCMSServerIP6AddressID");
            public void SetBackupCMSServerIP6AddressIDNull() => SetValue("BackupCMSServerIP6AddressID", null);
            public bool IsNTPServerIP6AddressIDNull() => IsNull("NTPServerIP6AddressID");
            public void SetNTPServerIP6AddressIDNull() => SetValue("NTPServerIP6AddressID", null);
            public bool IsBackupNTPServerIP6AddressIDNull() => IsNull("BackupNTPServerIP6AddressID");
            public void SetBackupNTPServerIP6AddressIDNull() => SetValue("BackupNTPServerIP6AddressID", null);
            public bool IsTFTPServerIP6AddressIDNull() => IsNull("TFTPServerIP6AddressID");
            public void SetTFTPServerIP6AddressIDNull() => SetValue("TFTPServerIP6AddressID", null);
            public bool IsSystemLogServerIP6AddressIDNull() => IsNull("SystemLogServerIP6AddressID");
            public void SetSystemLogServerIP6AddressIDNull() => SetValue("SystemLogServerIP6AddressID", null);
            public bool IsSoftClientWebServerIP6AddressIDNull() => IsNull("SoftClientWebServerIP6AddressID");
            public void SetSoftClientWebServerIP6AddressIDNull() => SetValue("SoftClientWebServerIP6AddressID", null);
            public bool IsDiagnosticServerAddressIDNull() => IsNull("DiagnosticServerAddressID");
            public void SetDiagnosticServerAddressIDNull() => SetValue("DiagnosticServerAddressID", null);
        }

        public partial class FirmwareDefaultsDataTable : TypedTableBase<FirmwareDefaultsRow>
        {
            public FirmwareDefaultsDataTable()
            {
                TableName = "FirmwareDefaults";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn iD100Filename = Columns.Add("ID100Filename", typeof(string));
                iD100Filename.MaxLength = 100;
                DataColumn iD101Filename = Columns.Add("ID101Filename", typeof(string));
                iD101Filename.MaxLength = 100;
                DataColumn iD114Filename = Columns.Add("ID114Filename", typeof(string));
                iD114Filename.MaxLength = 100;
                DataColumn iD712Filename = Columns.Add("ID712Filename", typeof(string));
                iD712Filename.MaxLength = 100;
                DataColumn sE708Filename = Columns.Add("SE708Filename", typeof(string));
                sE708Filename.MaxLength = 100;
                DataColumn iD808Filename = Columns.Add("ID808Filename", typeof(string));
                iD808Filename.MaxLength = 100;
                DataColumn iG114Filename = Columns.Add("IG114Filename", typeof(string));
                iG114Filename.MaxLength = 100;
                DataColumn iG124Filename = Columns.Add("IG124Filename", typeof(string));
                iG124Filename.MaxLength = 100;
                DataColumn iG214Filename = Columns.Add("IG214Filename", typeof(string));
                iG214Filename.MaxLength = 100;
                DataColumn iG330Filename = Columns.Add("IG330Filename", typeof(string));
                iG330Filename.MaxLength = 100;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                DataColumn iD924Filename = Columns.Add("ID924Filename", typeof(string));
                iD924Filename.MaxLength = 100;
                DataColumn iD704Filename = Columns.Add("ID704Filename", typeof(string));
                iD704Filename.MaxLength = 100;
                Columns.Add("TFTPServerIP6AddressID", typeof(int));
                Columns.Add("ID100FileServerAddressID", typeof(int));
                Columns.Add("ID101FileServerAddressID", typeof(int));
                Columns.Add("ID114FileServerAddressID", typeof(int));
                Columns.Add("ID712FileServerAddressID", typeof(int));
                Columns.Add("SE708FileServerAddressID", typeof(int));
                Columns.Add("ID808FileServerAddressID", typeof(int));
                Columns.Add("IG114FileServerAddressID", typeof(int));
                Columns.Add("IG124FileServerAddressID", typeof(int));
                Columns.Add("IG214FileServerAddressID", typeof(int));
                Columns.Add("IG330FileServerAddressID", typeof(int));
                Columns.Add("ID924FileServerAddressID", typeof(int));
                Columns.Add("ID704FileServerAddressID", typeof(int));
                PrimaryKey = new[] { iD };
            }

            protected override DataTable CreateInstance() => new FirmwareDefaultsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new FirmwareDefaultsRow(builder);
            protected override Type GetRowType() => typeof(FirmwareDefaultsRow);
        }

        public partial class FirmwareDefaultsRow : TypedRowBase
        {
            internal FirmwareDefaultsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ID100Filename { get => GetValue<string>("ID100Filename"); set => SetValue("ID100Filename", value); }
            public string ID101Filename { get => GetValue<string>("ID101Filename"); set => SetValue("ID101Filename", value); }
            public string ID114Filename { get => GetValue<string>("ID114Filename"); set => SetValue("ID114Filename", value); }
            public string ID712Filename { get => GetValue<string>("ID712Filename"); set => SetValue("ID712Filename", value); }
            public string SE708Filename { get => GetValue<string>("SE708Filename"); set => SetValue("SE708Filename", value); }
            public string ID808Filename { get => GetValue<string>("ID808Filename"); set => SetValue("ID808Filename", value); }
            public string IG114Filename { get => GetValue<string>("IG114Filename"); set => SetValue("IG114Filename", value); }
            public string IG124Filename { get => GetValue<string>("IG124Filename"); set => SetValue("IG124Filename", value); }
            public string IG214Filename { get => GetValue<string>("IG214Filename"); set => SetValue("IG214Filename", value); }
            public string IG330Filename { get => GetValue<string>("IG330Filename"); set => SetValue("IG330Filename", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public string ID924Filename { get => GetValue<string>("ID924Filename"); set => SetValue("ID924Filename", value); }
            public string ID704Filename { get => GetValue<string>("ID704Filename"); set => SetValue("ID704Filename", value); }
            public int ID100FileServerAddressID { get => GetValue<int>("ID100FileServerAddressID"); set => SetValue("ID100FileServerAddressID", value); }
            public int ID101FileServerAddressID { get => GetValue<int>("ID101FileServerAddressID"); set => SetValue("ID101FileServerAddressID", value); }
            public int ID114FileServerAddressID { get => GetValue<int>("ID114FileServerAddressID"); set => SetValue("ID114FileServerAddressID", value); }
            public int ID712FileServerAddressID { get => GetValue<int>("ID712FileServerAddressID"); set => SetValue("ID712FileServerAddressID", value); }
            public int SE708FileServerAddressID { get => GetValue<int>("SE708FileServerAddressID"); set => SetValue("SE708FileServerAddressID", value); }
            public int ID808FileServerAddressID { get => GetValue<int>("ID808FileServerAddressID"); set => SetValue("ID808FileServerAddressID", value); }
            public int IG114FileServerAddressID { get => GetValue<int>("IG114FileServerAddressID"); set => SetValue("IG114FileServerAddressID", value); }
            public int IG124FileServerAddressID { get => GetValue<int>("IG124FileServerAddressID"); set => SetValue("IG124FileServerAddressID", value); }
            public int IG214FileServerAddressID { get => GetValue<int>("IG214FileServerAddressID"); set => SetValue("IG214FileServerAddressID", value); }
            public int IG330FileServerAddressID { get => GetValue<int>("IG330FileServerAddressID"); set => SetValue("IG330FileServerAddressID", value); }
            public int ID924FileServerAddressID { get => GetValue<int>("ID924FileServerAddressID"); set => SetValue("ID924FileServerAddressID", value); }
            public int ID704FileServerAddressID { get => GetValue<int>("ID704FileServerAddressID"); set => SetValue("ID704FileServerAddressID", value); }
            public bool IsID100FilenameNull() => IsNull("ID100Filename");
            public void SetID100FilenameNull() => SetValue("ID100Filename", null);
            public bool IsID101FilenameNull() => IsNull("ID101Filename");
            public void SetID101FilenameNull() => SetValue("ID101Filename", null);
            public bool IsID114FilenameNull() => IsNull("ID114Filename");
            public void SetID114FilenameNull() => SetValue("ID114Filename", null);
            public bool IsID712FilenameNull() => IsNull("ID712Filename");
            public void SetID712FilenameNull() => SetValue("ID712Filename", null);
            public bool IsSE708FilenameNull() => IsNull("SE708Filename");
            public void SetSE708FilenameNull() => SetValue("SE708Filename", null);
            public bool IsID808FilenameNull() => IsNull("ID808Filename");
            public void SetID808FilenameNull() => SetValue("ID808Filename", null);
            public bool IsIG114FilenameNull() => IsNull("IG114Filename");
            public void SetIG114FilenameNull() => SetValue("IG114Filename", null);
            public bool IsIG124FilenameNull() => IsNull("IG124Filename");
            public void SetIG124FilenameNull() => SetValue("IG124Filename", null);
            public bool IsIG214FilenameNull() => IsNull("IG214Filename");
            public void SetIG214FilenameNull() => SetValue("IG214Filename", null);
            public bool IsIG330FilenameNull() => IsNull("IG330Filename");
            public void SetIG330FilenameNull() => SetValue("IG330Filename", null);
            public bool IsID924FilenameNull() => IsNull("ID924Filename");
            public void SetID924FilenameNull() => SetValue("ID924Filename", null);
            public bool IsID704FilenameNull() => IsNull("ID704Filename");
            public void SetID704FilenameNull() => SetValue("ID704Filename", null);
            public bool IsID100FileServerAddressIDNull() => IsNull("ID100FileServerAddressID");
            public void SetID100FileServerAddressIDNull() => SetValue("ID100FileServerAddressID", null);
            public bool IsID101FileServerAddressIDNull() => IsNull("ID101FileServerAddressID");
            public void SetID101FileServerAddressIDNull() => SetValue("ID101FileServerAddressID", null);
            public bool IsID114FileServerAddressIDNull() => IsNull("ID114FileServerAddressID");
            public void SetID114FileServerAddressIDNull() => SetValue("ID114FileServerAddressID", null);
            public bool IsID712FileServerAddressIDNull() => IsNull("ID712FileServerAddressID");
            public void SetID712FileServerAddressIDNull() => SetValue("ID712FileServerAddressID", null);
            public bool IsSE708FileServerAddressIDNull() => IsNull("SE708FileServerAddressID");
            public void SetSE708FileServerAddressIDNull() => SetValue("SE708FileServerAddressID", null);
            public bool IsID808FileServerAddressIDNull() => IsNull("ID808FileServerAddressID");
            public void SetID808FileServerAddressIDNull() => SetValue("ID808FileServerAddressID", null);
            public bool IsIG114FileServerAddressIDNull() => IsNull("IG114FileServerAddressID");
            public void SetIG114FileServerAddressIDNull() => SetValue("IG114FileServerAddressID", null);
            public bool IsIG124FileServerAddressIDNull() => IsNull("IG124FileServerAddressID");
            public void SetIG124FileServerAddressIDNull() => SetValue("IG124FileServerAddressID", null);
            public bool IsIG214FileServerAddressIDNull() => IsNull("IG214FileServerAddressID");
            public void SetIG214FileServerAddressIDNull() => SetValue("IG214FileServerAddressID", null);
            public bool IsIG330FileServerAddressIDNull() => IsNull("IG330FileServerAddressID");
            public void SetIG330FileServerAddressIDNull() => SetValue("IG330FileServerAddressID", null);
            public bool IsID924FileServerAddressIDNull() => IsNull("ID924FileServerAddressID");
            public void SetID924FileServerAddressIDNull() => SetValue("ID924FileServerAddressID", null);
            public bool IsID704FileServerAddressIDNull() => IsNull("ID704FileServerAddressID");
            public void SetID704FileServerAddressIDNull() => SetValue("ID704FileServerAddressID", null);
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.DeviceDefaultsDataSetTableAdapters
{
    public partial class DeviceDefaultsTableAdapter : TableAdapterBase<DeviceDefaultsDataSet.DeviceDefaultsDataTable>
    {
        protected override string TableName => "DeviceDefaults";

        public virtual int Fill(DeviceDefaultsDataSet.DeviceDefaultsDataTable dataTable) => FillBy(dataTable, "DeviceDefaultsSelect");
    }

    public partial class FirmwareDefaultsTableAdapter : TableAdapterBase<DeviceDefaultsDataSet.FirmwareDefaultsDataTable>
    {
        protected override string TableName => "FirmwareDefaults";

        public virtual int Fill(DeviceDefaultsDataSet.FirmwareDefaultsDataTable dataTable) => FillBy(dataTable, "FirmwareDefaultsSelect");
    }
}
