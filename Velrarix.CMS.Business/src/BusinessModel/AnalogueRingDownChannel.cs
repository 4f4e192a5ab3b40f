using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

/// <summary>
/// Ring-down (ARD/MRD) channel type. Besides the audio settings of every analogue channel it has
/// a signalling row: the port mode, the ring group and the E&amp;M and line signalling settings.
/// Each setter writes its row and raises one tagged update when the value changes.
/// </summary>
public class AnalogueRingDownChannel : AnalogueChannelType
{
    #region Constructors
    internal AnalogueRingDownChannel(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData,
        DeviceDataSet.AnalogueSignallingChannelRow analogueSignallingChannelData)
        : base(device, analogueChannelData, analogueSignallingChannelData)
    {
    }
    #endregion

    #region Properties

    [CommsElement("ANALOGUE_PORT_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "PortModeColumn")]
    public AnalogueChannelMode PortMode
    {
        get { return (AnalogueChannelMode)m_analogueSignallingChannelData.PortMode; }
        set
        {
            if ((int)value != m_analogueSignallingChannelData.PortMode)
            {
                m_analogueSignallingChannelData.PortMode = (int)value;
                OnAnalogueChannelUpdate("ANALOGUE_PORT_{0}", CommsValueAttribute.GetString(value));
            }
        }
    }

    [CommsElement("ANALOGUE_GATEWAY_TYPE_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "RingGroupColumn")]
    public RingGroup RingGroup
    {
        get { return (RingGroup)m_analogueSignallingChannelData.RingGroup; }
        set
        {
            if ((int)value != m_analogueSignallingChannelData.RingGroup)
            {
                m_analogueSignallingChannelData.RingGroup = (int)value;
                OnAnalogueChannelUpdate("ANALOGUE_GATEWAY_TYPE_{0}", CommsValueAttribute.GetString(value));
            }
        }
    }

    [CommsElement("E_M_TYPE_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "EMTypeColumn")]
    public E_M_Type EMType
    {
        get { return (E_M_Type)m_analogueSignallingChannelData.EMType; }
        set
        {
            if ((int)value != m_analogueSignallingChannelData.EMType)
            {
                m_analogueSignallingChannelData.EMType = (int)value;
                OnAnalogueChannelUpdate("E_M_TYPE_{0}", value.GetString());
            }
        }
    }

    [CommsElement("E_M_DIRECTION_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "EMDirectionColumn")]
    public E_M_Direction EMDirection
    {
        get { return (E_M_Direction)m_analogueSignallingChannelData.EMDirection; }
        set
        {
            if ((int)value != m_analogueSignallingChannelData.EMDirection)
            {
                m_analogueSignallingChannelData.EMDirection = (int)value;
                OnAnalogueChannelUpdate("E_M_DIRECTION_{0}", value.GetString());
            }
        }
    }

    [CommsElement("E_M_OPERATION_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "EMOperationColumn")]
    public E_M_Operation EMOperation
    {
        get { return (E_M_Operation)m_analogueSignallingChannelData.EMOperation; }
        set
        {
            if ((int)value != m_analogueSignallingChannelData.EMOperation)
            {
                m_analogueSignallingChannelData.EMOperation = (int)value;
                OnAnalogueChannelUpdate("E_M_OPERATION_{0}", value.GetString());
            }
        }
    }

    [CommsElement("HOOK_FLASH_FILTER_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "HookFlashFilterColumn")]
    public bool HookFlashFilter
    {
        get { return m_analogueSignallingChannelData.HookFlashFilter; }
        set
        {
            if (value != m_analogueSignallingChannelData.HookFlashFilter)
            {
                m_analogueSignallingChannelData.HookFlashFilter = value;
                OnAnalogueChannelUpdate("HOOK_FLASH_FILTER_{0}", (OnOffBool)value);
            }
        }
    }

    [CommsElement("GLITCH_FILTER_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "GlitchFilterColumn")]
    public GlitchFilter GlitchFilter
    {
        get { return (GlitchFilter)m_analogueSignallingChannelData.GlitchFilter; }
        set
        {
            if ((int)value != m_analogueSignallingChannelData.GlitchFilter)
            {
                m_analogueSignallingChannelData.GlitchFilter = (int)value;
                OnAnalogueChannelUpdate("GLITCH_FILTER_{0}", value.GetString());
            }
        }
    }

    [CommsElement("RING_MUTE_PERIOD_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "RingingMutePeriodColumn")]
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
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "RingingCadenceGapColumn")]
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

    [CommsElement("CONNECTION_DELAY_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "ConnectionDelayColumn")]
    public ConnectionDelay ConnectionDelay
    {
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

    [CommsElement("DISCONNECTION_DELAY_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueSignallingChannelDataTable), "DisconnectionDelayColumn")]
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

    #endregion Properties

    #region Methods
    /// <summary>
    /// A ring-down channel takes the port modes marked for the ARD or MRD voice service modes.
    /// </summary>
    public override bool SupportsAnalogueChannelMode(AnalogueChannelMode analogueChannelMode)
    {
        return IG214ModePortModeAttribute.ForRingDown(analogueChannelMode);
    }
    #endregion Methods
}
