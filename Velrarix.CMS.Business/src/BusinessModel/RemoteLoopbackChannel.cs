/*
 * Read-only wrapper over a remote loopback channel row that exposes the device ID and channel
 * number it holds, with no setters or validation.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
	public class RemoteLoopbackChannel
	{
        private DeviceDataSet.RemoteLoopbackChannelRow _remoteLoopbackChannelRow;

		internal RemoteLoopbackChannel(DeviceDataSet.RemoteLoopbackChannelRow row)
		{
            _remoteLoopbackChannelRow = row;
		}

        public int DeviceId { get { return _remoteLoopbackChannelRow.DeviceID; } }

        public int ChannelNumber { get { return _remoteLoopbackChannelRow.ChannelNumber; } }
	}
}
