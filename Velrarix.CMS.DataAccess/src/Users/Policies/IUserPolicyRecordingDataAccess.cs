using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Users.Policies
{
    /// <summary>
    /// User Recording Policy Data Access Object
    /// </summary>
    public interface IUserPolicyRecordingDataAccess : IRealIdentification
    {
        /// <summary>
        /// Return queryable list of recording models
        /// </summary>
        /// <returns></returns>
        IQueryable<UserRecording> ListDataEntities();

        /// <summary>
        /// Filtering is done in memory because the predicate is a Func. Use withTracking true only
        /// when the results will be changed and saved.
        /// </summary>
        IEnumerable<UserRecording> ListDataEntities(Func<UserRecording, bool> predicate, bool withTracking = false);

    }
}
