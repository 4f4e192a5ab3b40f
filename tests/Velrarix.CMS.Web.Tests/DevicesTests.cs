using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Devices;
using Xunit;

namespace Velrarix.CMS.Web.Tests
{
    /// <summary>Rules of the device screens that need no database.</summary>
    public class DevicesTests
    {
        [Theory]
        [InlineData(DeviceClass.Deskstation, ContentUrl.Deskstations)]
        [InlineData(DeviceClass.Gateway, ContentUrl.Gateways)]
        public void DeviceClassAndItsScreenMapBothWays(DeviceClass deviceClass, ContentUrl screen)
        {
            Assert.Equal(screen, DevicesContentHelperBase.GetContentUrlForDeviceClass(deviceClass));
            Assert.Equal(deviceClass, DevicesContentHelperBase.GetDeviceClassContentUrl(screen));
        }

        [Fact]
        public void ServerClassHasNoDeviceScreen()
        {
            Assert.Throws<BadLogicException>(() => DevicesContentHelperBase.GetContentUrlForDeviceClass(DeviceClass.Server));
            Assert.Throws<BadLogicException>(() => DevicesContentHelperBase.GetDeviceClassContentUrl(ContentUrl.Sites));
        }

        /// <summary>The device data entries register these scripts through string.Format with this many arguments.</summary>
        [Theory]
        [InlineData("RtpChannels.js", 10)]
        [InlineData("ConnectionDataEntry.js", 6)]
        [InlineData("DestinationDataEntry.js", 2)]
        [InlineData("ISeriesGatewayDataEntry.js", 2)]
        [InlineData("IG330GatewayDataEntry.js", 9)]
        [InlineData("DiagnosticsIG330.js", 2)]
        [InlineData("DiagnosticsNGen.js", 10)]
        public void DeviceScriptFormatsWithItsArguments(string script, int argumentCount)
        {
            string text = System.IO.File.ReadAllText(System.IO.Path.Combine(DevicePoliciesTests.ScriptsFolder(), script));
            object[] args = new object[argumentCount];
            for (int i = 0; i < argumentCount; i++)
            {
                args[i] = "arg" + i;
            }

            string formatted = string.Format(text, args);

            Assert.Contains("arg" + (argumentCount - 1), formatted);
        }
    }
}
