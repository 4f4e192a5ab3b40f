using System.Linq;
using Velrarix.CMS.Business.DataAccess.DeviceDataSetTableAdapters;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Common base for channels of IP-capable devices.
    /// </summary>
    public abstract class IPDeviceChannel : iSeriesDeviceChannel
    {
        /// <summary>
        /// Should only be invoked from subclass constructors
        /// </summary>
        internal IPDeviceChannel(Device device)
            : base(device)
        {
        }
    }
}
