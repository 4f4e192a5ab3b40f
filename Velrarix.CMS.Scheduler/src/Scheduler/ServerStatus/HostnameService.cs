/*
 * Returns this machine's name in upper case, taking the DNS host name and falling back to
 * Environment.MachineName if that call throws a SocketException, so hostname lookups always use
 * one consistent form.
 */
using System;
using System.Net.Sockets;

namespace Velrarix.CMS.Scheduler.ServerStatus
{
    public class HostnameService
    {
        #region Constructors and Destructors
        public HostnameService()
        {
        }
        #endregion Constructors and Destructors

        #region Class Methods
        public string GetHostname()
        {
            string hostname;

            try
            {
                hostname = System.Net.Dns.GetHostName();
            }
            catch (SocketException)
            {
                hostname = Environment.MachineName;
            }

            return hostname.ToUpper();
        }
        #endregion Class Methods
    }
}
