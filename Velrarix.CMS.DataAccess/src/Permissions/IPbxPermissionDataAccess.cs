using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Permissions
{
    /// <summary>
    /// Data access for user permissions on Pbxappearance entities.
    /// </summary>
    public interface IPbxPermissionDataAccess
    {
        /// <summary>
        /// Lists all available UserPbxappPermission entities.
        /// </summary>
        IQueryable<UserPbxappPermission> ListDataEntities();

        /// <summary>
        /// Lists all available UserPbxappPermission entities according to a predicate.
        /// </summary>
        IEnumerable<UserPbxappPermission> ListDataEntities(System.Func<UserPbxappPermission
            , bool> predicate, bool withTracking = false);
    }
}
