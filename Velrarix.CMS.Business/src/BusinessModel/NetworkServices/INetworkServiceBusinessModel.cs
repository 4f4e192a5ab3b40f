/*
 * Exposes a network service's ID, Name and NetworkServiceType as read-only properties.
 */
namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    public interface INetworkServiceBusinessModel
    {
        int ID { get; }
        string Name { get; }
        NetworkServiceType NetworkServiceType { get; }
    }
}
