using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.SystemServices
{
    /// <summary>
    /// Data access for CMS servers, resolvable by GUID, including lookup of a secondary server.
    /// </summary>
    public interface ICmsServerDataAccess : IRealIdentification
    {
        /// <summary>
        /// Lists all available CmsServers.
        /// </summary>
        IQueryable<Cmsserver> ListDataEntities();

        /// <summary>
        /// Lists all available CmsServers according to a predicate.
        /// </summary>
        IEnumerable<Cmsserver> ListDataEntities(System.Func<Cmsserver
            , bool> predicate, bool withTracking = false);

        /// <summary>
        /// Gets the secondary CMS server GUID
        /// </summary>
        /// <param name="secondaryCMSServerID">The secondary CMS server ID</param>
        /// <returns>The secondary CMS server GUID</returns>
        System.Guid? GetSecondaryCmsServerGuid(int? secondaryCMSServerID);

        /// <summary>
        /// Gets the secondary CMS server
        /// </summary>
        /// <param name="secondaryCMSServerID">The secondary CMS server ID</param>
        /// <returns>The secondary CMS server</returns>
        Cmsserver GetSecondaryCmsServerById(int? secondaryCMSServerID);
    }
}
