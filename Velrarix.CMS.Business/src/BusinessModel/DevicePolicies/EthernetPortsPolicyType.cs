/*
 * Lists Ethernet port policy variants with UIDescription keys. Numbering starts at Turret = 1, so
 * SinglePort is 2, Ethernet 3 and Ethernet_Cascade 4, and a default value of 0 names no member.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public enum EthernetPortsPolicyType
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "EthernetPortsPolicyTurret")]
        Turret = 1,

        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "EthernetPortsPolicySingle")]
        SinglePort,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "EthernetPortsPolicyEthernet")]
        Ethernet,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "EthernetPortsPolicyEthernetCascade")]
        Ethernet_Cascade,
    }
}
