namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    /// <summary>
    /// Network Service Address interface exposing IPv4 and IPv6 properties
    /// </summary>
    public interface INetworkServiceIPAddress : INetworkServiceAddress
    {
        /// <summary>
        /// This is the only settable member besides the inherited read-only ones.
        /// </summary>
        System.Net.IPAddress IPAddress { get; set; }
    }
}
