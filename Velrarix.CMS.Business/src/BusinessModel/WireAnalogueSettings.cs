using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Wraps an analogue channel row. Each setter writes the row and raises AnalogueChannelUpdate
    /// keyed by the row's VoiceServiceID.
    /// </summary>
    public class WireAnalogueSettings
    {
        #region Public Methods

        #region Audio

        /// <summary>
        /// Gets or sets the channel's audio input filter Value for a IG114 device. Any changes to this
        /// object also notifies listeners through the <see cref="AnalogueChannelUpdate"/> event.
        /// </summary>
        /// <value>The <see cref="AudioFilter">input filter</see> value.</value>
        /// <exception cref="VelrarixException">
        /// VelrarixException thrown for any device type other than IG114.
        /// </exception>
        [CommsElement("AUDIO_INPUT_FILTER{0}")]
        public AudioFilter AudioInputFilter
        {
            get
            {
                return (AudioFilter)_analogueChannelData.InputFilter;
            }
            set
            {
                // Input and output filters can only be set on IG114 devices. Reading them works
                // for any device.
                if (!(_device is IG114))
                {
                    throw new VelrarixException("AudioInputFilter can only be changed on a IG114 device type");
                }

                // Only the input filter skips unchanged values. The output filter and the gain and
                // squelch setters raise an update even when the value is the same.
                if ((int)value != _analogueChannelData.InputFilter)
                {
                    _analogueChannelData.InputFilter = (int)value;
                    // The tag keeps its {0} placeholder here. It is not formatted with a channel
                    // number in this class.
                    OnAnalogueChannelUpdate("AUDIO_INPUT_FILTER{0}", CommsValueAttribute.GetString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the channel's audio output filter value for an IG114 device. Any changes to this
        /// object also notifies listeners through the <see cref="AnalogueChannelUpdate"/> event.
        /// </summary>
        /// <value>The <see cref="AudioFilter">output filter</see> value.</value>
        /// <exception cref="VelrarixException">
        /// VelrarixException thrown for any device type other than IG114.
        /// </exception>
        [CommsElement("AUDIO_OUTPUT_FILTER{0}")]
        public AudioFilter AudioOutputFilter
        {
            get
            {
                return (AudioFilter)_analogueChannelData.OutputFilter;
            }
            set
            {
                if (!(_device is IG114))
                {
                    throw new VelrarixException("AudioOutputFilter can changed on a IG114 device type");
                }

                _analogueChannelData.OutputFilter = (int)value;
                OnAnalogueChannelUpdate("AUDIO_OUTPUT_FILTER{0}", CommsValueAttribute.GetString(value));
            }
        }

        /// <summary>
        /// Gets or sets the channel's audio input gain. Any changes to this
        /// object also notifies listeners through the <see cref="AnalogueChannelUpdate"/> event.
        /// </summary>
        /// <value>The <see cref="eAudioInputGain">audio input</see> gain value.</value>
        [CommsElement("AUDIO_INPUT_GAIN{0}")]
        public eAudioInputGain AudioInputGain
        {
            get { return (eAudioInputGain)_analogueChannelData.InputGain; }
            set
            {
                _analogueChannelData.InputGain = (int)value;
                OnAnalogueChannelUpdate("AUDIO_INPUT_GAIN{0}", CommsValueAttribute.GetString(value));
            }
        }

        /// <summary>
        /// Gets or sets the channel's audio input squelch. Any changes to this
        /// object also notifies listeners through the <see cref="AnalogueChannelUpdate"/> event.
        /// </summary>
        /// <value>The <see cref="eAudioInputSquelch">audio input</see> squelch value.</value>
        [CommsElement("AUDIO_INPUT_SQUELCH{0}")]
        public eAudioInputSquelch AudioInputSquelch
        {
            get { return (eAudioInputSquelch)_analogueChannelData.InputSquelch; }
            set
            {
                _analogueChannelData.InputSquelch = (int)value;
                OnAnalogueChannelUpdate("AUDIO_INPUT_SQUELCH{0}", CommsValueAttribute.GetString(value));
            }
        }

        /// <summary>
        /// Gets or sets the channel's audio output gain. Any changes to this
        /// object also notifies listeners through the <see cref="AnalogueChannelUpdate"/> event.
        /// </summary>
        /// <value>The <see cref="eAudioOutputGain">audio output</see> gain value.</value>
        [CommsElement("AUDIO_OUTPUT_GAIN{0}")]
        public eAudioOutputGain AudioOutputGain
        {
            get { return (eAudioOutputGain)_analogueChannelData.OutputGain; }
            set
            {
                _analogueChannelData.OutputGain = (int)value;
                OnAnalogueChannelUpdate("AUDIO_OUTPUT_GAIN{0}", CommsValueAttribute.GetString(value));
            }
        }

        #endregion
        #endregion

        #region Public Methods

        /// <summary>
        ///  Initialises a new instance of the <b>WireAnalogueSettings</b> class. It is also associated with 
        /// the specified <see cref="Device"/>.
        /// </summary>
        /// <param name="device">A reference to the associated <b>Device</b>.</param>
        /// <param name="analogueChannelData">A reference to the analogue channel data containing all of the
        /// settings (Table row).</param>
        internal WireAnalogueSettings(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData)
        {
            _device = device;
            _analogueChannelData = analogueChannelData;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Raises the <see cref="AnalogueChannelUpdate"/> event.
        /// </summary>
        protected void OnAnalogueChannelUpdate(string tag, string value)
        {
            // With no subscribers the row is still changed, but nothing is sent.
            if (AnalogueChannelUpdate != null)
            {
                AnalogueChannelUpdateEventArgs args = new AnalogueChannelUpdateEventArgs(
                    _analogueChannelData.VoiceServiceID, tag, value);
                AnalogueChannelUpdate(this, args);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// An event which notifies listeners when any analogue channel details change 
        /// (e.g. Audio Gain).
        /// </summary>
        public event EventHandler<AnalogueChannelUpdateEventArgs> AnalogueChannelUpdate;
        #endregion

        #region Data Members

        /// <summary>
        /// Private reference to the device that this object exists under.
        /// </summary>
        private Device _device;

        /// <summary>
        /// The analogue data row.
        /// </summary>
        private DeviceDataSet.AnalogueChannelRow _analogueChannelData;
        #endregion
    }
}
