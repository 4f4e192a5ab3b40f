using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Sites
{
    /// <summary>
    /// Data access for sites, resolvable by GUID and disposable.
    /// </summary>
    public interface ISiteDataAccess : IRealIdentification, IDisposable
    {
        /// <summary>
        /// Lists all available sites.
        /// </summary>
        IQueryable<Site> ListDataEntities();

        /// <summary>
        /// Lists all available sites according to a predicate.
        /// </summary>
        IEnumerable<Site> ListDataEntities(System.Func<Site
            , bool> predicate, bool withTracking = false);

    }
}
