using System.Data.Common;

namespace Velrarix.CMS.RequestBuilding
{
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using DataAccess.Exceptions;
    using Device = Velrarix.CMS.BusinessModel.Device;

    /// <summary>
    /// Holds the thin client (ID924) log-off asked for during a transaction; GenerateCommsRequests
    /// sends the thin client its emptied identity as a profile download before the commit.
    /// </summary>
    internal class ThinClientLogoffHandler : BusinessProcessBase, IExistingTransactionContributor
    {
        protected Device _thinClientDevice;

        public ThinClientLogoffHandler(BusinessProcessHandler handler) : base(handler)
        {
        }

        internal void BuildLogoffProfile(Device thinClientDevice)
        {
            _thinClientDevice = thinClientDevice;
        }

        public void GenerateCommsRequests()
        {
            if (_thinClientDevice != null)
            {
                // No user and collection 0 build the log-off form of the profile.
                string logoffXml = Domains.CommsProfileBuilder.BuildMinimalThinClientLogOnProfile(_thinClientDevice, 0, null);

                Domains.CommsRequest.CreateNewProfileDownloadRequest(new DeviceDetails(_thinClientDevice), logoffXml);

                _thinClientDevice = null;
            }
        }

        public virtual void ClearData()
        {
            _thinClientDevice = null;
        }

        public void AddToTransaction(DbTransaction transaction)
        {
            // nothing to do here
        }
    }
}
