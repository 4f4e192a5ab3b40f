using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Pbxs
{
    /// <summary>
    /// Data access for Pbxappearance entities, resolvable by GUID through GetRealId.
    /// </summary>
    public interface IPbxAppearanceDataAccess : IRealIdentification
    {
        /// <summary>
        /// Lists all available Pbxappearance entities.
        /// </summary>
        IQueryable<Pbxappearance> ListDataEntities();

        /// <summary>
        /// Lists all available Pbxappearance entities according to a predicate.
        /// </summary>
        IEnumerable<Pbxappearance> ListDataEntities(System.Func<Pbxappearance
            , bool> predicate, bool withTracking = false);
    }
}
