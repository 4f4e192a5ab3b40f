using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Regions
{
    /// <summary>
    /// Data access for regions, resolvable by GUID through GetRealId.
    /// </summary>
    public interface IRegionDataAccess : IRealIdentification
    {
        /// <summary>
        /// Lists all available regions.
        /// </summary>
        IQueryable<Region> ListDataEntities();

        /// <summary>
        /// Lists all available regions according to a predicate.
        /// </summary>
        IEnumerable<Region> ListDataEntities(System.Func<Region
            , bool> predicate, bool withTracking = false);
    }
}
