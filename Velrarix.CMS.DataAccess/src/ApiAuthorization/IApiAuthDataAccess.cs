using System.Collections.Generic;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.ApiAuthorization
{
    /// <summary>
    /// Read access to refresh-token claims for API users.
    /// </summary>
    public interface IApiAuthDataAccess
    {
        /// <summary>
        /// Gets the user claims of type "RefreshToken"  
        /// </summary>
        /// <returns>List of matching claims</returns>
        List<CmsapiUserClaims> ListUserClaims();
    }
}
