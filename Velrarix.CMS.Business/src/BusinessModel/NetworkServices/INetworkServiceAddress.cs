namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    /// <summary>
    /// Network Service Address interface exposing base address properties
    /// </summary>
    public interface INetworkServiceAddress 
    {
        /// <summary>
        /// Members shared by the IP and URI address forms.
        /// </summary>
        int ID { get; }
        AddressType AddressType { get; }       
        /// <summary>
        /// RowVersion is a string token that travels with the address.
        /// </summary>
        string RowVersion { get; }
    }
}
