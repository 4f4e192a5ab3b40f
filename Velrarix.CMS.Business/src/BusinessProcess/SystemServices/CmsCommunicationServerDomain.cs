/*
 * Exposes the CMS communications server through the shared system-service interface. Each method
 * rejects any other SystemServiceType with BadLogicException, then hands the id to
 * Domains.NetworkServices for the actual load, update or delete. No method here calls this class's
 * own Update().
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.SystemServices;

namespace Velrarix.CMS.BusinessProcess.SystemServices
{
    public class CMSCommunicationServerDomain : BusinessProcessEntityFrameworkUpdater, ISystemServiceDomain
    {
        #region Properties
        private CmsServerDataAccess CMSCommunicationServerDA => _dataAccess as CmsServerDataAccess;
        #endregion

        internal CMSCommunicationServerDomain(BusinessProcessHandler handler) : base(handler)
        {
            // Stored in the inherited _dataAccess field; the typed property above reads it back
            // with an as cast.
            _dataAccess = new CmsServerDataAccess(Connection);
        }

        #region Public Methods
        public void DeleteSystemService(int id, SystemServiceType type)
        {
            if (type != SystemServiceType.CMSCommunicationsServer)
            {
                throw new BadLogicException($"Request to load an iCMS communication server system service with an invalid system service ({type}).");
            }
            Domains.NetworkServices.DeleteCMSCommunicationsServer(id);
        }

        public ISystemServiceBusinessModel LoadSystemService(int id, SystemServiceType type)
        {
            if (type != SystemServiceType.CMSCommunicationsServer)
            {
                throw new BadLogicException($"Request to load an iCMS communication server system service with an invalid system service ({type}).");
            }

            return Domains.NetworkServices.LoadCMSCommunicationsServer(id);
        }

        public ISystemServiceBusinessModel UpdateSystemService(int id, SystemServiceType type, string name, string hostname, string rowVersion)
        {
            if (type != SystemServiceType.CMSCommunicationsServer)
            {
                throw new BadLogicException($"Request to update an iCMS communication server system service with an invalid system service ({type}).");
            }

            // The row version is passed through unchanged; no version comparison happens in this
            // class.
            return Domains.NetworkServices.UpdateCMSCommunicationsServer(id, name, hostname, rowVersion);
        }
        #endregion
    }
}
