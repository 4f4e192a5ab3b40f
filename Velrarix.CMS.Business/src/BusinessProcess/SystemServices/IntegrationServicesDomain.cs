/*
 * Loads and deletes integration servers for the shared system-service interface. Any
 * SystemServiceType other than IntegrationServer is rejected with BadLogicException before any
 * data is touched. Delete then calls the inherited Update(), and load wraps the data-access entity
 * in an IntegrationServerBusinessModel.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.SystemServices;

namespace Velrarix.CMS.BusinessProcess.SystemServices
{
    public class IntegrationServicesDomain : BusinessProcessEntityFrameworkUpdater, ISystemServiceDomain
    {
        #region Properties
        /// <summary>
        /// An as cast, so it yields null if _dataAccess holds another type; the constructor sets it
        /// to an IntegrationServerDataAccess.
        /// </summary>
        private IntegrationServerDataAccess IntegrationServerDA => _dataAccess as IntegrationServerDataAccess;
        #endregion

        #region Constructor
        internal IntegrationServicesDomain(BusinessProcessHandler handler) : base(handler)
        {
            _dataAccess = new IntegrationServerDataAccess(Connection);
        } 
        #endregion

        #region Public methods
        public void DeleteSystemService(int id, SystemServiceType type)
        {
            if (type != SystemServiceType.IntegrationServer)
            {
                throw new BadLogicException($"Request to delete an integration server with an invalid system service ({type}).");
            }

            // The inherited Update() follows the delete directly; LoadSystemService has no such
            // call since it changes nothing.
            IntegrationServerDA.DeleteIntegrationServer(id);
            Update();
        }

        public ISystemServiceBusinessModel LoadSystemService(int id, SystemServiceType type)
        {
            if (type != SystemServiceType.IntegrationServer)
            {
                throw new BadLogicException($"Request to load a integration server with an invalid system service ({type}).");
            }

            return LoadIntegrationServer(id);
        }
        #endregion

        #region Private Methods
        private ISystemServiceBusinessModel LoadIntegrationServer(int id)
        {
            return new IntegrationServerBusinessModel(IntegrationServerDA.LoadIntegrationServerById(id, true));
        } 
        #endregion
    }
}
