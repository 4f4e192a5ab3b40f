/*
 * Four-wire analogue channel settings with no signalling row. The base class gets only the device
 * and the channel row, and a WireAnalogueSettings built over that row has its update events handed
 * to the base class's AnalogueChannelUpdateHandler.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    internal class FourWireAnalogueSettings : AnalogueChannelSettings
    {
        private WireAnalogueSettings _wireAnalogueSettings;

        public WireAnalogueSettings WireAnalogueSettings
        {
            get { return _wireAnalogueSettings; }
        }

        internal FourWireAnalogueSettings(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData)
            : base(device, analogueChannelData)
		{
            _wireAnalogueSettings = new WireAnalogueSettings(m_device, analogueChannelData);
            _wireAnalogueSettings.AnalogueChannelUpdate += new EventHandler<AnalogueChannelUpdateEventArgs>(
                AnalogueChannelUpdateHandler);
		}
    }
}
