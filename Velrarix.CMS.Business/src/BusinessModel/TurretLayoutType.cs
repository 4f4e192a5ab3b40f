/*
 * TransportProtocol uses implicit numbering (UDP 0, TCP 1) and has no CommsValue strings.
 */
using System.Xml.Serialization;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public enum TransportProtocol
    {
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TransportProtocolUDP")]
        UDP,
        [UIDescription("Velrarix.CMS.Business.Properties.Resources", "TransportProtocolTCP")]
        TCP,
    }

    /// <summary>
    /// Numbering starts at 1, so an unassigned TurretLayoutType is 0 and matches no member.
    /// </summary>
    public enum TurretLayoutType
    {
        KeyLayout = 1,
        TileLayout = 2,
    }
}
