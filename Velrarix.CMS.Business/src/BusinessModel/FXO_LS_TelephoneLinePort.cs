/*
 * Settings for an FXO loop-start line port: hook flash filter, glitch filter and ring mute period,
 * each read from and written to the base class's signalling row. A setter compares the new value
 * with the stored one and writes and raises AnalogueChannelUpdate only when they differ. The
 * constructor builds a WireAnalogueSettings over the channel row and hands its update events to
 * the base class's AnalogueChannelUpdateHandler.
 */
using System;
using System.Data;

using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class FXO_LS_TelephoneLinePort : AnalogueChannelSettings
    {
        #region Private Members
        private WireAnalogueSettings _wireAnalogueSettings;
        #endregion

        #region Public Members

        public WireAnalogueSettings WireAnalogueSettings
        {
            get { return _wireAnalogueSettings; }
        }
        [CommsElement("HOOK_FLASH_FILTER_{0}")]
        public bool HookFlashFilterEnabled
        {
            get{return m_analogueSignallingChannelData.HookFlashFilter;}
            set
            {
                // Because equal values are skipped, setting the property to what it already holds
                // writes nothing and sends no update.
                if (value != m_analogueSignallingChannelData.HookFlashFilter)
                {
                    m_analogueSignallingChannelData.HookFlashFilter = value;
                    // The OnOffBool cast turns the bool into the string form the update call
                    // takes.
                    OnAnalogueChannelUpdate("HOOK_FLASH_FILTER_{0}", ((OnOffBool)value));
                }
            }
        }

        /// <summary>
        /// The length of the glitch filter
        /// </summary>
        [CommsElement("GLITCH_FILTER_{0}")]
        public GlitchFilter GlitchFilter
        {
            get { return (GlitchFilter)m_analogueSignallingChannelData.GlitchFilter; }
            set
            {
                // The comparison uses the int form, so a value equal to the stored number counts
                // as unchanged even if it was cast from a different enum.
                if ((int)value != m_analogueSignallingChannelData.GlitchFilter)
                {
                    m_analogueSignallingChannelData.GlitchFilter = (int)value;
                    OnAnalogueChannelUpdate("GLITCH_FILTER_{0}", value.GetString());
                }
            }
        }

        /// <summary>
        /// The length of the ring mute period
        /// </summary>
        [CommsElement("RING_MUTE_PERIOD_{0}")]
        public RingingMutePeriod RingingMutePeriod
        {
            get { return (RingingMutePeriod)m_analogueSignallingChannelData.RingingMutePeriod; }
            set
            {
                if ((int)value != m_analogueSignallingChannelData.RingingMutePeriod)
                {
                    m_analogueSignallingChannelData.RingingMutePeriod = (int)value;
                    OnAnalogueChannelUpdate("RING_MUTE_PERIOD_{0}", value.GetString());
                }
            }
        }

        #endregion


        #region Constructors
        internal FXO_LS_TelephoneLinePort(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData,
                                   DeviceDataSet.AnalogueSignallingChannelRow analogueSignallingChannelRow)
            : base(device, analogueChannelData, analogueSignallingChannelRow)
		{
            // m_device is set by the base constructor, which runs before this body, so it is ready
            // here.
            _wireAnalogueSettings = new WireAnalogueSettings(m_device, analogueChannelData);
            _wireAnalogueSettings.AnalogueChannelUpdate += new EventHandler<AnalogueChannelUpdateEventArgs>(
                AnalogueChannelUpdateHandler);
		}
        #endregion
    }
}
