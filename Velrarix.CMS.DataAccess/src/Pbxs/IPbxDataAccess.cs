using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Pbxs
{
    /// <summary>
    /// Data access for Pbx entities, also resolvable by GUID.
    /// </summary>
    public interface IPbxDataAccess : IRealIdentification
    {
        /// <summary>
        /// Lists all available Pbx entities.
        /// </summary>
        IQueryable<Pbx> ListDataEntities();

        /// <summary>
        /// Lists all available Pbx entities according to a predicate.
        /// </summary>
        IEnumerable<Pbx> ListDataEntities(System.Func<Pbx
            , bool> predicate, bool withTracking = false);

        Pbx GetPbxById(int id, bool withTracking = false);
        /// <summary>
        /// Looks up the Pbx by an appearance id rather than its own id.
        /// </summary>
        Pbx GetPbxByAppearanceId(int id, bool withTracking = false);
    }
}
