using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class CloudBaseCollectionsDataSet : DataSet
    {
        public CloudBaseCollectionsDataSet()
        {
            DataSetName = "CloudBaseCollectionsDataSet";
            Tables.Add(new CloudBaseCollectionDataTable());
        }

        public CloudBaseCollectionDataTable CloudBaseCollection => (CloudBaseCollectionDataTable)Tables["CloudBaseCollection"];

        public partial class CloudBaseCollectionDataTable : TypedTableBase<CloudBaseCollectionRow>
        {
            public CloudBaseCollectionDataTable()
            {
                TableName = "CloudBaseCollection";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("Name", typeof(string)).MaxLength = 50;
                Columns.Add("SiteID", typeof(int));
                Columns.Add("RegionID", typeof(int));
                Columns.Add("CMSServerAddressID", typeof(int));
                Columns.Add("CMSConnectionID", typeof(int));
                Columns.Add("DHCPTimeout", typeof(int));
                Columns.Add("NTPServerAddressID", typeof(int));
                Columns.Add("BackupNTPServerAddressID", typeof(int));
                Columns.Add("DNSDomain", typeof(string));
                Columns.Add("MediaSbRTPID", typeof(int));
                Columns.Add("MediaRTPSIPID", typeof(int));
                Columns.Add("PrimaryVLAN", typeof(int));
                Columns.Add("Locale", typeof(int));
                Columns.Add("NTPTimezone", typeof(int));
                Columns.Add("EnableAutoDiscovery", typeof(bool));
                Columns.Add("ComITServerID", typeof(int));
                Columns.Add("SystemLogServerAddressID", typeof(int));
                Columns.Add("CallLoggingID", typeof(int));
                Columns.Add("RecordingID", typeof(int));
                Columns.Add("SnmpId", typeof(int));
                Columns.Add("BackupCMSServerAddressID", typeof(int));
                Columns.Add("MultipleStreamsAllowed", typeof(bool));
                Columns.Add("DiagnosticServerAddressID", typeof(int));
                Columns.Add("Guid", typeof(Guid));
                Columns.Add("DomainViaDHCP", typeof(bool));
                Columns.Add("EnableLiveUpdates", typeof(bool));
                Columns.Add("EnableSSHAccess", typeof(bool));
                PrimaryKey = new[] { iD };
            }

            public CloudBaseCollectionRow NewCloudBaseCollectionRow() => (CloudBaseCollectionRow)NewRow();
            public void AddCloudBaseCollectionRow(CloudBaseCollectionRow row) => Rows.Add(row);
            public CloudBaseCollectionRow FindByID(int ID) => (CloudBaseCollectionRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CloudBaseCollectionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CloudBaseCollectionRow(builder);
            protected override Type GetRowType() => typeof(CloudBaseCollectionRow);
            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
        }

        public partial class CloudBaseCollectionRow : TypedRowBase
        {
            internal CloudBaseCollectionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public int CMSConnectionID { get => GetValue<int>("CMSConnectionID"); set => SetValue("CMSConnectionID", value); }
            public string DNSDomain { get => GetValue<string>("DNSDomain"); set => SetValue("DNSDomain", value); }
            public int MediaSbRTPID { get => GetValue<int>("MediaSbRTPID"); set => SetValue("MediaSbRTPID", value); }
            public int MediaRTPSIPID { get => GetValue<int>("MediaRTPSIPID"); set => SetValue("MediaRTPSIPID", value); }
            public int CallLoggingID { get => GetValue<int>("CallLoggingID"); set => SetValue("CallLoggingID", value); }
            public int RecordingID { get => GetValue<int>("RecordingID"); set => SetValue("RecordingID", value); }
            public int SnmpId { get => GetValue<int>("SnmpId"); set => SetValue("SnmpId", value); }
            public bool MultipleStreamsAllowed { get => GetValue<bool>("MultipleStreamsAllowed"); set => SetValue("MultipleStreamsAllowed", value); }
            public Guid Guid { get => GetValue<Guid>("Guid"); set => SetValue("Guid", value); }
            public int BackupCMSServerAddressID { get => GetValue<int>("BackupCMSServerAddressID"); set => SetValue("BackupCMSServerAddressID", value); }
            public int BackupNTPServerAddressID { get => GetValue<int>("BackupNTPServerAddressID"); set => SetValue("BackupNTPServerAddressID", value); }
            public int CMSServerAddressID { get => GetValue<int>("CMSServerAddressID"); set => SetValue("CMSServerAddressID", value); }
            public int ComITServerID { get => GetValue<int>("ComITServerID"); set => SetValue("ComITServerID", value); }
            public int DHCPTimeout { get => GetValue<int>("DHCPTimeout"); set => SetValue("DHCPTimeout", value); }
            public int DiagnosticServerAddressID { get => GetValue<int>("DiagnosticServerAddressID"); set => SetValue("DiagnosticServerAddressID", value); }
            public bool EnableAutoDiscovery { get => GetValue<bool>("EnableAutoDiscovery"); set => SetValue("EnableAutoDiscovery", value); }
            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public bool IsBackupCMSServerAddressIDNull() => IsNull("BackupCMSServerAddressID");
            public bool IsBackupNTPServerAddressIDNull() => IsNull("BackupNTPServerAddressID");
            public bool IsCMSServerAddressIDNull() => IsNull("CMSServerAddressID");
            public bool IsComITServerIDNull() => IsNull("ComITServerID");
            public bool IsDNSDomainNull() => IsNull("DNSDomain");
            public bool IsDiagnosticServerAddressIDNull() => IsNull("DiagnosticServerAddressID");
            public bool IsNTPServerAddressIDNull() => IsNull("NTPServerAddressID");
            public bool IsPrimaryVLANNull() => IsNull("PrimaryVLAN");
            public bool IsRegionIDNull() => IsNull("RegionID");
            public bool IsSiteIDNull() => IsNull("SiteID");
            public bool IsSystemLogServerAddressIDNull() => IsNull("SystemLogServerAddressID");
            public int Locale { get => GetValue<int>("Locale"); set => SetValue("Locale", value); }
            public int NTPServerAddressID { get => GetValue<int>("NTPServerAddressID"); set => SetValue("NTPServerAddressID", value); }
            public int NTPTimezone { get => GetValue<int>("NTPTimezone"); set => SetValue("NTPTimezone", value); }
            public int PrimaryVLAN { get => GetValue<int>("PrimaryVLAN"); set => SetValue("PrimaryVLAN", value); }
            public int RegionID { get => GetValue<int>("RegionID"); set => SetValue("RegionID", value); }
            public void SetBackupCMSServerAddressIDNull() => SetValue("BackupCMSServerAddressID", null);
            public void SetBackupNTPServerAddressIDNull() => SetValue("BackupNTPServerAddressID", null);
            public void SetCMSServerAddressIDNull() => SetValue("CMSServerAddressID", null);
            public void SetComITServerIDNull() => SetValue("ComITServerID", null);
            public void SetDiagnosticServerAddressIDNull() => SetValue("DiagnosticServerAddressID", null);
            public void SetNTPServerAddressIDNull() => SetValue("NTPServerAddressID", null);
            public void SetPrimaryVLANNull() => SetValue("PrimaryVLAN", null);
            public void SetRegionIDNull() => SetValue("RegionID", null);
            public void SetSiteIDNull() => SetValue("SiteID", null);
            public void SetSystemLogServerAddressIDNull() => SetValue("SystemLogServerAddressID", null);
            public int SiteID { get => GetValue<int>("SiteID"); set => SetValue("SiteID", value); }
            public int SystemLogServerAddressID { get => GetValue<int>("SystemLogServerAddressID"); set => SetValue("SystemLogServerAddressID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool DomainViaDHCP { get => GetValue<bool>("DomainViaDHCP"); set => SetValue("DomainViaDHCP", value); }
            public bool IsDomainViaDHCPNull() => IsNull("DomainViaDHCP");
            public bool EnableLiveUpdates { get => GetValue<bool>("EnableLiveUpdates"); set => SetValue("EnableLiveUpdates", value); }
            public bool IsEnableLiveUpdatesNull() => IsNull("EnableLiveUpdates");
            public bool EnableSSHAccess { get => GetValue<bool>("EnableSSHAccess"); set => SetValue("EnableSSHAccess", value); }
            public bool IsEnableSSHAccessNull() => IsNull("EnableSSHAccess");
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.CloudBaseCollectionsDataSetTableAdapters
{
    public partial class CloudBaseCollectionTableAdapter : TableAdapterBase<CloudBaseCollectionsDataSet.CloudBaseCollectionDataTable>
    {
        protected override string TableName => "CloudBaseCollection";

        public virtual int FillByID(CloudBaseCollectionsDataSet.CloudBaseCollectionDataTable dataTable, int ID) => FillBy(dataTable, "CloudBaseCollectionSelectByID", "@ID", ID);
        public virtual object GetNextAvailableiDucxId(int CloudBaseCollectionID) => Scalar("CloudBaseCollectionGetNextAvailableiDucxId", "@CloudBaseCollectionID", CloudBaseCollectionID);
    }
}
