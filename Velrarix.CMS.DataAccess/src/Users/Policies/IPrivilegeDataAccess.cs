using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Users.Policies
{
    /// <summary>
    /// Privileges Data Access Object
    /// </summary>
    public interface IPrivilegeDataAccess : IRealIdentification
    {
        /// <summary>
        /// Return queryable list of privilege models
        /// </summary>
        /// <returns></returns>
        IQueryable<Privileges> ListDataEntities();
        /// <summary>
        /// The predicate runs in memory, not as SQL. Request tracking only when the returned
        /// privileges will be changed and saved.
        /// </summary>
        IEnumerable<Privileges> ListDataEntities(Func<Privileges, bool> predicate, bool withTracking = false);

    }
}
