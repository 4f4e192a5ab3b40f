/*
 * Settings for an FXO loop-start telephone terminal: glitch filter, ringing mute period, ringing
 * cadence gap, connection delay and disconnection delay. Each is stored as an int in the base
 * class's signalling row and exposed as an enum. A setter writes the row and raises
 * AnalogueChannelUpdate with a tag template and the enum's GetString text only when the int form
 * of the new value differs from the stored one. Unlike the line port, there is no hook flash
 * filter property. The constructor creates a WireAnalogueSettings over the channel row and hands
 * its update events to the base class's AnalogueChannelUpdateHandler.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class FXO_LS_TelephoneTerminalSettings : AnalogueChannelSettings
    {
        #region Private Members
        /// <summary>
        /// Its constructor is given only the device and the channel row, not the signalling row.
        /// </summary>
        private WireAnalogueSettings _wireAnalogueSettings;
        #endregion

        #region Public Members
        public WireAnalogueSettings WireAnalogueSettings
        {
            get { return _wireAnalogueSettings; }
        }
        /// <summary>
        /// The length of the glitch filter
        /// </summary>
        [CommsElement("GLITCH_FILTER_{0}")]
        public GlitchFilter GlitchFilter
        {
            // Casts the stored int straight to the enum; an int with no named member passes
            // through unchanged.
            get { return (GlitchFilter)m_analogueSignallingChannelData.GlitchFilter; }
            set 
            {
                // Example: if the row already holds the same int as the new value, nothing is
                // written and no event fires; any other value is written and then announced.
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

        [CommsElement("RING_CADENCE_GAP_{0}")]
        public RingingCadenceGap RingingCadenceGap
        {
            get { return (RingingCadenceGap)m_analogueSignallingChannelData.RingingCadenceGap; }
            set
            {
                if ((int)value != m_analogueSignallingChannelData.RingingCadenceGap)
                {
                    m_analogueSignallingChannelData.RingingCadenceGap = (int)value;
                    OnAnalogueChannelUpdate("RING_CADENCE_GAP_{0}", value.GetString());
                }
            }
        }

        /// <summary>
        /// The length of the connection delay
        /// </summary>
        [CommsElement("CONNECTION_DELAY_{0}")]
        public ConnectionDelay ConnectionDelay
        {
            // The row is written before the event fires, so handlers that read the row see the new
            // value.
            get { return (ConnectionDelay)m_analogueSignallingChannelData.ConnectionDelay; }
            set
            {
                if ((int)value != m_analogueSignallingChannelData.ConnectionDelay)
                {
                    m_analogueSignallingChannelData.ConnectionDelay = (int)value;
                    OnAnalogueChannelUpdate("CONNECTION_DELAY_{0}", value.GetString());
                }
            }
        }

        /// <summary>
        /// The length of the disconnection delay
        /// </summary>
        [CommsElement("DISCONNECTION_DELAY_{0}")]
        public DisconnectionDelay DisconnectionDelay
        {
            get { return (DisconnectionDelay)m_analogueSignallingChannelData.DisconnectionDelay; }
            set
            {
                if ((int)value != m_analogueSignallingChannelData.DisconnectionDelay)
                {
                    m_analogueSignallingChannelData.DisconnectionDelay = (int)value;
                    OnAnalogueChannelUpdate("DISCONNECTION_DELAY_{0}", value.GetString());
                }
            }
        }


        #endregion

        #region Constructors
        internal FXO_LS_TelephoneTerminalSettings(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData,
                                   DeviceDataSet.AnalogueSignallingChannelRow analogueSignallingChannelRow)
             : base(device, analogueChannelData, analogueSignallingChannelRow)
		{
            // Uses m_device, which the base constructor has already assigned by the time this body
            // runs.
            _wireAnalogueSettings = new WireAnalogueSettings(m_device, analogueChannelData);
            _wireAnalogueSettings.AnalogueChannelUpdate += new EventHandler<AnalogueChannelUpdateEventArgs>(
                AnalogueChannelUpdateHandler);
		}
        #endregion
    }
}
