using System;
using System.Data;

namespace Velrarix.CMS.Business.DataAccess
{
    public partial class CommsDeviceRequestDataSet : DataSet
    {
        public CommsDeviceRequestDataSet()
        {
            DataSetName = "CommsDeviceRequestDataSet";
            Tables.Add(new CommsDeviceRequestDataTable());
        }

        public CommsDeviceRequestDataTable CommsDeviceRequest => (CommsDeviceRequestDataTable)Tables["CommsDeviceRequest"];

        public partial class CommsDeviceRequestDataTable : TypedTableBase<CommsDeviceRequestRow>
        {
            public CommsDeviceRequestDataTable()
            {
                TableName = "CommsDeviceRequest";
                DataColumn iD = Columns.Add("ID", typeof(int));
                iD.AutoIncrement = true; iD.AutoIncrementSeed = -1; iD.AutoIncrementStep = -1;
                iD.ReadOnly = true;
                Columns.Add("DeviceID", typeof(int));
                Columns.Add("RequestTime", typeof(DateTime));
                Columns.Add("Request", typeof(byte[]));
                Columns.Add("CloudBaseServerID", typeof(int));
                DataColumn cMSServerHostname = Columns.Add("CMSServerHostname", typeof(string));
                cMSServerHostname.MaxLength = 63;
                PrimaryKey = new[] { iD };
            }

            public CommsDeviceRequestRow NewCommsDeviceRequestRow() => (CommsDeviceRequestRow)NewRow();
            public void AddCommsDeviceRequestRow(CommsDeviceRequestRow row) => Rows.Add(row);
            public CommsDeviceRequestRow FindByID(int ID) => (CommsDeviceRequestRow)Rows.Find(ID);
            protected override DataTable CreateInstance() => new CommsDeviceRequestDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CommsDeviceRequestRow(builder);
            protected override Type GetRowType() => typeof(CommsDeviceRequestRow);
        }

        public partial class CommsDeviceRequestRow : TypedRowBase
        {
            internal CommsDeviceRequestRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int DeviceID { get => GetValue<int>("DeviceID"); set => SetValue("DeviceID", value); }
            public byte[] Request { get => GetValue<byte[]>("Request"); set => SetValue("Request", value); }
            public int CloudBaseServerID { get => GetValue<int>("CloudBaseServerID"); set => SetValue("CloudBaseServerID", value); }
            public string CMSServerHostname { get => GetValue<string>("CMSServerHostname"); set => SetValue("CMSServerHostname", value); }
            public void SetCMSServerHostnameNull() => SetValue("CMSServerHostname", null);
        }
    }
}

namespace Velrarix.CMS.Business.DataAccess.CommsDeviceRequestDataSetTableAdapters
{
    public partial class CommsDeviceRequestTableAdapter : TableAdapterBase<CommsDeviceRequestDataSet.CommsDeviceRequestDataTable>
    {
        protected override string TableName => "CommsDeviceRequest";

        public virtual int FillById(CommsDeviceRequestDataSet.CommsDeviceRequestDataTable dataTable, int ID) => FillBy(dataTable, "CommsDeviceRequestSelectByID", "@ID", ID);
        public virtual int DeleteAll() => Execute("CommsDeviceRequestDeleteAll");
    }
}
