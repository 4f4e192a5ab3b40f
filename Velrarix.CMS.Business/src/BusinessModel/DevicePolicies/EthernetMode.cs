/*
 * Holds three Ethernet enums that carry different attributes. EthernetMode has only CommsValue
 * strings, EthernetNegotiation only UIDescription keys, and EthernetOperation both. The string
 * "DISABLE" appears on both EthernetMode.Disabled and EthernetOperation.Disabled.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum EthernetMode
    {
        /// <summary>
        /// Implicit values run from Auto = 0 to Disabled = 5. The strings give speed, then duplex,
        /// as in "100FULL".
        /// </summary>
        [CommsValue("AUTO")]
        Auto,

        [CommsValue("100FULL")]
        HundredFull,

        [CommsValue("100HALF")]
        HundredHalf,

        [CommsValue("10FULL")]
        TenFull,

        [CommsValue("10HALF")]
        TenHalf,

        [CommsValue("DISABLE")]
        Disabled,
    }

    public enum EthernetNegotiation
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "EthernetModeManual")]
        Manual = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "EthernetModeAuto")]
        Auto
    }

    public enum EthernetOperation
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "EthernetModeDisabled")]
        [CommsValue("DISABLE")]
        Disabled = 0,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "EthernetModeRedundancy")]
        [CommsValue("REDUNDANCY")]
        Redundancy,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "EthernetModeLoopThrough")]
        [CommsValue("LOOPTHROUGH")]
        LoopThrough
    }
}
