/*
 * Offers the two G.711 trunk codecs, A-law as 0 and u-law as 1, each with a CommsValue identical
 * to its member name.
 */
namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum TrunkCodec
    {
        [CommsValue("G711_A_LAW")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG711Alaw")]
        G711_A_LAW,
        [CommsValue("G711_U_LAW")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "AudioCodecG711ulaw")]
        G711_U_LAW
    }
}
