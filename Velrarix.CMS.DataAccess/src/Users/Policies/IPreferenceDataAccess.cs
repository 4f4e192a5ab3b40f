using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Users.Policies
{
    /// <summary>
    /// Preferences Data Access Object
    /// </summary>
    public interface IPreferenceDataAccess : IRealIdentification
    {
        /// <summary>
        /// Return queryable list of preferences models
        /// </summary>
        /// <returns></returns>
        IQueryable<Preferences> ListDataEntities();

        /// <summary>
        /// The predicate is a Func, not an Expression, so the filter runs in memory. With tracking
        /// off, changes to results are not saved.
        /// </summary>
        IEnumerable<Preferences> ListDataEntities(Func<Preferences, bool> predicate, bool withTracking = false);

    }
}
