/*
 * Base for an analogue channel's type, wrapping the channel data row and an optional signalling
 * row and exposing each audio setting as a property that writes through to the row. When a setter
 * changes a value it publishes the tag and new value through AnalogueChannelUpdate, which, when
 * anyone subscribes, needs the row's voice service set first. Assigning a positive VoiceServiceId
 * either resets the signalling row's port mode and E&M operation or, with no signalling row,
 * republishes six current settings so the device picks up the defaults. Derived types state which
 * channel modes they support.
 */
using System;
using System.Data.SqlClient;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.DeviceDataSetTableAdapters;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public abstract class AnalogueChannelType : ChannelType
{
    #region Delegates

    #region Event Delegates
    /// <summary>
    /// Holds the event handler for a status update.
    /// </summary>
    public event EventHandler<AnalogueChannelUpdateEventArgs> AnalogueChannelUpdate;
    #endregion

    #endregion

    #region Declarations
    private DeviceDataSet.AnalogueChannelRow _analogueChannelData;
    /// <summary>
    /// Null when the type was built from the channel row alone; VoiceServiceId uses this to choose
    /// between its two branches.
    /// </summary>
    protected DeviceDataSet.AnalogueSignallingChannelRow m_analogueSignallingChannelData;
    /// <summary>
    /// Attached by the owner after construction; nothing here subscribes to its events.
    /// </summary>
    private AnalogueChannelSettings _settings;
    #endregion

    #region Events

    #endregion

    #region Constructors
    internal AnalogueChannelType(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData, DeviceDataSet.AnalogueSignallingChannelRow analogueSignallingChannelData)
        : base(device)
    {
        _analogueChannelData = analogueChannelData;
        m_analogueSignallingChannelData = analogueSignallingChannelData;
    }
    internal AnalogueChannelType(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData)
        : base(device)
    {
        _analogueChannelData = analogueChannelData;
    }

    #endregion

    #region Properties

    /// <summary>
    /// The comparison is by reference, and the setter raises no event.
    /// </summary>
    public AnalogueChannelSettings Settings
    {
        get
        {
            return _settings;
        }
        set
        {
            if (value != _settings)
            {
                _settings = value;
            }
        }
    }

    public int VoiceServiceId
    {
        get
        {
            // A null column maps to 0, the same value that clears it in the setter.
            if (_analogueChannelData.IsVoiceServiceIDNull())
            {
                return 0;
            }
            return _analogueChannelData.VoiceServiceID;
        }
        set
        {
            // Zero or negative clears the voice service and publishes nothing.
            if (value <= 0)
            {
                _analogueChannelData.SetVoiceServiceIDNull();
            }
            else
            {
                // Checking for null first avoids the typed accessor throwing on an unset column.
                if (_analogueChannelData.IsVoiceServiceIDNull() || value != _analogueChannelData.VoiceServiceID)
                {
                    _analogueChannelData.VoiceServiceID = value;
                }
                
                // With a signalling row present, no update events are raised from this setter.
                if (m_analogueSignallingChannelData != null)
                {
                    // The default comes from the PortMode attribute on AnalogueRingDownChannel and
                    // must parse as an int, or int.Parse throws.
                    m_analogueSignallingChannelData.PortMode = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(AnalogueRingDownChannel), "PortMode"));
                    m_analogueSignallingChannelData.EMOperation = 3;
                }
                else
                {
                    #region Update the device with the latest settings to set the right defaults.
                    // These run after VoiceServiceID is stored, so the raiser can read it. For
                    // example, setting 7 on a row with no voice service stores 7 and then sends
                    // six events, each carrying 7.
                    OnAnalogueChannelUpdate("ANALOGUE_VOICE_RECORDER_{0}", (string)(OnOffBool)VoiceRecordingMode);
                    OnAnalogueChannelUpdate("AUDIO_INPUT_GAIN{0}", CommsValueAttribute.GetString(InputGain));
                    OnAnalogueChannelUpdate("AUDIO_OUTPUT_GAIN{0}", CommsValueAttribute.GetString(OutputGain));
                    OnAnalogueChannelUpdate("AUDIO_INPUT_FILTER{0}", CommsValueAttribute.GetString(InputFilter));
                    OnAnalogueChannelUpdate("AUDIO_OUTPUT_FILTER{0}", CommsValueAttribute.GetString(OutputFilter));
                    OnAnalogueChannelUpdate("AUDIO_INPUT_SQUELCH{0}", CommsValueAttribute.GetString(InputSquelch));
                    #endregion
                }
            }
        }
    }

    /// <summary>
    /// Read-only; the number is fixed by the row.
    /// </summary>
    public int ChannelNumber
    {
        get
        {
            return _analogueChannelData.ChannelNumber;
        }
    }

    #endregion

    #region Properties

    [CommsElement("ANALOGUE_VOICE_RECORDER_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueChannelDataTable), "VoiceRecordingModeColumn")]
    public bool VoiceRecordingMode
    {
        get
        {
            return _analogueChannelData.VoiceRecordingMode;
        }
        set
        {
            if (value != _analogueChannelData.VoiceRecordingMode)
            {
                _analogueChannelData.VoiceRecordingMode = value;
                // The bool is sent as the string produced by the OnOffBool conversion.
                OnAnalogueChannelUpdate("ANALOGUE_VOICE_RECORDER_{0}", (string)(OnOffBool)value);
            }
        }
    }

    [CommsElement("AUDIO_INPUT_SQUELCH{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueChannelDataTable), "InputSquelchColumn")]
    public eAudioInputSquelch InputSquelch
    {
        get
        {
            // The int column is cast straight to the enum, so a stored value with no matching
            // member still comes back without error.
            return (eAudioInputSquelch)_analogueChannelData.InputSquelch;
        }
        set
        {
            // Writes and events happen only when the stored int differs, so setting the same value
            // twice publishes once.
            if ((int)value != _analogueChannelData.InputSquelch)
            {
                _analogueChannelData.InputSquelch = (int)value;
                OnAnalogueChannelUpdate("AUDIO_INPUT_SQUELCH{0}", CommsValueAttribute.GetString(value));
            }
        }
    }

    [CommsElement("AUDIO_INPUT_GAIN{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueChannelDataTable), "InputGainColumn")]
    public eAudioInputGain InputGain
    {
        get
        {
            return (eAudioInputGain)_analogueChannelData.InputGain;
        }
        set
        {
            if ((int)value != _analogueChannelData.InputGain)
            {
                _analogueChannelData.InputGain = (int)value;
                OnAnalogueChannelUpdate("AUDIO_INPUT_GAIN{0}", CommsValueAttribute.GetString(value));
            }
        }
    }

    [CommsElement("AUDIO_INPUT_FILTER{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueChannelDataTable), "InputFilterColumn")]
    public AudioFilter InputFilter
    {
        get
        {
            return (AudioFilter)_analogueChannelData.InputFilter;
        }
        set
        {
            if ((int)value != _analogueChannelData.InputFilter)
            {
                _analogueChannelData.InputFilter = (int)value;
                OnAnalogueChannelUpdate("AUDIO_INPUT_FILTER{0}", CommsValueAttribute.GetString(value));
            }
        }
    }

    [CommsElement("AUDIO_OUTPUT_FILTER{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueChannelDataTable), "OutputFilterColumn")]
    public AudioFilter OutputFilter
    {
        get
        {
            return (AudioFilter)_analogueChannelData.OutputFilter;
        }
        set
        {
            if ((int)value != _analogueChannelData.OutputFilter)
            {
                _analogueChannelData.OutputFilter = (int)value;
                OnAnalogueChannelUpdate("AUDIO_OUTPUT_FILTER{0}", CommsValueAttribute.GetString(value));
            }
        }
    }

    [CommsElement("AUDIO_OUTPUT_GAIN{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueChannelDataTable), "OutputGainColumn")]
    public eAudioOutputGain OutputGain
    {
        get
        {
            return (eAudioOutputGain)_analogueChannelData.OutputGain;
        }
        set
        {
            if ((int)value != _analogueChannelData.OutputGain)
            {
                _analogueChannelData.OutputGain = (int)value;
                OnAnalogueChannelUpdate("AUDIO_OUTPUT_GAIN{0}", CommsValueAttribute.GetString(value));
            }
        }
    }

    /// <summary>
    /// Not among the six settings republished when a voice service is assigned.
    /// </summary>
    [CommsElement("SBRTP_TRANSMIT_{0}")]
    [DataColumn(typeof(DeviceDataSet.AnalogueChannelDataTable), "SbRTPTransmissionColumn")]
    public bool SbRTPTransmission
    {
        get
        {
            return _analogueChannelData.SbRTPTransmission;
        }
        set
        {
            if (value != _analogueChannelData.SbRTPTransmission)
            {
                _analogueChannelData.SbRTPTransmission = value;
                OnAnalogueChannelUpdate("SBRTP_TRANSMIT_{0}", (string)(OnOffBool)value);
            }
        }
    }

    #endregion Properties

    #region Event Raisers
    protected void OnAnalogueChannelUpdate(string tag, string value)
    {
        AnalogueChannelUpdateEventArgs e;

        if (AnalogueChannelUpdate != null)
        {
            try
            {
                // A null VoiceServiceID throws here, before any subscriber runs.
                e = new AnalogueChannelUpdateEventArgs(_analogueChannelData.VoiceServiceID, tag, value);
                AnalogueChannelUpdate(this, e);
            }
            catch
            {
                throw new Common.Exceptions.BadLogicException("Developer, you must assign a voice service to this analog channel type before configuring it!");
            }
        }
    }

    #endregion Event Raisers

    #region Abstract Methods
    /// <summary>
    /// Lets callers check whether a mode fits this channel type before attaching settings for it.
    /// </summary>
    public abstract bool SupportsAnalogueChannelMode(AnalogueChannelMode analogueChannelMode);

    #endregion Abstract Methods
}
