using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities
{
    /// <summary>
    /// The resource for seating iTurret devices
    /// </summary>
    [JsonObject]
    public sealed class SeatAtIturretModel
    {
        #region Properties

        /// <summary>
        /// The internal database identifier of the logging on <see cref="User" />
        /// </summary>
        [JsonProperty("userId")]
        [Required]
        public int UserId { get; private set; }

        /// <summary>
        /// The logon name
        /// </summary>
        [JsonProperty("logonName")]
        [Required]
        public string LogonName { get; private set; }

        /// <summary>
        /// The authentication type
        /// </summary>
        [JsonProperty("signinType")]
        public CmsApiAuthenticationType? SigninType { get; private set; }

        /// <summary>
        /// The login name
        /// </summary>
        [JsonProperty("signinName")]
        public string SigninName { get; private set; }

        /// <summary>
        /// User's machine address
        /// </summary>
        public string BrowserAddress { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Used for deserialization. The JsonProperty attributes let the serializer fill the
        /// private setters.
        /// </summary>
        public SeatAtIturretModel()
        {

        }

        /// <summary>
        /// UserId stays 0. The sign-in name is the logon name and the sign-in type is CMSLogin.
        /// </summary>
        public SeatAtIturretModel(string logonName, string browserAddress)
        {
            LogonName = logonName;
            SigninType = CmsApiAuthenticationType.CMSLogin;
            SigninName = logonName;
            // BrowserAddress has no JsonProperty. It is set by the server, not read from the
            // request body.
            BrowserAddress = browserAddress;
        }

        public SeatAtIturretModel(int userId, string logonName, CmsApiAuthenticationType? signinType, string signinName,
            string browserAddress)
        {
            UserId = userId;
            LogonName = logonName;
            SigninType = signinType;
            SigninName = signinName;
            BrowserAddress = browserAddress;
        }
        #endregion
    }
}
