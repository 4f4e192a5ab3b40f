/*
 * Channel type for hoot channels, built on the channel row alone, so it holds no signalling row.
 */
using System.Data.SqlClient;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.DeviceDataSetTableAdapters;

namespace Velrarix.CMS.BusinessModel;

public class AnalogueHootChannel : AnalogueChannelType
{
    #region Constructors
    /// <summary>
    /// With no signalling row, assigning a voice service republishes the current audio settings.
    /// </summary>
    internal AnalogueHootChannel(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData) :
        base(device, analogueChannelData)
    {
    }
    #endregion

    #region Methods
    public override bool SupportsAnalogueChannelMode(AnalogueChannelMode analogueChannelMode)
    {
        switch (analogueChannelMode)
        {
            case AnalogueChannelMode.TwoWireAudio:
            case AnalogueChannelMode.FourWireAudio:
            case AnalogueChannelMode.VoiceRecorderOutput:
                return true;
        }
        // Any mode other than two-wire, four-wire and voice recorder output is rejected.
        return false;
    }
    #endregion Methods
}
