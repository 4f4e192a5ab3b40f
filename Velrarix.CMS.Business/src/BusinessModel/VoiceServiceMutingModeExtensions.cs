namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Which muting modes a region voice service can use with its provisioning protocol. Local
    /// talker muting is done by the ICS on DMVS audio (devices are only ever told GLOBAL for it),
    /// so it needs a protocol with DMVS; off and global muting suit every protocol.
    /// </summary>
    public static class VoiceServiceMutingModeExtensions
    {
        public static bool IsValidForProvisioningProtocol(this VoiceServiceMutingMode mutingMode, ProvisioningProtocol protocol)
        {
            if (mutingMode == VoiceServiceMutingMode.LocalTalker)
            {
                return protocol == ProvisioningProtocol.DMVS || protocol == ProvisioningProtocol.DMVSWithSbRTP;
            }
            return true;
        }

        /// <summary>
        /// The mode itself when the protocol allows it; otherwise global muting, the nearest mode
        /// every protocol allows.
        /// </summary>
        public static VoiceServiceMutingMode GetValidValueForProvisioningProtocol(this VoiceServiceMutingMode mutingMode, ProvisioningProtocol protocol)
        {
            return mutingMode.IsValidForProvisioningProtocol(protocol) ? mutingMode : VoiceServiceMutingMode.Global;
        }
    }
}
