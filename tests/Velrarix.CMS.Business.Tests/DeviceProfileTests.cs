using System.Data.SqlClient;
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding;
using Xunit;
using DeviceDataAccess = Velrarix.CMS.Business.DataAccess.Device;
using RequestBuilderDataSet = Velrarix.CMS.Business.RequestBuilding.DataAccess.DeviceDataSet;

namespace Velrarix.CMS.Business.Tests
{
    public class DeviceProfileTests
    {
        [Fact]
        public void DeviceChangesAreSentAsOneProfileThroughTheDeviceTypesStylesheet()
        {
            var handler = Uninitialized.Of<BusinessProcessHandler>();
            var builder = new CommsRequestBuilder(handler, null);
            builder.RequestBuilderEnabled = true;

            ID100 device = new DeviceDataAccess(new SqlConnection()).CreateID100("00-0a-0b-0c-0d-0e");
            builder.WireUpDeviceUpdate(device);
            device.DNSName = "desk-1";
            device.DNSName = "desk <2> & co";

            var details = new RequestBuilderDataSet().RequestBuilderDevice;
            var row = (RequestBuilderDataSet.RequestBuilderDeviceRow)details.NewRow();
            row.ID = device.Id;
            row.Type = (int)DeviceType.ID100;
            row.MACAddress = "000A0B0C0D0E";
            row.OutOfService = false;
            details.Rows.Add(row);

            Assert.True(builder.CanBuild(device.Id, null));
            StringBuilder profile = new StringBuilder("<M_PROFILE>");
            builder.Build(new DeviceDetails(row), null, ref profile);
            profile.Append("</M_PROFILE>");
            Assert.Equal("<M_PROFILE><DNS_HOST_NAME>desk &lt;2&gt; &amp; co</DNS_HOST_NAME></M_PROFILE>", profile.ToString());
        }
    }
}
