/*
 * Provides a timer whose interval follows the polling interval, in seconds, stored on this
 * server's comms server record, with a five-second fallback.
 */
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.ServiceProcess;
using Velrarix.CMS.Timers;
using System;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class CommsTimer : CMSTimer
    {
        #region Public Constructors

        internal CommsTimer(string timerName)
            : base(timerName)
        {
        }

        #endregion

        #region Public Methods

        public void LoadTimerSettings()
        {
            // The 5000 ms fallback stays when the stored interval is zero or negative or loading
            // fails. A PollingInterval of 30, for example, gives 30000 ms.
            TimerInterval = 5000;

            try
            {
                using (var cmsBusiness = new Velrarix.CMS.BusinessProcess.Settings())
                {
                    var commsServerDomain = (NetworkServicesDomain)cmsBusiness.GetNetworkServiceDomainByType(NetworkServiceType.CMSCommunicationsServer);
                    var commsServer = commsServerDomain.LoadCMSCommunicationsServer(ServiceIdentity.Get().RecordId);

                    if (commsServer.PollingInterval > 0)
                    {
                        TimerInterval = commsServer.PollingInterval * 1000;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the caller still gets a usable interval.
                CommsHandlerLogger.Log.Error("Failed to load comms server timer settings", ex);
            }
        }

        #endregion
    }
}
