using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.CloudBase
{
    /// <summary>
    /// Data access for cloud base collections, resolvable by GUID and disposable.
    /// </summary>
    public interface ICloudBaseCollectionDataAccess : IRealIdentification, System.IDisposable
    {
        /// <summary>
        /// Lists the collections that can be used.
        /// </summary>
        /// <returns>
        /// Lists the CloudBaseCollection objects that can be used by the running CMS version.
        /// </returns>
        Task<List<CloudBaseCollection>> ListAvailableCloudBaseCollectionsAsync();

        /// <summary>
        /// Lists all available CloudBaseCollection entities.
        /// </summary>
        IQueryable<CloudBaseCollection> ListDataEntities();

        /// <summary>
        /// Lists all available CloudBaseCollection entities according to a predicate.
        /// </summary>
        IEnumerable<CloudBaseCollection> ListDataEntities(System.Func<CloudBaseCollection
            , bool> predicate, bool withTracking = false);

        /// <summary>
        /// Returns the collections to which a user has access to, allow or deny.
        /// </summary>
        /// <param name="userId">The user Id.</param>
        /// <returns>The Collection List.</returns>
        Task<List<CloudBaseCollectionModel>> GetCloudBaseCollectionsByUserAsync(int userId);
    }
}
