/*
 * Four-wire E&M channel settings. The base class binds the device and both data rows, and the
 * constructor then builds an E_M_WireAnalogueSettings over the same rows, so both objects read and
 * write the same signalling data.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class E_M_FourWireAnalogueSettings : AnalogueChannelSettings
    {
        private E_M_WireAnalogueSettings _e_m_WireAnalogueSettings;

        public E_M_WireAnalogueSettings E_M_WireAnalogueSettings
        {
            get { return _e_m_WireAnalogueSettings; }
        }

        internal E_M_FourWireAnalogueSettings(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData, DeviceDataSet.AnalogueSignallingChannelRow analogueSignallingChannelData)
            : base(device, analogueChannelData, analogueSignallingChannelData)
		{
            _e_m_WireAnalogueSettings = new E_M_WireAnalogueSettings(m_device, analogueChannelData, analogueSignallingChannelData);

		}
    }
}
