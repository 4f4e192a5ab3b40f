using System;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// The maintenance service's own record: loaded by the name of the machine it runs on, and
    /// stamped with the time it last reported in.
    /// </summary>
    public class MaintenanceServer : BusinessProcessBase
    {
        private readonly Business.DataAccess.MaintenanceServer _dataAccess;

        internal MaintenanceServer(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetMaintenanceServer(Connection);
        }

        /// <summary>
        /// The record of the machine this runs on. Unless loadOnly is set, a machine without a
        /// record gets one.
        /// </summary>
        public BusinessModel.MaintenanceServer LoadThisServer(bool loadOnly)
        {
            return _dataAccess.LoadByPCName(Environment.MachineName, loadOnly);
        }

        /// <summary>
        /// Stamps this machine's record as just contacted.
        /// </summary>
        public void UpdateMaintenanceServerStatus()
        {
            _dataAccess.UpdateMaintenanceServerStatus(Environment.MachineName);
        }
    }
}
