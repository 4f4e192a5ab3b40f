/*
 * Six update kinds numbered 0 to 5, carrying no attributes at all.
 */
namespace Velrarix.CMS.BusinessModel
{
    public enum FKUpdateType
    {
        FKHoot,
        FKRingdown,
        FKIPGateway,
        FKIPRelay,
        FKOneChannel,
        FKG723
    }
}
