/*
 * Two-wire E&M channel settings, built like the four-wire variant: the base constructor stores the
 * device and rows, then an E_M_WireAnalogueSettings is created over those same rows using the
 * device held in m_device.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class E_M_TwoWireAnalogueSettings : AnalogueChannelSettings
    {
        private E_M_WireAnalogueSettings _e_m_WireAnalogueSettings;

        public E_M_WireAnalogueSettings E_M_WireAnalogueSettings
        {
            get { return _e_m_WireAnalogueSettings; }
        }

        internal E_M_TwoWireAnalogueSettings(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData, DeviceDataSet.AnalogueSignallingChannelRow analogueSignallingChannelData)
            : base(device, analogueChannelData, analogueSignallingChannelData)
		{
            _e_m_WireAnalogueSettings = new E_M_WireAnalogueSettings(m_device, analogueChannelData, analogueSignallingChannelData);

		}
    }
}
