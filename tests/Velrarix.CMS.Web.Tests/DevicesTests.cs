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
    }
}
