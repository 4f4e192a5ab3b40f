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
        public SoftClientSeatingModel(int userId, int deviceId, string logonName, Guid browserSessionId, string thinClientMACAddress,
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

        public int UserId { get; set; }
        public int DeviceId { get; set; }
        public string LogonName { get; set; }
        public Guid BrowserSessionId { get; }
        public string ThinClientMACAddress { get; }
        public int CloudbaseCollectionId { get; }
        public CmsApiAuthenticationType? SigninType { get; set; }
        public string SigninName { get; set; }
        public string BrowserAddress { get; set; }

        /// <summary>
        /// Unseat and logout act on one seat: the user, the device and the browser session that
        /// holds it.
        /// </summary>
        public static bool IsValidUnseatOrLogoutModel(SoftClientSeatingModel model)
        {
            return model != null && model.UserId > 0 && model.DeviceId > 0 && model.BrowserSessionId != Guid.Empty;
        }

        /// <summary>
        /// An iDUCX host is taken from a CloudBase collection, so the collection is required; the
        /// device is chosen by the seating itself.
        /// </summary>
        public static bool IsValidSeatOnIducxModel(SoftClientSeatingModel model)
        {
            return model != null && model.UserId > 0 && model.CloudbaseCollectionId > 0;
        }

        /// <summary>
        /// AYRE seats from a thin client, so its MAC address is required besides the iDUCX values.
        /// </summary>
        public static bool IsValidSeatOnAyreModel(SoftClientSeatingModel model)
        {
            return IsValidSeatOnIducxModel(model) && !string.IsNullOrWhiteSpace(model.ThinClientMACAddress);
        }

        /// <summary>
        /// The turret is the one the user last sat at, so only the user is required.
        /// </summary>
        public static bool IsValidSeatOnIturretModel(SoftClientSeatingModel model)
        {
            return model != null && model.UserId > 0;
        }
    }
}
