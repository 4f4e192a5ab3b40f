using System;
using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// A connection to a Windows (SMB) share made with the given credentials for as long as the
    /// object lives, so files can be copied to the UNC path. Disposing cancels the connection.
    /// Windows only.
    /// </summary>
    public sealed class NetworkConnection : IDisposable
    {
        private const int ResourceTypeDisk = 1;
        private const int ConnectUpdateProfileNone = 0;

        private readonly string _networkName;
        private bool _connected;

        public NetworkConnection(string networkName, NetworkCredential credentials)
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                throw new PlatformNotSupportedException("Connecting to a network share needs Windows.");
            }

            _networkName = networkName;

            var netResource = new NetResource
            {
                Scope = ResourceScope.GlobalNetwork,
                ResourceType = ResourceTypeDisk,
                DisplayType = ResourceDisplaytype.Share,
                RemoteName = networkName
            };

            string userName = string.IsNullOrEmpty(credentials.Domain)
                ? credentials.UserName
                : string.Format(@"{0}\{1}", credentials.Domain, credentials.UserName);

            int result = WNetAddConnection2(netResource, credentials.Password, userName, ConnectUpdateProfileNone);
            if (result != 0)
            {
                throw new Win32Exception(result, string.Format("Error connecting to remote share {0}", networkName));
            }
            _connected = true;
        }

        ~NetworkConnection()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (_connected)
            {
                WNetCancelConnection2(_networkName, 0, true);
                _connected = false;
            }
        }

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetAddConnection2(NetResource netResource, string password, string username, int flags);

        [DllImport("mpr.dll", CharSet = CharSet.Unicode)]
        private static extern int WNetCancelConnection2(string name, int flags, bool force);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class NetResource
        {
            public ResourceScope Scope;
            public int ResourceType;
            public ResourceDisplaytype DisplayType;
            public int Usage;
            public string LocalName;
            public string RemoteName;
            public string Comment;
            public string Provider;
        }

        private enum ResourceScope
        {
            Connected = 1,
            GlobalNetwork,
            Remembered,
            Recent,
            Context
        }

        private enum ResourceDisplaytype
        {
            Generic = 0x0,
            Domain = 0x01,
            Server = 0x02,
            Share = 0x03,
            File = 0x04,
            Group = 0x05,
            Network = 0x06,
            Root = 0x07,
            Shareadmin = 0x08,
            Directory = 0x09,
            Tree = 0x0a,
            Ndscontainer = 0x0b
        }
    }
}
