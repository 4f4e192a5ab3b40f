/*
 * Data holder for a user's seating and sign-in details: logon name, logon password bytes,
 * appearance addresses, seat ids, language and gateway flags.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Models
{
    public class SoftClientUserSeatingConfiguration
    {
        public int Id { get; set; }

        public string LogonName { get; set; }
        public byte[] EncryptedLogonPassword { get; set; }
        public string DefaultAppearanceAddress { get; set; }

        public string MasterAppearanceAddress { get; set; }

        /// <summary>
        /// The nullable ids and SigninType may be absent, so readers must handle null.
        /// </summary>
        public int? SeatedDeviceId { get; set; }

        public int? LastSeatedAtITurretId { get; set; }

        public int LanguageId { get; set; }

        public bool HasWebRtcGateway { get; set; }

        public bool MultipleStreamsAllowed { get; set; }

        public CmsApiAuthenticationType? SigninType { get; set; }

        public string SigninName { get; set; }
        public bool UserWasUnSeated { get; set; }
    }
}
