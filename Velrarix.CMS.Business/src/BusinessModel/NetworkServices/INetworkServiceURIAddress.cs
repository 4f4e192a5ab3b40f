namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    /// <summary>
    /// Network Service Address interface exposing Domain Name and GUID properties
    /// </summary>
    public interface INetworkServiceURIAddress : INetworkServiceAddress
    {
        /// <summary>
        /// Holds the address as text rather than as an IPAddress.
        /// </summary>
        string Address { get; set; }
    }
}
