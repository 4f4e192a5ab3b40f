/*
 * Answers LAN mixing questions for a Device by viewing it through its gateway and audio
 * interfaces. The constructor rejects any device that lacks one of the three required interfaces.
 * Because of that check, the later `as` casts never produce null.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Returns "Lan Mixing" information for a given Device that is LAN mixing capable.
    /// </summary>
    internal class LanMixerCapableImpl : ILanMixerCapable
    {
        Device _device;

        internal LanMixerCapableImpl(Device device)
        {
            if (device == null ||
                !(device is ILanMixerCapable) ||
                !(device is IAudioCapable) ||
                !(device is I_iSeriesGatewayCapable))
                throw new BadLogicException("Invalid device for LanMixerCapableImpl");

            _device = device;
        }

        public bool IsLanMixing
        {
            get
            {
                // LAN mixing counts as on for every mixer mode except Off.
                return (_device as I_iSeriesGatewayCapable).LanMixerMode != eVoiceServiceMode.Off;
            }
        }

        public VoiceService LanMixedVoiceService
        {
            get
            {
                if (!IsLanMixing)
                    return null;

                // The mixed voice service comes from the first LAN channel. This relies on the
                // audio device having at least one LAN channel while mixing is on.
                return (_device as IAudioCapable).LanChannels[0].VoiceService;
            }
        }
        
        public eVoiceServiceMode LanMixerMode
        {
            get
            {
                return (_device as I_iSeriesGatewayCapable).LanMixerMode;
            }
        }
    }
}
