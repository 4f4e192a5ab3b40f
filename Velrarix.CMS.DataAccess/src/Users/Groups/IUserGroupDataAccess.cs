using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Users.Groups
{
    /// <summary>
    /// User Groups data access
    /// </summary>
    public interface IUserGroupDataAccess : IRealIdentification
    {
        /// <summary>
        /// Returns queryable collection of Group model.
        /// This is a no-tracking query. Because of this you cannot alter the models
        /// from results. If want to alter, load it using interface
        /// method Id.
        /// </summary>
        /// <returns>IQueryable collection</returns>
        IQueryable<Group> ListDataEntities();

        /// <summary>
        /// Lists the members of the group with this id.
        /// </summary>
        IQueryable<User> ListUsersByUserGroupId(int id);
    }
}
