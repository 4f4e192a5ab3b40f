using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// The ID114 desk unit. It has the same parts as the ID101 (LAN audio, iSeries WAN gateway,
    /// deskstation, handset and user audio preferences) and the same rows, so it shares the ID101
    /// implementation; the request builders tell the two apart where their settings differ (the
    /// ID114 also takes priority settings).
    /// </summary>
    public class ID114 : ID101
    {
        internal ID114(DeviceDataSet.DeviceRow deviceData)
            : base(deviceData)
        {
        }

        internal ID114(DeviceDataSet.DeviceRow deviceData,
                       DeviceDataSet.DeviceCommsRow deviceCommsData,
                       DeviceDataSet.GatewayDeviceRow gatewayDeviceData,
                       DeviceDataSet.WANChannelDataTable wanChannelData,
                       DeviceDataSet.DeskstationDeviceRow desktopDeviceData,
                       DeviceDataSet.iSeriesDeskstationDeviceRow iSeriesDesktopDeviceData)
            : base(deviceData, deviceCommsData, gatewayDeviceData, wanChannelData, desktopDeviceData, iSeriesDesktopDeviceData)
        {
        }
    }
}
