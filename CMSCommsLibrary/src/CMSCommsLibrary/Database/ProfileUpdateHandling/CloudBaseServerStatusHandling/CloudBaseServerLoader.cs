using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling.CloudBaseServerStatusHandling
{
    /// <summary>
    /// Finds the CloudBase server a status message comes from by its MAC address.
    /// </summary>
    public class CloudBaseServerLoader
    {
        /// <summary>
        /// Fails (with an empty message) when no server has the MAC address, or the client with it
        /// is not a CloudBase server.
        /// </summary>
        public OperationResponse<CloudBaseServer> LoadCommsClientByMacAddress(string macAddress)
        {
            using (Settings settings = new Settings())
            {
                return (ClientHandler.LoadCommsClientByMacAddress(settings, DeviceType.ICB, macAddress) as CloudBaseServer).ValidateModel();
            }
        }
    }
}
