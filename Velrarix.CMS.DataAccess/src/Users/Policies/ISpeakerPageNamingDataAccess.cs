using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Users.Policies
{
    /// <summary>
    /// Speaker Page Naming Data Access Object
    /// </summary>
    public interface ISpeakerPageNamingDataAccess : IRealIdentification
    {
        /// <summary>
        /// Return queryable list of speaker page naming models
        /// </summary>
        /// <returns></returns>
        IQueryable<SpeakerPageNaming> ListDataEntities();

        /// <summary>
        /// Being a Func, the predicate runs in memory over loaded rows. Untracked results are not
        /// saved by a context save.
        /// </summary>
        IEnumerable<SpeakerPageNaming> ListDataEntities(Func<SpeakerPageNaming, bool> predicate, bool withTracking = false);

    }
}
