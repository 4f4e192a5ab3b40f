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
                Columns.Add("Name", typeof(string));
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
                PrimaryKey = new[] { iD };
            }

            public CloudBaseCollectionRow NewCloudBaseCollectionRow() => (CloudBaseCollectionRow)NewRow();
            public void AddCloudBaseCollectionRow(CloudBaseCollectionRow row) => Rows.Add(row);
            public CloudBaseCollectionRow FindByID(int ID) => (CloudBaseCollectionRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CloudBaseCollectionDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CloudBaseCollectionRow(builder);
            protected override Type GetRowType() => typeof(CloudBaseCollectionRow);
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
