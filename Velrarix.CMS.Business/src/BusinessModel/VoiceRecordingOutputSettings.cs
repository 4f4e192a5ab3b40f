/*
 * Analogue channel settings for a voice-recording output. The filter and gain properties read and
 * write the shared analogue channel row and send a tagged update on every set, even when the value
 * is unchanged.
 */
using static Velrarix.CMS.Business.DataAccess.DeviceDataSet;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
	internal class VoiceRecordingOutputSettings : AnalogueChannelSettings
	{
		[CommsElement("AUDIO_OUTPUT_FILTER{0}")]
		public AudioFilter AudioOutputFilter
		{
			get
			{
				return (AudioFilter)m_analogueChannelData.OutputFilter;
			}
			set
			{
				// Only an IG114 device accepts a filter change; any other device gets
				// BadLogicException before the row is written.
				if (!(m_device is IG114))
				{
					throw new BadLogicException("AudioOutputFilter can only be changed on an IG114 device type");
				}
				m_analogueChannelData.OutputFilter = (int)value;
				OnAnalogueChannelUpdate("AUDIO_OUTPUT_FILTER{0}", CommsValueAttribute.GetString(value));
			}
		}

		[CommsElement("AUDIO_OUTPUT_GAIN{0}")]
		public eAudioOutputGain AudioOutputGain
		{
			get
			{
				return (eAudioOutputGain)m_analogueChannelData.OutputGain;
			}
			set
			{
				// Gain has no device restriction, unlike the filter.
				m_analogueChannelData.OutputGain = (int)value;
				OnAnalogueChannelUpdate("AUDIO_OUTPUT_GAIN{0}", CommsValueAttribute.GetString(value));
			}
		}

		internal VoiceRecordingOutputSettings(Device device, AnalogueChannelRow analogueChannelData)
			: base(device, analogueChannelData)
		{
		}
	}
}
