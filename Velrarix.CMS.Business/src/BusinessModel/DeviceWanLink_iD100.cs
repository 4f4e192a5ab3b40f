using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// The WAN link as an ID100 device loads it. It is the shared link model; the type tells the
    /// ID100's links apart from those of the other devices.
    /// </summary>
    public class DeviceWanLink_iD100 : DeviceWanLink
    {
        internal DeviceWanLink_iD100(DeviceDataSet.WANLinkRow wanLinkData) : base(wanLinkData)
        {
        }
    }
}
