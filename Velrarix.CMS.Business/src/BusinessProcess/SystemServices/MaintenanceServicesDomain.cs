/*
 * Loads and deletes maintenance servers for the shared system-service interface. Any
 * SystemServiceType other than MaintenanceServer is rejected with BadLogicException before any
 * data is touched. Delete then calls the inherited Update(), and load wraps the data-access entity
 * in a MaintenanceServerBusinessModel.
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.SystemServices;

namespace Velrarix.CMS.BusinessProcess.SystemServices
{
    public class MaintenanceServicesDomain : BusinessProcessEntityFrameworkUpdater, ISystemServiceDomain
    {
        #region Properties
        /// <summary>
        /// An as cast, so it yields null if _dataAccess holds another type; the constructor sets it
        /// to a MaintenanceServerDataAccess.
        /// </summary>
        private MaintenanceServerDataAccess MaintenanceServerDA => _dataAccess as MaintenanceServerDataAccess;
        #endregion

        #region Constructor
        internal MaintenanceServicesDomain(BusinessProcessHandler handler) : base(handler)
        {
            _dataAccess = new MaintenanceServerDataAccess(Connection);
        }
        #endregion

        #region Public methods
        public void DeleteSystemService(int id, SystemServiceType type)
        {
            if (type != SystemServiceType.MaintenanceServer)
            {
                throw new BadLogicException($"Request to delete an maintenance server with an invalid system service ({type}).");
            }

            // The inherited Update() follows the delete directly; LoadSystemService has no such
            // call since it changes nothing.
            MaintenanceServerDA.DeleteMaintenanceServer(id);
            Update();
        }

        public ISystemServiceBusinessModel LoadSystemService(int id, SystemServiceType type)
        {
            if (type != SystemServiceType.MaintenanceServer)
            {
                throw new BadLogicException($"Request to load a maintenance server with an invalid system service ({type}).");
            }

            return LoadMaintenanceServer(id);
        }
        #endregion

        #region Private Methods
        private ISystemServiceBusinessModel LoadMaintenanceServer(int id)
        {
            return new MaintenanceServerBusinessModel(MaintenanceServerDA.LoadMaintenanceServerById(id, true));
        }
        #endregion
    }
}
