/*
 * Manages analogue channel settings for 2-wire installations. It adds a WireAnalogueSettings
 * object, built from the same device and channel row as the base settings.
 */
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
	/// <summary>
	/// Used to manage analogue settings for 2-wire installations
	/// </summary>
	internal class TwoWireAnalogueSettings : AnalogueChannelSettings
	{
		private WireAnalogueSettings _wireAnalogueSettings;
		
		/// <summary>
		/// Manages 2-wire analogue settings
		/// </summary>
		public WireAnalogueSettings WireAnalogueSettings
		{
			get { return _wireAnalogueSettings; }
			set { _wireAnalogueSettings = value; }
		}

		internal TwoWireAnalogueSettings(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData)
			: base(device, analogueChannelData)
		{
			_wireAnalogueSettings = new WireAnalogueSettings(m_device, analogueChannelData);
			// Routes the wire settings' channel update events to the base class handler.
			_wireAnalogueSettings.AnalogueChannelUpdate += new System.EventHandler<AnalogueChannelUpdateEventArgs>(AnalogueChannelUpdateHandler);
		}
	}
}
