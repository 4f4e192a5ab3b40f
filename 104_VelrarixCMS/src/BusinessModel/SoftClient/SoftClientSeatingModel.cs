using System;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.SoftClient
{
    /// <summary>
    /// A request to seat (or unseat) a user on a device from a browser soft client. Besides the
    /// common seating values it carries the browser session the seat belongs to and, for a thin
    /// client on a CloudBase collection, the thin client and the collection (-1 when none).
    /// </summary>
    public class SoftClientSeatingModel : ISeatingModel
    {
        public SoftClientSeatingModel(int userId, int deviceId, string logonName, Guid? browserSessionId, string thinClientMACAddress,
            int cloudbaseCollectionId, CmsApiAuthenticationType? signinType, string signinName, string browserAddress)
        {
            UserId = userId;
            DeviceId = deviceId;
            LogonName = logonName;
            BrowserSessionId = browserSessionId;
            ThinClientMACAddress = thinClientMACAddress;
            CloudbaseCollectionId = cloudbaseCollectionId;
            SigninType = signinType;
            SigninName = signinName;
            BrowserAddress = browserAddress;
        }

        public int UserId { get; }
        public int DeviceId { get; }
        public string LogonName { get; }
        public Guid? BrowserSessionId { get; }
        public string ThinClientMACAddress { get; }
        public int CloudbaseCollectionId { get; }
        public CmsApiAuthenticationType? SigninType { get; }
        public string SigninName { get; }
        public string BrowserAddress { get; }
    }
}
