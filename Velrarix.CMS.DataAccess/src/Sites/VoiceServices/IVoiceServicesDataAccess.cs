using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.Sites.VoiceServices
{
    /// <summary>
    /// Data access for voice services, resolvable by GUID through GetRealId.
    /// </summary>
    public interface IVoiceServicesDataAccess : IRealIdentification
    {
        /// <summary>
        /// Lists all available VoiceService entities.
        /// </summary>
        IQueryable<VoiceService> ListDataEntities();

        /// <summary>
        /// Lists all available VoiceService entities according to a predicate.
        /// </summary>
        IEnumerable<VoiceService> ListDataEntities(System.Func<VoiceService
            , bool> predicate, bool withTracking = false);
    }
}
