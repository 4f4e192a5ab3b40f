using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class CloudBaseServersDataSet : DataSet
    {
        public CloudBaseServersDataSet()
        {
            DataSetName = "CloudBaseServersDataSet";
            Tables.Add(new CloudBaseServerDataTable());
        }

        public CloudBaseServerDataTable CloudBaseServer => (CloudBaseServerDataTable)Tables["CloudBaseServer"];

        public partial class CloudBaseServerDataTable : TypedTableBase<CloudBaseServerRow>
        {
            public CloudBaseServerDataTable()
            {
                TableName = "CloudBaseServer";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("ToBeDeleted", typeof(bool));
                DataColumn nameColumn = Columns.Add("Name", typeof(string));
                nameColumn.MaxLength = 50;
                DataColumn mACAddress = Columns.Add("MACAddress", typeof(string));
                mACAddress.MaxLength = 16;
                Columns.Add("CloudBaseCollectionID", typeof(int));
                Columns.Add("Roles", typeof(byte));
                Columns.Add("PrimaryDSPServerID", typeof(int));
                Columns.Add("BackupDSPServerID", typeof(int));
                Columns.Add("PrimaryCodecServerID", typeof(int));
                Columns.Add("BackupCodecServerID", typeof(int));
                Columns.Add("DeviceCount", typeof(int)).DefaultValue = 0;
                Columns.Add("DSPServerPort", typeof(int));
                Columns.Add("CodecServerPort", typeof(int)).DefaultValue = 1958;
                Columns.Add("ReservedRecordingResources", typeof(int)).DefaultValue = 0;
                Columns.Add("DSPServerResourceLimit", typeof(int));
                DataColumn iPAddress = Columns.Add("IPAddress", typeof(string));
                iPAddress.MaxLength = 39;
                Columns.Add("ServerCommsID", typeof(int));
                DataColumn iP6Address = Columns.Add("IP6Address", typeof(string));
                iP6Address.MaxLength = 39;
                Columns.Add("MACAddressRangeId", typeof(int));
                Columns.Add("OutOfService", typeof(bool));
                PrimaryKey = new[] { iD };
            }

            public DataColumn IDColumn => Columns["ID"];
            public DataColumn NameColumn => Columns["Name"];
            public DataColumn MACAddressColumn => Columns["MACAddress"];
            public DataColumn RolesColumn => Columns["Roles"];
            public DataColumn DeviceCountColumn => Columns["DeviceCount"];
            public DataColumn DSPServerPortColumn => Columns["DSPServerPort"];
            public DataColumn CodecServerPortColumn => Columns["CodecServerPort"];
            public DataColumn ReservedRecordingResourcesColumn => Columns["ReservedRecordingResources"];
            public DataColumn DSPServerResourceLimitColumn => Columns["DSPServerResourceLimit"];
            public DataColumn OutOfServiceColumn => Columns["OutOfService"];
            public CloudBaseServerRow NewCloudBaseServerRow() => (CloudBaseServerRow)NewRow();
            public void AddCloudBaseServerRow(CloudBaseServerRow row) => Rows.Add(row);
            public CloudBaseServerRow FindByID(int ID) => (CloudBaseServerRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CloudBaseServerDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CloudBaseServerRow(builder);
            protected override Type GetRowType() => typeof(CloudBaseServerRow);
        }

        public partial class CloudBaseServerRow : TypedRowBase
        {
            internal CloudBaseServerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public byte[] rv { get => GetValue<byte[]>("rv"); set => SetValue("rv", value); }
            public bool ToBeDeleted { get => GetValue<bool>("ToBeDeleted"); set => SetValue("ToBeDeleted", value); }
            public string Name { get => GetValue<string>("Name"); set => SetValue("Name", value); }
            public string MACAddress { get => GetValue<string>("MACAddress"); set => SetValue("MACAddress", value); }
            public int CloudBaseCollectionID { get => GetValue<int>("CloudBaseCollectionID"); set => SetValue("CloudBaseCollectionID", value); }
            public byte Roles { get => GetValue<byte>("Roles"); set => SetValue("Roles", value); }
            public int PrimaryDSPServerID { get => GetValue<int>("PrimaryDSPServerID"); set => SetValue("PrimaryDSPServerID", value); }
            public int BackupDSPServerID { get => GetValue<int>("BackupDSPServerID"); set => SetValue("BackupDSPServerID", value); }
            public int PrimaryCodecServerID { get => GetValue<int>("PrimaryCodecServerID"); set => SetValue("PrimaryCodecServerID", value); }
            public int BackupCodecServerID { get => GetValue<int>("BackupCodecServerID"); set => SetValue("BackupCodecServerID", value); }
            public int DeviceCount { get => GetValue<int>("DeviceCount"); set => SetValue("DeviceCount", value); }
            public int DSPServerPort { get => GetValue<int>("DSPServerPort"); set => SetValue("DSPServerPort", value); }
            public int CodecServerPort { get => GetValue<int>("CodecServerPort"); set => SetValue("CodecServerPort", value); }
            public int ReservedRecordingResources { get => GetValue<int>("ReservedRecordingResources"); set => SetValue("ReservedRecordingResources", value); }
            public int DSPServerResourceLimit { get => GetValue<int>("DSPServerResourceLimit"); set => SetValue("DSPServerResourceLimit", value); }
            public string IPAddress { get => IsNull("IPAddress") ? null : GetValue<string>("IPAddress"); set => SetValue("IPAddress", value); }
            public int ServerCommsID { get => GetValue<int>("ServerCommsID"); set => SetValue("ServerCommsID", value); }
            public string IP6Address { get => GetValue<string>("IP6Address"); set => SetValue("IP6Address", value); }
            public int MACAddressRangeId { get => GetValue<int>("MACAddressRangeId"); set => SetValue("MACAddressRangeId", value); }
            public bool OutOfService { get => GetValue<bool>("OutOfService"); set => SetValue("OutOfService", value); }
            public bool IsPrimaryDSPServerIDNull() => IsNull("PrimaryDSPServerID");
            public void SetPrimaryDSPServerIDNull() => SetValue("PrimaryDSPServerID", null);
            public bool IsBackupDSPServerIDNull() => IsNull("BackupDSPServerID");
            public void SetBackupDSPServerIDNull() => SetValue("BackupDSPServerID", null);
            public bool IsPrimaryCodecServerIDNull() => IsNull("PrimaryCodecServerID");
            public void SetPrimaryCodecServerIDNull() => SetValue("PrimaryCodecServerID", null);
            public bool IsBackupCodecServerIDNull() => IsNull("BackupCodecServerID");
            public void SetBackupCodecServerIDNull() => SetValue("BackupCodecServerID", null);
            public bool IsIP6AddressNull() => IsNull("IP6Address");
            public void SetIP6AddressNull() => SetValue("IP6Address", null);
            public bool IsMACAddressRangeIdNull() => IsNull("MACAddressRangeId");
            public void SetMACAddressRangeIdNull() => SetValue("MACAddressRangeId", null);
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.CloudBaseServersDataSetTableAdapters
{
    public partial class CloudBaseServerTableAdapter : TableAdapterBase<CloudBaseServersDataSet.CloudBaseServerDataTable>
    {
        protected override string TableName => "CloudBaseServer";

        public virtual int FillByID(CloudBaseServersDataSet.CloudBaseServerDataTable dataTable, int ID) => FillBy(dataTable, "CloudBaseServerSelectByID", "@ID", ID);
        public virtual int FillAllByID(CloudBaseServersDataSet.CloudBaseServerDataTable dataTable, int ID) => FillBy(dataTable, "CloudBaseServerSelectAllByID", "@ID", ID);
        public virtual int FillByMacAddress(CloudBaseServersDataSet.CloudBaseServerDataTable dataTable, string MACAddress) => FillBy(dataTable, "CloudBaseServerSelectByMACAddress", "@MACAddress", MACAddress);
        public virtual int FillAllByMacAddress(CloudBaseServersDataSet.CloudBaseServerDataTable dataTable, string MACAddress) => FillBy(dataTable, "CloudBaseServerSelectAllByMACAddress", "@MACAddress", MACAddress);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetData() => GetDataBy("CloudBaseServerSelect");
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByOutOfSyncServers(int CMSServerID) => GetDataBy("CloudBaseServerSelectByOutOfSyncServers", "@CMSServerID", CMSServerID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByCMSServer(int CMSServerID) => GetDataBy("CloudBaseServerSelectByCMSServer", "@CMSServerID", CMSServerID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByPrimaryCMSServer(int CMSServerID) => GetDataBy("CloudBaseServerSelectByPrimaryCMSServer", "@CMSServerID", CMSServerID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataBySNMPManager(int SNMPManagerID) => GetDataBy("CloudBaseServerSelectBySNMPManager", "@SNMPManagerID", SNMPManagerID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByNTPServer(int NTPServerID) => GetDataBy("CloudBaseServerSelectByNTPServer", "@NTPServerID", NTPServerID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByFileServer(int FileServerID) => GetDataBy("CloudBaseServerSelectByFileServer", "@FileServerID", FileServerID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataBySystemLogServer(int SystemLogServerID) => GetDataBy("CloudBaseServerSelectBySystemLogServer", "@SystemLogServerID", SystemLogServerID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByComITServer(int ComITServerID) => GetDataBy("CloudBaseServerSelectByComITServer", "@ComITServerID", ComITServerID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByCMSServerAddress(int CMSServerAddressID) => GetDataBy("CloudBaseServerSelectByCMSServerAddress", "@CMSServerAddressID", CMSServerAddressID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataBySNMPManagerAddress(int SNMPManagerAddressID) => GetDataBy("CloudBaseServerSelectBySNMPManagerAddress", "@SNMPManagerAddressID", SNMPManagerAddressID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByNTPServerAddress(int NTPServerAddressID) => GetDataBy("CloudBaseServerSelectByNTPServerAddress", "@NTPServerAddressID", NTPServerAddressID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByFileServerAddress(int FileServerAddressID) => GetDataBy("CloudBaseServerSelectByFileServerAddress", "@FileServerAddressID", FileServerAddressID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataBySystemLogServerAddress(int SystemLogServerAddressID) => GetDataBy("CloudBaseServerSelectBySystemLogServerAddress", "@SystemLogServerAddressID", SystemLogServerAddressID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByCDSServerAddress(int CDSServerAddressID) => GetDataBy("CloudBaseServerSelectByCDSServerAddress", "@CDSServerAddressID", CDSServerAddressID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByMediaSbRTP(int MediaSbRTPID) => GetDataBy("CloudBaseServerSelectByMediaSbRTP", "@MediaSbRTPID", MediaSbRTPID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByMediaRTPSIP(int MediaRTPSIPID) => GetDataBy("CloudBaseServerSelectByMediaRTPSIP", "@MediaRTPSIPID", MediaRTPSIPID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByCMSConnection(int CMSConnectionID) => GetDataBy("CloudBaseServerSelectByCMSConnection", "@CMSConnectionID", CMSConnectionID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByCallLogging(int CallLoggingID) => GetDataBy("CloudBaseServerSelectByCallLogging", "@CallLoggingID", CallLoggingID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataBySnmp(int SnmpID) => GetDataBy("CloudBaseServerSelectBySnmp", "@SnmpID", SnmpID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByRecording(int RecordingID) => GetDataBy("CloudBaseServerSelectByRecording", "@RecordingID", RecordingID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByVLAN(int VLANID) => GetDataBy("CloudBaseServerSelectByVLAN", "@VLANID", VLANID);
        public virtual CloudBaseServersDataSet.CloudBaseServerDataTable GetDataByRegion(int RegionID) => GetDataBy("CloudBaseServerSelectByRegion", "@RegionID", RegionID);
        public virtual int CloudBaseServerSetAllOutOfSync() => Execute("CloudBaseServerSetAllOutOfSync");
    }
}
