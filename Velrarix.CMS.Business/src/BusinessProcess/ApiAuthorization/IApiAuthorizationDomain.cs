namespace Velrarix.CMS.BusinessProcess.ApiAuthorization
{
    using Velrarix.CMS.DataAccess.Models;

    /// <summary>
    /// Defines the implementation of the IApiAuthorizationDomain domain.
    /// </summary>
    public interface IApiAuthorizationDomain
    {
        /// <summary>
        /// Gets the active claims count.
        /// </summary>
        /// <returns>The claims count</returns>
        int CountActiveClaims();

        /// <summary>
        /// Gets the password hash by username.
        /// </summary>
        /// <param name="userName">The user name.</param>
        /// <returns>The password hash</returns>
        string GetPasswordHashByUsername(string userName);

        /// <summary>
        /// Gets the user by ID.
        /// </summary>
        /// <param name="userID">The user identifier (this is a guid.)</param>
        /// <returns>The CmsapiUsers datamodel</returns>
        CmsapiUsers GetUserByID(string userID);

        /// <summary>
        /// Gets the user by name.
        /// </summary>
        /// <param name="userName">The user nmae.</param>
        /// <returns>The CmsapiUsers datamodel</returns>
        CmsapiUsers GetUserByName(string userName);

        /// <summary>
        /// Updates the user details.
        /// </summary>
        /// <param name="userID">The user iD (this is a guid).</param>
        /// <param name="userName">The user name.</param>
        /// <param name="email">The email.</param>
        /// <returns>The number of effected records</returns>
        int UpdateUserDetails(string userID, string userName, string email);
    }
}
