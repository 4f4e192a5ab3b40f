using System;
using System.Collections.ObjectModel;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// The integration service's own record: loaded by the name of the machine it runs on, and
    /// stamped with the time it last reported in.
    /// </summary>
    public class IntegrationServer : BusinessProcessBase
    {
        private readonly Business.DataAccess.IntegrationServer _dataAccess;

        internal IntegrationServer(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetIntegrationServer(Connection);
        }

        public ReadOnlyCollection<BusinessModel.IntegrationServer> ListIntegrationServers()
        {
            return _dataAccess.List();
        }

        /// <summary>
        /// The record of the machine this runs on. Unless loadOnly is set, a machine without a
        /// record gets one.
        /// </summary>
        public BusinessModel.IntegrationServer LoadThisServer(bool loadOnly)
        {
            return _dataAccess.LoadByPCName(Environment.MachineName, loadOnly);
        }

        /// <summary>
        /// Stamps this machine's record as just contacted.
        /// </summary>
        public void UpdateIntegrationServerStatus()
        {
            _dataAccess.UpdateIntegrationServerStatus(Environment.MachineName);
        }
    }
}
