/*
 * Plain property classes with no behavior of their own. Request types stack fields by inheritance:
 * Username sits at the abstract base, the standard type adds Password and the register type adds
 * Email, while the refresh-token and login types stand alone.
 */
using Newtonsoft.Json;
using System;

namespace Velrarix.CMS.Web.Security
{
    internal class CMSAPIAuthorizationRefreshTokenRequestData
    {
        public string RefreshToken { get; set; }
    }

    /// <summary>
    /// Abstract, so only its subclasses are created; the delete and unlock types add no members and
    /// differ only by type.
    /// </summary>
    internal abstract class CMSAPIAuthorizationUsernameOnlyRequestData
    {
        /// <summary>
        /// Represents the username
        /// </summary>
        public string Username { get; set; }
    }

    internal class CMSAPIAuthorizationDeleteRequestData : CMSAPIAuthorizationUsernameOnlyRequestData
    {

    }

    internal class CMSAPIAuthorizationUnlockRequestData : CMSAPIAuthorizationUsernameOnlyRequestData
    {

    }

    internal class CMSAPIAuthorizationStandardRequestData : CMSAPIAuthorizationUsernameOnlyRequestData
    {
        /// <summary>
        /// Represents the user's password
        /// </summary>
        public string Password { get; set; }
    }

    internal class CMSAPIAuthorizationRegisterRequestData : CMSAPIAuthorizationStandardRequestData
    {
        /// <summary>
        /// Represents the user's email
        /// </summary>
        public string Email { get; set; }
    }

    internal class CMSAPIAuthorizationLoginResponseData
    {
        public string AccessToken { get; set; }

        /// <summary>
        /// Nullable, so an expiration may be left unset.
        /// </summary>
        public DateTimeOffset? Expiration { get; set; }

        public string RefreshToken { get; set; }

        public string TokenType { get; set; }
    }
}
