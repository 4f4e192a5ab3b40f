using System.Collections.Generic;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    /// <summary>
    /// One address of a network service as text (an IP address or host name), with its type and
    /// the row version it was read at.
    /// </summary>
    public class AddressParams
    {
        public readonly AddressType AddressType;
        public readonly string Address;
        public readonly string RowVersion;

        public AddressParams(AddressType addressType, string address, string rowVersion)
        {
            AddressType = addressType;
            Address = address;
            RowVersion = rowVersion;
        }
    }

    /// <summary>
    /// One CDS server address. Address and port are given together or not at all.
    /// </summary>
    public class CDSServerAddressParams
    {
        public readonly AddressType AddressType;
        public readonly string Address;
        public readonly int? Port;
        public readonly string RowVersion;

        public CDSServerAddressParams(AddressType addressType, string address, int? port, string rowVersion)
        {
            AddressType = addressType;
            Address = address;
            Port = port;
            RowVersion = rowVersion;
        }
    }

    /// <summary>
    /// One host of a server list (for example an LDAP server): address, port and whether SSL is
    /// used.
    /// </summary>
    public class IPHostParams
    {
        public readonly string Address;
        public readonly int Port;
        public readonly bool UseSSL;
        public readonly string RowVersion;

        public IPHostParams(string address, int port, bool useSSL, string rowVersion)
        {
            Address = address;
            Port = port;
            UseSSL = useSSL;
            RowVersion = rowVersion;
        }
    }

    /// <summary>
    /// Settings of a TFTP or SFTP file server. The password is plain text here; the domain
    /// encrypts it before it is stored.
    /// </summary>
    public class FileServerParams
    {
        public readonly string ServerName;
        public readonly IReadOnlyList<AddressParams> Addresses;
        public readonly int ServerPort;
        public readonly DeviceFileTransferProtocol Protocol;
        public readonly string Username;
        public readonly string Password;
        public readonly byte[] PasswordSecurityStamp;

        public FileServerParams(string serverName, IEnumerable<AddressParams> addresses, int serverPort, DeviceFileTransferProtocol protocol,
            string username, string password, byte[] passwordSecurityStamp)
        {
            ServerName = serverName;
            Addresses = addresses == null ? new List<AddressParams>() : new List<AddressParams>(addresses);
            ServerPort = serverPort;
            Protocol = protocol;
            Username = username;
            Password = password;
            PasswordSecurityStamp = passwordSecurityStamp;
        }
    }
}
