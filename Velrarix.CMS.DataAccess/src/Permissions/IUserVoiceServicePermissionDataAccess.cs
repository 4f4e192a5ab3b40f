using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Permissions
{
    /// <summary>
    /// Data access for user permissions on voice services.
    /// </summary>
    public interface IUserVoiceServicePermissionDataAccess
    {
        /// <summary>
        /// Lists all available data entities.
        /// </summary>
        IQueryable<UserVoiceServicePermission> ListDataEntities();

        /// <summary>
        /// Lists all available permission entities according to a predicate.
        /// </summary>
        IEnumerable<UserVoiceServicePermission> ListDataEntities(System.Func<UserVoiceServicePermission
            , bool> predicate, bool withTracking = false);
    }
}
