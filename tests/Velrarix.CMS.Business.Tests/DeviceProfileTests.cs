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
    /// <summary>
    /// The comms request builder gathers a device's changes into its M_PROFILE and builds it through
    /// the device type's embedded profile stylesheet, as RequestBuilderHandler.GenerateCommsRequests
    /// does for the profile download the comms service sends.
    /// </summary>
    public class DeviceProfileTests
    {
        [Fact]
        public void DeviceChangesAreBuiltIntoItsProfileThroughTheEmbeddedStylesheet()
        {
            var builder = new CommsRequestBuilder(Uninitialized.Of<BusinessProcessHandler>(), null);
            builder.RequestBuilderEnabled = true;

            // A new desk station, as the device domain creates it.
            ID100 device = new DeviceDataAccess(new SqlConnection()).CreateID100("00-0a-0b-0c-0d-0e");
            builder.WireUpDeviceUpdate(device);
            device.Locale = DialToneLocale.USA;
            device.Locale = DialToneLocale.France;

            Assert.True(builder.CanBuild(device.Id, null));
            Assert.False(builder.CanBuild(device.Id - 1, null));

            StringBuilder profile = new StringBuilder("<M_PROFILE>");
            builder.Build(new DeviceDetails(DeviceRow(device.Id, DeviceType.ID100)), null, ref profile);
            profile.Append("</M_PROFILE>");

            // One element per tag, holding the latest value, in the comms value form.
            Assert.Equal("<M_PROFILE><CM_DSP_DIALTONE_COUNTRY>france</CM_DSP_DIALTONE_COUNTRY></M_PROFILE>", profile.ToString());
        }

        private static RequestBuilderDataSet.RequestBuilderDeviceRow DeviceRow(int id, DeviceType type)
        {
            // The row ListDeviceDetails loads for a modified device.
            var table = new RequestBuilderDataSet().RequestBuilderDevice;
            var row = (RequestBuilderDataSet.RequestBuilderDeviceRow)table.NewRow();
            row.ID = id;
            row.Type = (int)type;
            row.MACAddress = "000A0B0C0D0E";
            row.OutOfService = false;
            table.Rows.Add(row);
            return row;
        }
    }
}
