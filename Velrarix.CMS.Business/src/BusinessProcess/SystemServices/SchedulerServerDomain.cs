/*
 * Creates, loads, renames and deletes scheduler servers, wrapping each result in a
 * CMSSchedulerServerBusinessModel. Load and delete throw BadLogicException for any
 * SystemServiceType other than CMSSchedulerServer, while create and update take no type at all.
 * Create, update and delete each end with the inherited Update().
 */
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.SystemServices;

namespace Velrarix.CMS.BusinessProcess.SystemServices
{
    public class SchedulerServerDomain : BusinessProcessEntityFrameworkUpdater, ISystemServiceDomain
    {
        #region Properties
        private SchedulerServerDataAccess SchedulerServerDA => _dataAccess as SchedulerServerDataAccess;
        #endregion

        #region Constructor
        internal SchedulerServerDomain(BusinessProcessHandler handler) : base(handler)
        {
            _dataAccess = new SchedulerServerDataAccess(Connection);
        }
        #endregion

        #region Public methods
        public CMSSchedulerServerBusinessModel CreateSystemService(string hostname)
        {
            // The hostname is the only value given at creation; no name is set here.
            var schedulerServer =
                new CMSSchedulerServerBusinessModel(SchedulerServerDA.CreateSchedulerServer(hostname));
            Update();
            return schedulerServer;
        }

        public ISystemServiceBusinessModel LoadSystemService(int id, SystemServiceType type)
        {
            if (type != SystemServiceType.CMSSchedulerServer)
            {
                throw new BadLogicException($"Request to load an iCMS scheduler server network service with an invalid network service ({type}).");
            }

            return LoadSchedulerServer(id);
        }
        public CMSSchedulerServerBusinessModel UpdateSystemService(int id, string rowVersion, string name)
        {
            // Loaded with the same data-access call and arguments as LoadSchedulerServer, but
            // without any type check.
            var target = new CMSSchedulerServerBusinessModel(SchedulerServerDA.LoadSchedulerServerById(id, true));

            // The caller's row version is compared with the loaded one before the name is changed.
            BaseObject.CheckRowVersionsEqual(rowVersion, target.RowVersion);

            // Only the name changes here; the hostname stays as stored.
            target.Name = name;
            Update();
            return target;
        }
        public void DeleteSystemService(int id,  SystemServiceType type)
        {
            if (type != SystemServiceType.CMSSchedulerServer)
            {
                throw new BadLogicException($"Request to delete an iCMS scheduler server network service with an invalid network service ({type}).");
            }

            SchedulerServerDA.DeleteSchedulerServer(id);
            Update();
        } 
        #endregion

        #region Private Methods
        private CMSSchedulerServerBusinessModel LoadSchedulerServer(int id)
        {
            return new CMSSchedulerServerBusinessModel(SchedulerServerDA.LoadSchedulerServerById(id, true));
        }
        #endregion
    }
}
