using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class CommsRequestDataSet : DataSet
    {
        public CommsRequestDataSet()
        {
            DataSetName = "CommsRequestDataSet";
            Tables.Add(new CommsRequestDataTable());
        }

        public CommsRequestDataTable CommsRequest => (CommsRequestDataTable)Tables["CommsRequest"];

        public partial class CommsRequestDataTable : TypedTableBase<CommsRequestRow>
        {
            public CommsRequestDataTable()
            {
                TableName = "CommsRequest";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                Columns.Add("DeviceID", typeof(int));
                Columns.Add("Status", typeof(int));
                Columns.Add("RequestTime", typeof(DateTime));
                Columns.Add("ResponseTime", typeof(DateTime));
                Columns.Add("Request", typeof(byte[]));
                Columns.Add("Response", typeof(byte[]));
                Columns.Add("CloudBaseServerID", typeof(int));
                Columns.Add("CMSServerID", typeof(int));
                DataColumn cMSServerHostname = Columns.Add("CMSServerHostname", typeof(string));
                cMSServerHostname.MaxLength = 63;
                Columns.Add("QueuedCMSServerID", typeof(int));
                Columns.Add("QueuedTime", typeof(DateTime));
                PrimaryKey = new[] { iD };
            }

            public CommsRequestRow NewCommsRequestRow() => (CommsRequestRow)NewRow();
            public void AddCommsRequestRow(CommsRequestRow row) => Rows.Add(row);
            public CommsRequestRow FindByID(int ID) => (CommsRequestRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CommsRequestDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CommsRequestRow(builder);
            protected override Type GetRowType() => typeof(CommsRequestRow);
        }

        public partial class CommsRequestRow : TypedRowBase
        {
            internal CommsRequestRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID { get => GetValue<int>("ID"); set => SetValue("ID", value); }
            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public int Status { get => GetValue<int>("Status"); set => SetValue("Status", value); }
            public DateTime RequestTime { get => GetValue<DateTime>("RequestTime"); set => SetValue("RequestTime", value); }
            public DateTime ResponseTime { get => GetValue<DateTime>("ResponseTime"); set => SetValue("ResponseTime", value); }
            public byte[] Request { get => GetValue<byte[]>("Request"); set => SetValue("Request", value); }
            public byte[] Response { get => GetValue<byte[]>("Response"); set => SetValue("Response", value); }
            public int CloudBaseServerID { get => GetValue<int>("CloudBaseServerID"); set => SetValue("CloudBaseServerID", value); }
            public int CMSServerID { get => GetValue<int>("CMSServerID"); set => SetValue("CMSServerID", value); }
            public string CMSServerHostname { get => GetValue<string>("CMSServerHostname"); set => SetValue("CMSServerHostname", value); }
            public int QueuedCMSServerID { get => GetValue<int>("QueuedCMSServerID"); set => SetValue("QueuedCMSServerID", value); }
            public bool IsDeviceIDNull() => IsNull("DeviceID");
            public bool IsRequestTimeNull() => IsNull("RequestTime");
            public bool IsResponseTimeNull() => IsNull("ResponseTime");
            public bool IsRequestNull() => IsNull("Request");
            public void SetRequestNull() => SetValue("Request", null);
            public bool IsResponseNull() => IsNull("Response");
            public void SetResponseNull() => SetValue("Response", null);
            public bool IsCloudBaseServerIDNull() => IsNull("CloudBaseServerID");
            public bool IsCMSServerIDNull() => IsNull("CMSServerID");
            public bool IsCMSServerHostnameNull() => IsNull("CMSServerHostname");
            public void SetCMSServerHostnameNull() => SetValue("CMSServerHostname", null);
            public bool IsQueuedCMSServerIDNull() => IsNull("QueuedCMSServerID");
            public void SetQueuedCMSServerIDNull() => SetValue("QueuedCMSServerID", null);
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.CommsRequestDataSetTableAdapters
{
    public partial class CommsRequestTableAdapter : TableAdapterBase<CommsRequestDataSet.CommsRequestDataTable>
    {
        protected override string TableName => "CommsRequest";

        public virtual int FillById(CommsRequestDataSet.CommsRequestDataTable dataTable, int ID) => FillBy(dataTable, "CommsRequestSelectByID", "@ID", ID);
        public virtual CommsRequestDataSet.CommsRequestDataTable GetDataById(int ID) => GetDataBy("CommsRequestSelectByID", "@ID", ID);
        public virtual CommsRequestDataSet.CommsRequestDataTable GetDataByNewAndCMSServer(int CMSServerID, string CMSServerHostname) => GetDataBy("CommsRequestSelectByNewAndCMSServer", "@CMSServerID", CMSServerID, "@CMSServerHostname", CMSServerHostname);
        public virtual CommsRequestDataSet.CommsRequestDataTable GetDataByFailedAndCMSServer(int CMSServerID, string CMSServerHostname) => GetDataBy("CommsRequestSelectByFailedAndCMSServer", "@CMSServerID", CMSServerID, "@CMSServerHostname", CMSServerHostname);
        public virtual CommsRequestDataSet.CommsRequestDataTable GetDataByCMSServerAndStatus(int CMSServerID, int Status) => GetDataBy("CommsRequestSelectByCMSServerAndStatus", "@CMSServerID", CMSServerID, "@Status", Status);
        public virtual CommsRequestDataSet.CommsRequestDataTable GetDataByStatus(int Status) => GetDataBy("CommsRequestSelectByStatus", "@Status", Status);
        public virtual CommsRequestDataSet.CommsRequestDataTable GetDataByCloudBaseServerAndStatus(int CloudBaseServerID, int Status) => GetDataBy("CommsRequestSelectByCloudBaseServerAndStatus", "@CloudBaseServerID", CloudBaseServerID, "@Status", Status);
        public virtual CommsRequestDataSet.CommsRequestDataTable GetDataByDeviceAndStatus(int DeviceID, int Status) => GetDataBy("CommsRequestSelectByDeviceAndStatus", "@DeviceID", DeviceID, "@Status", Status);
        public virtual CommsRequestDataSet.CommsRequestDataTable GetDataByDeviceAndOutstandingRequests(int DeviceID) => GetDataBy("CommsRequestSelectByDeviceAndOutstandingRequests", "@DeviceID", DeviceID);
        public virtual int DeleteAll() => Execute("CommsRequestDeleteAll");
        public virtual object IsID808Device(int DeviceID) => Scalar("CommsRequestIsID808Device", "@DeviceID", DeviceID);

        public virtual void SetUpdateProcedureToDefault() => Adapter.UpdateCommand.CommandText = "CommsRequestUpdate";
        public virtual void SetUpdateProcedureToUpdateRequest() => Adapter.UpdateCommand.CommandText = "CommsRequestUpdateRequest";
        public virtual void SetUpdateProcedureToUpdateResponse() => Adapter.UpdateCommand.CommandText = "CommsRequestUpdateResponse";
    }
}
