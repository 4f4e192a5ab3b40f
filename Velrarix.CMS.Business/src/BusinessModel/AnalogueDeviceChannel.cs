using System;
using System.Data.SqlClient;
using System.Reflection;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.DeviceDataSetTableAdapters;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

/// <summary>
/// Marks a port mode enum member as valid for a voice service mode.
/// </summary>
[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
public class IG214ModePortModeAttribute : Attribute
{
    /// <summary>
    /// One instance per mode, because AllowMultiple lets a port mode member carry several modes.
    /// </summary>
    private eVoiceServiceMode _mode;

    /// <summary>
    /// Creates the attribute for the given voice service mode.
    /// </summary>
    /// <param name="mode">The voice service mode.</param>
    public IG214ModePortModeAttribute(eVoiceServiceMode mode)
    {
        _mode = mode;
    }

    /// <summary>
    /// Determine the match between the two items.
    /// </summary>
    /// <param name="en">The enum to check.</param>
    /// <param name="mode">The voice service mode.</param>
    /// <returns>True if the enum is marked for the mode. False otherwise.</returns>
    public static bool Matches(Enum en, eVoiceServiceMode mode)
    {
        // Throws NullReferenceException if en is not a named member of its enum, because
        // GetAttributeList then returns null.
        return MatchesType(GetAttributeList(en), new eVoiceServiceMode[] { mode });
    }

    /// <summary>
    /// Determines if the enum is marked for hoot or audio feed services.
    /// </summary>
    /// <param name="en">The enum to check.</param>
    /// <returns>True if the enum is matched. False otherwise.</returns>
    public static bool ForHoot(Enum en)
    {
        // Hoot and AudioFeed both count as hoot services.
        return MatchesType(GetAttributeList(en), new eVoiceServiceMode[] { eVoiceServiceMode.Hoot, eVoiceServiceMode.AudioFeed });
    }

    /// <summary>
    /// Determines if the enum is marked for ring down services.
    /// </summary>
    /// <param name="en">The enum to check.</param>
    /// <returns>True if the enum is matched. False otherwise.</returns>
    public static bool ForRingDown(Enum en)
    {
        return MatchesType(GetAttributeList(en), new eVoiceServiceMode[] { eVoiceServiceMode.ARD, eVoiceServiceMode.MRD });
    }

    /// <summary>
    /// Determines if the passed enum matches the passed criteria.
    /// </summary>
    /// <param name="list">The list of objects.</param>
    /// <param name="vsModes">Array of eVoiceServiceModes.</param>
    /// <returns>True if the enum is matched. False otherwise.</returns>
    private static bool MatchesType(object[] list, eVoiceServiceMode[] vsModes)
    {
        // A member with no attributes gives an empty list and so false.
        foreach (IG214ModePortModeAttribute attribute in list)
        {
            foreach (eVoiceServiceMode mode in vsModes)
            {
                if (mode == attribute._mode)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Get the attribute list.
    /// </summary>
    /// <param name="en">The enum to check.</param>
    /// <returns>Array of object attributes.</returns>
    private static object[] GetAttributeList(Enum en)
    {
        // ToString gives the member name only for a defined single value; combined or undefined
        // values find no member.
        MemberInfo[] memInfo = en.GetType().GetMember(en.ToString());
        if (memInfo != null && memInfo.Length > 0)
        {
            return memInfo[0].GetCustomAttributes(typeof(IG214ModePortModeAttribute), false);
        }
        return null;
    }
}

/// <summary>
/// A device channel that builds its channel type and settings from the rows. All child update
/// events are forwarded through this object's AnalogueChannelUpdate.
/// </summary>
public class AnalogueDeviceChannel : iSeriesDeviceChannel
{
    #region Delegates

    #region Event Delegates
    /// <summary>
    /// The handler for the delegate.
    /// </summary>
    /// <param name="sender">The sender object.</param>
    /// <param name="e">The event args.</param>
    public void AnalogueChannelUpdateHandler(object sender, AnalogueChannelUpdateEventArgs e)
    {
        if (AnalogueChannelUpdate != null)
        {
            AnalogueChannelUpdate(sender, e);
        }
    }

    /// <summary>
    /// Holds the event handler for a status update.
    /// </summary>
    public event EventHandler<AnalogueChannelUpdateEventArgs> AnalogueChannelUpdate;
    #endregion
    #endregion Delegates

    #region Declarations
    private DeviceDataSet.AnalogueChannelRow _analogueChannelData;
    private DeviceDataSet.AnalogueSignallingChannelRow _analogueSignallingChannelData;
    private AnalogueChannelType _channelType;
    #endregion

    #region Constructors
    /// <summary>
    /// Ring-down constructor. The signalling row must be non-null, because its PortMode is read
    /// whenever recording mode is off.
    /// </summary>
    internal AnalogueDeviceChannel(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData, DeviceDataSet.AnalogueSignallingChannelRow analogueSignallingChannelData) : base(device)
    {
        _analogueChannelData = analogueChannelData;
        _analogueSignallingChannelData = analogueSignallingChannelData;

        ChannelType = new AnalogueRingDownChannel(m_device, _analogueChannelData, _analogueSignallingChannelData);
        ChannelType.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;

        // Recording mode overrides the port mode and always uses the voice recorder output
        // settings.
        if (!analogueChannelData.VoiceRecordingMode)
        {
            // A port mode not listed here leaves Settings null.
            switch ((AnalogueChannelMode)analogueSignallingChannelData.PortMode)
            {
                case AnalogueChannelMode.VoiceRecorderOutput:
                    ChannelType.Settings = new VoiceRecordingOutputSettings(m_device, analogueChannelData);
                    ChannelType.Settings.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
                    break;
                case AnalogueChannelMode.TwoWireAudio:
                    ChannelType.Settings = new TwoWireAnalogueSettings(m_device, analogueChannelData);
                    ChannelType.Settings.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
                    break;
                case AnalogueChannelMode.FourWireAudio:
                    ChannelType.Settings = new FourWireAnalogueSettings(m_device, analogueChannelData);
                    ChannelType.Settings.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
                    break;
                case AnalogueChannelMode.E_M_TwoWireAudio:
                    ChannelType.Settings = new E_M_TwoWireAnalogueSettings(m_device, analogueChannelData, analogueSignallingChannelData);
                    ChannelType.Settings.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
                    break;
                case AnalogueChannelMode.E_M_FourWireAudio:
                    ChannelType.Settings = new E_M_FourWireAnalogueSettings(m_device, analogueChannelData, analogueSignallingChannelData);
                    ChannelType.Settings.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
                    break;
                // These two use the field instead of the parameter. Both hold the same row.
                case AnalogueChannelMode.FXO_LS_TelephoneTeminal:
                    ChannelType.Settings = new FXO_LS_TelephoneTerminalSettings(m_device, analogueChannelData, _analogueSignallingChannelData);
                    ChannelType.Settings.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
                    break;
                case AnalogueChannelMode.FXS_LS_TelephoneLinePort:
                    ChannelType.Settings = new FXO_LS_TelephoneLinePort(m_device, analogueChannelData, _analogueSignallingChannelData);
                    ChannelType.Settings.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
                    break;
            }
        }
        else
        {
            ChannelType.Settings = new VoiceRecordingOutputSettings(m_device, analogueChannelData);
            ChannelType.Settings.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
        }
    }
    /// <summary>
    /// Hoot constructor. With no signalling row, VoiceServiceId changes resend the audio settings
    /// instead of resetting signalling.
    /// </summary>
    internal AnalogueDeviceChannel(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData) : base(device)
    {
        _analogueChannelData = analogueChannelData;
        _analogueSignallingChannelData = null;

        ChannelType = new AnalogueHootChannel(m_device, _analogueChannelData);
        ChannelType.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;

        if (!analogueChannelData.VoiceRecordingMode)
        {
            // A hoot channel not in recording mode always uses four-wire settings.
            ChannelType.Settings = new FourWireAnalogueSettings(m_device, analogueChannelData);
            ChannelType.Settings.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
        }
        else
        {
            ChannelType.Settings = new VoiceRecordingOutputSettings(m_device, analogueChannelData);
            ChannelType.Settings.AnalogueChannelUpdate += AnalogueChannelUpdateHandler;
        }
    }
    #endregion Constructors

    #region Properties
    /// <summary>
    /// The rv row version, exposed presumably for concurrency checks when saving.
    /// </summary>
    public byte[] AnalogueChannelRowVersion
    {
        get
        {
            return _analogueChannelData.rv;
        }
    }

    public byte[] AnalogueSignallingChannelRowVersion
    {
        get
        {
            // Hoot channels have no signalling row, so there is no version to return.
            if (_analogueSignallingChannelData == null)
            {
                return null;
            }
            else
            {
                return _analogueSignallingChannelData.rv;
            }
        }
    }

    public AnalogueChannelType ChannelType
    {
        get
        {
            return _channelType;
        }
        set
        {
            if (_channelType != value)
            {
                _channelType = value;
            }
        }
    }

    #endregion Properties
}
