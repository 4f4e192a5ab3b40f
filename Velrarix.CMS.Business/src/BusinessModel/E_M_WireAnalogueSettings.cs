/*
 * Exposes the E&M signalling options of one analogue channel as typed properties over an
 * AnalogueSignallingChannelRow, and raises AnalogueChannelUpdate after each write with a tag
 * template and a string value. It also owns a WireAnalogueSettings for the channel's audio
 * settings and relays that object's update events through its own event, so a subscriber here
 * hears both. Event args carry the channel row's VoiceServiceID. Setters write the row first and
 * then raise the event, and they raise it even when the value is unchanged.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class E_M_WireAnalogueSettings
    {
        /// <summary>
        /// Used only to build the WireAnalogueSettings in the constructor.
        /// </summary>
        private Device _device;

        private DeviceDataSet.AnalogueChannelRow _analogueChannelData;
        private DeviceDataSet.AnalogueSignallingChannelRow _analogueSignallingChannelData;

        private WireAnalogueSettings _wireAudioSettings; 

        #region Public Properties - E & M Signalling

        /// <summary>
        /// The type of E &amp; M wiring
        /// </summary>
        [CommsElement("E_M_TYPE_{0}")]
        public E_M_Type Type
        {
            // The row stores the enum as an int; a stored number with no matching member still
            // casts without error and comes back as that number.
            get { return (E_M_Type)_analogueSignallingChannelData.EMType; }
            set 
            { 
              _analogueSignallingChannelData.EMType = (int)value;
              // The tag is passed with its {0} placeholder still in place; OnAnalogueChannelUpdate
              // hands it to the event args unformatted.
              OnAnalogueChannelUpdate("E_M_TYPE_{0}", value.GetString());
            }
        }
        [CommsElement("E_M_DIRECTION_{0}")]
        public E_M_Direction Direction
        {
            get { return (E_M_Direction)_analogueSignallingChannelData.EMDirection; }
            set 
            { 
                _analogueSignallingChannelData.EMDirection = (int)value;
                OnAnalogueChannelUpdate("E_M_DIRECTION_{0}", value.GetString());
            }
        }

        [CommsElement("E_M_OPERATION_{0}")]
        public E_M_Operation Operation
        {
            get { return (E_M_Operation)_analogueSignallingChannelData.EMOperation; }
            set
            {
                _analogueSignallingChannelData.EMOperation = (int)value; 
                OnAnalogueChannelUpdate("E_M_OPERATION_{0}", value.GetString());
            }
        }
        /// <summary>
        /// Whether the hook flash filter is enabled
        /// </summary>
        [CommsElement("HOOK_FLASH_FILTER_{0}")]
        public bool HookFlashFilterEnabled
        {
            get { return _analogueSignallingChannelData.HookFlashFilter; }
            set 
            {
                _analogueSignallingChannelData.HookFlashFilter = value;
                // The bool is cast to OnOffBool, which must convert to string for this call to
                // compile, because OnAnalogueChannelUpdate takes a string.
                OnAnalogueChannelUpdate("HOOK_FLASH_FILTER_{0}", ((OnOffBool)value));

            }
        }

        /// <summary>
        /// The length of the glitch filter
        /// </summary>
        [CommsElement("GLITCH_FILTER_{0}")]
        public GlitchFilter GlitchFilter
        {
            get { return (GlitchFilter)_analogueSignallingChannelData.GlitchFilter; }
            set
            {
                _analogueSignallingChannelData.GlitchFilter = (int)value;
                OnAnalogueChannelUpdate("GLITCH_FILTER_{0}", value.GetString());

            }
        }

        public WireAnalogueSettings WireAudioSettings
        {
            get { return _wireAudioSettings; }
        }
        #endregion

        #region Constructor
        internal E_M_WireAnalogueSettings(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData, DeviceDataSet.AnalogueSignallingChannelRow analogueSignallingChannelData)
        {
            _device = device;
            _analogueChannelData = analogueChannelData;
            _analogueSignallingChannelData = analogueSignallingChannelData;

            _wireAudioSettings = new WireAnalogueSettings(_device, analogueChannelData);
            _wireAudioSettings.AnalogueChannelUpdate += new EventHandler<AnalogueChannelUpdateEventArgs>(
                AnalogueChannelUpdateHandler);
        }

        #endregion

        #region Events
        public event EventHandler<AnalogueChannelUpdateEventArgs> AnalogueChannelUpdate;
        #endregion

        #region Implementation

        /// <summary>
        /// Does nothing when there are no subscribers. Otherwise it builds args from the channel
        /// row's VoiceServiceID and the given tag and value, and raises the event with this object
        /// as sender.
        /// </summary>
        protected void OnAnalogueChannelUpdate(string tag, string value)
        {
            if (AnalogueChannelUpdate != null)
            {
                AnalogueChannelUpdateEventArgs e = new AnalogueChannelUpdateEventArgs(
                     _analogueChannelData.VoiceServiceID, tag, value);
                AnalogueChannelUpdate(this, e);
            }
        }

        /// <summary>
        /// Relays events from the owned WireAnalogueSettings and keeps the original sender, so
        /// handlers see the inner object rather than this one.
        /// </summary>
        public void AnalogueChannelUpdateHandler(object sender, AnalogueChannelUpdateEventArgs e)
        {
            if (AnalogueChannelUpdate != null)
                AnalogueChannelUpdate(sender, e);
        }
        #endregion
    }
}
