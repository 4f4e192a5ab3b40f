/*
 * Exposes a system service's ID, Name and SystemServiceType as read-only properties, mirroring
 * INetworkServiceBusinessModel.
 */
namespace Velrarix.CMS.BusinessModel.SystemServices
{
    public interface ISystemServiceBusinessModel
    {
        int ID { get; }
        string Name { get; }
        SystemServiceType SystemServiceType { get; }
    }
}
