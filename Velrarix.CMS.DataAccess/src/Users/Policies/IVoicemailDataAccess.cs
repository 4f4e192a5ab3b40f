using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Users.Policies
{
    /// <summary>
    /// Voicemail Data Access Object
    /// </summary>
    public interface IVoicemailDataAccess : IRealIdentification
    {
        /// <summary>
        /// Return queryable list of voicemail models
        /// </summary>
        /// <returns></returns>
        IQueryable<Voicemail> ListDataEntities();
        /// <summary>
        /// The predicate runs in memory, not in SQL. Untracked results are not saved by a context
        /// save.
        /// </summary>
        IEnumerable<Voicemail> ListDataEntities(Func<Voicemail, bool> predicate, bool withTracking = false);
    }
}
