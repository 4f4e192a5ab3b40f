using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Users.Policies
{
    /// <summary>
    /// Key Pages Data Access Object
    /// </summary>
    public interface IKeyPageDataAccess : IRealIdentification
    {
        /// <summary>
        /// Return queryable list of key page models
        /// </summary>
        /// <returns></returns>
        IQueryable<KeyPage> ListDataEntities();

        /// <summary>
        /// The predicate is a Func, so it filters in memory after loading. Untracked results are
        /// not saved by a context save.
        /// </summary>
        IEnumerable<KeyPage> ListDataEntities(Func<KeyPage, bool> predicate, bool withTracking = false);
      
    }
}
