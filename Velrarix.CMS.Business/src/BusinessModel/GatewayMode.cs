/*
 * Gateway modes, each tagged with a CommsValue string, and the first seven also with a
 * UIDescription key and DeviceAttribute tags naming the device types the mode goes with. Some also
 * carry VoiceServiceMode tags for the voice service modes it goes with. The numbers are explicit
 * from 1 on, so reordering members does not renumber them; Off takes 0 only because it is first.
 * Code that reads these attributes gets a different device or mode set for each member, so adding
 * or removing a tag changes which combinations are allowed.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum GatewayMode
    {
        /// <summary>
        /// Off lists ID101, ID114, IG114 and IG214 but not IG124, and all four voice service modes.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GatewayModeOff")]
        [CommsValue("OFF")]
        [DeviceAttribute(DeviceType.ID101)]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG214)]
        [VoiceServiceMode(eVoiceServiceMode.Hoot)]
        [VoiceServiceMode(eVoiceServiceMode.ARD)]
        [VoiceServiceMode(eVoiceServiceMode.MRD)]
        [VoiceServiceMode(eVoiceServiceMode.AudioFeed)]
        Off,

        /// <summary>
        /// Same device and voice service mode tags as 5MESH below, and unlike Off it includes
        /// IG124.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GatewayMode5HUB")]
        [CommsValue("5HUB")]
        [DeviceAttribute(DeviceType.ID101)]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG124)]
        [DeviceAttribute(DeviceType.IG214)]
        [VoiceServiceMode(eVoiceServiceMode.Hoot)]
        [VoiceServiceMode(eVoiceServiceMode.ARD)]
        [VoiceServiceMode(eVoiceServiceMode.MRD)]
        [VoiceServiceMode(eVoiceServiceMode.AudioFeed)]
        OneVoiceServiceFourSitesHub = 1,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GatewayMode5MESH")]
        [CommsValue("5MESH")]
        [DeviceAttribute(DeviceType.ID101)]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG124)]
        [DeviceAttribute(DeviceType.IG214)]
        [VoiceServiceMode(eVoiceServiceMode.Hoot)]
        [VoiceServiceMode(eVoiceServiceMode.ARD)]
        [VoiceServiceMode(eVoiceServiceMode.MRD)]
        [VoiceServiceMode(eVoiceServiceMode.AudioFeed)]
        OneVoiceServiceFiveSitesMesh = 2,

        /// <summary>
        /// Like 3HUB, this drops ID101 and carries no VoiceServiceMode tags, so a check by voice
        /// service mode finds none.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GatewayMode3MESH")]
        [CommsValue("3MESH")]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG124)]
        [DeviceAttribute(DeviceType.IG214)]
        TwoVoiceServicesThreeSitesMesh = 3,

        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GatewayMode3HUB")]
        [CommsValue("3HUB")]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG124)]
        [DeviceAttribute(DeviceType.IG214)]
        TwoVoiceServicesTwoSitesHub = 4,

        /// <summary>
        /// TWO is the only member tagged with ID100, and it has no VoiceServiceMode tags.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GatewayModeTwo")]
        [CommsValue("TWO")]
        [DeviceAttribute(DeviceType.ID100)]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG124)]
        [DeviceAttribute(DeviceType.IG214)]
        FourVoiceServicesTwoSites = 5,

        /// <summary>
        /// Relay lists the same five devices as the hub and mesh modes but only the Hoot and
        /// AudioFeed voice service modes.
        /// </summary>
        [Velrarix.CMS.Common.UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "GatewayModeRelay")]
        [CommsValue("RELAY")]
        [DeviceAttribute(DeviceType.ID101)]
        [DeviceAttribute(DeviceType.ID114)]
        [DeviceAttribute(DeviceType.IG114)]
        [DeviceAttribute(DeviceType.IG124)]
        [DeviceAttribute(DeviceType.IG214)]
        [VoiceServiceMode(eVoiceServiceMode.Hoot)]
        [VoiceServiceMode(eVoiceServiceMode.AudioFeed)]
        Relay = 6,

        /// <summary>
        /// Unknown is a gateway whose mode has not been set yet; the members after Relay have no
        /// resource text and no device list. Their numbers follow Relay in the order the
        /// SupportsGatewayMode comparisons need (Level0MediaPriority before RelayWith5Sources).
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// SIX and the following members up to SINGLESLAVE have a CommsValue string but no
        /// UIDescription key or device tags.
        /// </summary>
        [CommsValue("SIX")]
        SixVoiceServicesTwoSites = 7,
        [CommsValue("P2P")]
        OneVoiceServiceTwoSitesP2P = 8,
        [CommsValue("LEVEL0")]
        Level0MediaPriority = 9,
        [CommsValue("RELAY5")]
        RelayWith5Sources = 10,
        [CommsValue("MASTER")]
        Master = 11,
        [CommsValue("NXPMASTER")]
        NXPMaster = 12,
        [CommsValue("SLAVE")]
        Slave = 13,
        [CommsValue("SINGLESLAVE")]
        SingleSlave = 14,

        // Modes the connection screen tests for: an extended gateway only receives, and a
        // transmitter or transceiver takes no RTP connection address.
        ExtendedGateway = 15,
        /// <summary>
        /// Like ExtendedGateway, Transmitter and Transceiver carry no CommsValue string, so they
        /// have no string form of their own.
        /// </summary>
        Transmitter = 16,
        Transceiver = 17
    }
}
