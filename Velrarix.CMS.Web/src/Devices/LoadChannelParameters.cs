using System;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// The stored settings of the selected i-G330 channel group that the channels screen hands to
    /// its data entry control when an existing channel is loaded for editing.
    /// </summary>
    public class LoadChannelParameters
    {
        public Int32 SelectedChannelNumber { get; set; }
        public Int32 SelectedChannelGroupId { get; set; }
        public Int32 VoiceServiceId { get; set; }
        public eMixerMode MixerMode { get; set; }
        public bool ReservedForDMVS { get; set; }
        public Int32 RegionLinkId { get; set; }
    }
}
