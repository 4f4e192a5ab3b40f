using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities
{
    /// <summary>
    /// The resource for seating Iducx devices
    /// </summary>
    [JsonObject]
    public sealed class SeatAtIducxModel
    {
        #region Properties

        /// <summary>
        /// The internal database identifier of the seating <see cref="User" />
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
        /// Gets or sets desk station collection database identifier.
        /// </summary>
        [JsonProperty("cloudBaseCollectionId")]
        [Required]
        public int CloudBaseCollectionId { get; private set; }

        /// <summary>
        /// The client MAC address
        /// </summary>
        [JsonProperty("thinClientMACAddress")]
        public string ThinClientMACAddress { get; private set; }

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
        /// Gets or sets the browser address.
        /// </summary>
        /// <value>
        /// The browser address.
        /// </value>
        public string BrowserAddress { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Used for deserialization. The private setters are filled through their JsonProperty
        /// attributes, and BrowserAddress is supplied by the server.
        /// </summary>
        public SeatAtIducxModel()
        {

        }

        //This constructor adds some additional properties from an iDucx device
        public SeatAtIducxModel(int userId, string logonName, int cloudBaseCollectionId, string thinClientMACAddress,
            CmsApiAuthenticationType? signinType, string signinName, string browserAddress)
        {
            UserId = userId;
            LogonName = logonName;
            CloudBaseCollectionId = cloudBaseCollectionId;
            ThinClientMACAddress = thinClientMACAddress;
            SigninType = signinType;
            SigninName = signinName;
            BrowserAddress = browserAddress;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeatAtIducxModel"/> class.
        /// </summary>
        /// <param name="settings">The query body</param>
        /// <param name="browserAddress">The browser address.</param>
        public SeatAtIducxModel(JObject settings, string browserAddress)
        {
            // userId, logonName and cloudBaseCollectionId are read unconditionally. The fields
            // read below are only read when their key exists, so each missing one stays null.
            UserId = settings.IntParse("userId");
            LogonName = settings.StringParse("logonName");
            CloudBaseCollectionId = settings.IntParse("cloudBaseCollectionId");

            // optional
            if (settings.ContainsKey("thinClientMACAddress"))
            {
                ThinClientMACAddress = settings.StringParse("thinClientMACAddress");
            }

            // optional
            if (settings.ContainsKey("signinType"))
            {
                // Any integer is accepted by this cast, even one with no matching
                // CmsApiAuthenticationType member.
                SigninType = (CmsApiAuthenticationType)settings.IntParse("signinType");
            }

            // optional
            if (settings.ContainsKey("signinName"))
            {
                SigninName = settings.StringParse("signinName");
            }

            // This is taken from the request rather than from the JSON body.
            BrowserAddress = browserAddress;
        }

        #endregion
    }
}
