/*
 * Picks SNMP version 1 or 2 for a relay, numbered 1 and 2 so each integer equals its version.
 */
namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    public enum RelaySNMPVersion
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "RelaySNMPVersion1")]
        Version1 = 1,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "RelaySNMPVersion2")]
        Version2 = 2,
    }
}
