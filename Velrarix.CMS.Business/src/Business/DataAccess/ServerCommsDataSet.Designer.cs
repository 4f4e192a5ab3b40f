using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class ServerCommsDataSet : DataSet
    {
        public ServerCommsDataSet()
        {
            DataSetName = "ServerCommsDataSet";
            Tables.Add(new ServerCommsDataTable());
        }

        public ServerCommsDataTable ServerComms => (ServerCommsDataTable)Tables["ServerComms"];

        public partial class ServerCommsDataTable : TypedTableBase<ServerCommsRow>
        {
            public ServerCommsDataTable()
            {
                TableName = "ServerComms";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                DataColumn rv = Columns.Add("rv", typeof(byte[]));
                rv.ReadOnly = true;
                Columns.Add("OutOfSync", typeof(bool));
                Columns.Add("LastContacted", typeof(DateTime));
                DataColumn lastContactedIPAddress = Columns.Add("LastContactedIPAddress", typeof(string));
                lastContactedIPAddress.MaxLength = 39;
                DataColumn lastContactedSubnetMask = Columns.Add("LastContactedSubnetMask", typeof(string));
                lastContactedSubnetMask.MaxLength = 39;
                Columns.Add("LastContactedPort", typeof(int));
                DataColumn softwareVersion = Columns.Add("SoftwareVersion", typeof(string));
                softwareVersion.MaxLength = 20;
                Columns.Add("ClientPolling", typeof(bool));
                Columns.Add("WrongClient", typeof(bool));
                Columns.Add("DeviceServerStatus", typeof(int));
                Columns.Add("DspServerStatus", typeof(int));
                Columns.Add("CodecServerStatus", typeof(int));
                Columns.Add("LastStatusUpdate", typeof(DateTime));
                Columns.Add("LastContactedCMSServerID", typeof(int));
                Columns.Add("OutOfSyncTime", typeof(DateTime));
                Columns.Add("SyncInProgress", typeof(bool));
                Columns.Add("LastContactedPrefixLength", typeof(byte));
                PrimaryKey = new[] { iD };
            }

            public DataColumn IDColumn => Columns["ID"];
            protected override DataTable CreateInstance() => new ServerCommsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ServerCommsRow(builder);
            protected override Type GetRowType() => typeof(ServerCommsRow);
        }

        public partial class ServerCommsRow : TypedRowBase
        {
            internal ServerCommsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public bool OutOfSync { get => GetValue<bool>("OutOfSync"); set => SetValue("OutOfSync", value); }
            public DateTime LastContacted { get => GetValue<DateTime>("LastContacted"); set => SetValue("LastContacted", value); }
            public string LastContactedIPAddress { get => GetValue<string>("LastContactedIPAddress"); set => SetValue("LastContactedIPAddress", value); }
            public string LastContactedSubnetMask { get => GetValue<string>("LastContactedSubnetMask"); set => SetValue("LastContactedSubnetMask", value); }
            public int LastContactedPort { get => GetValue<int>("LastContactedPort"); set => SetValue("LastContactedPort", value); }
            public string SoftwareVersion { get => GetValue<string>("SoftwareVersion"); set => SetValue("SoftwareVersion", value); }
            public bool ClientPolling { get => GetValue<bool>("ClientPolling"); set => SetValue("ClientPolling", value); }
            public bool WrongClient { get => GetValue<bool>("WrongClient"); set => SetValue("WrongClient", value); }
            public int LastContactedCMSServerID { get => GetValue<int>("LastContactedCMSServerID"); set => SetValue("LastContactedCMSServerID", value); }
            public bool SyncInProgress { get => GetValue<bool>("SyncInProgress"); set => SetValue("SyncInProgress", value); }
            public byte LastContactedPrefixLength { get => GetValue<byte>("LastContactedPrefixLength"); set => SetValue("LastContactedPrefixLength", value); }
            public bool IsLastContactedNull() => IsNull("LastContacted");
            public void SetLastContactedNull() => SetValue("LastContacted", null);
            public bool IsLastContactedIPAddressNull() => IsNull("LastContactedIPAddress");
            public bool IsLastContactedSubnetMaskNull() => IsNull("LastContactedSubnetMask");
            public bool IsSoftwareVersionNull() => IsNull("SoftwareVersion");
            public bool IsLastContactedCMSServerIDNull() => IsNull("LastContactedCMSServerID");
            public void SetLastContactedCMSServerIDNull() => SetValue("LastContactedCMSServerID", null);
            public bool IsLastContactedPrefixLengthNull() => IsNull("LastContactedPrefixLength");
            public void SetLastContactedPrefixLengthNull() => SetValue("LastContactedPrefixLength", null);
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.ServerCommsDataSetTableAdapters
{
    public partial class ServerCommsTableAdapter : TableAdapterBase<ServerCommsDataSet.ServerCommsDataTable>
    {
        protected override string TableName => "ServerComms";

        public virtual int FillByID(ServerCommsDataSet.ServerCommsDataTable dataTable, int ID) => FillBy(dataTable, "ServerCommsSelectByID", "@ID", ID);
        public virtual int ServerCommsUpdateSyncInProgress(int CloudBaseServerID, bool SyncInProgress) => Execute("ServerCommsUpdateSyncInProgress", "@CloudBaseServerID", CloudBaseServerID, "@SyncInProgress", SyncInProgress);
        public virtual int ServerCommsCloudBaseServerUpdateStatus(int ID, int DeviceServerStatus, int DspServerStatus, int CodecServerStatus) => Execute("ServerCommsCloudBaseServerUpdateStatus", "@ID", ID, "@DeviceServerStatus", DeviceServerStatus, "@DspServerStatus", DspServerStatus, "@CodecServerStatus", CodecServerStatus);
    }
}
