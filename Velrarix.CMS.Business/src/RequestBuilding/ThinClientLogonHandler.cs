using System.Data.Common;

namespace Velrarix.CMS.RequestBuilding
{
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using DataAccess.Exceptions;
    using Device = Velrarix.CMS.BusinessModel.Device;
    using User = Velrarix.CMS.BusinessModel.User;

    /// <summary>
    /// Holds the thin client (ID924) log-on asked for during a transaction; GenerateCommsRequests
    /// sends it as a log-on request, with the user's device settings, before the commit.
    /// </summary>
    internal class ThinClientLogonHandler : BusinessProcessBase, IExistingTransactionContributor
    {
        protected Device _thinClientDevice;
        protected User _user;
        protected int _cloudBaseCollectionId;

        public ThinClientLogonHandler(BusinessProcessHandler handler) : base(handler)
        {
        }

        internal void BuildLogonProfile(Device thinClientDevice, User user, int cloudBaseCollectionId)
        {
            _thinClientDevice       = thinClientDevice;
            _user                   = user;
            _cloudBaseCollectionId  = cloudBaseCollectionId;
        }

        public void GenerateCommsRequests()
        {
            if (_thinClientDevice != null)
            {
                string logonXml = Domains.CommsProfileBuilder.BuildThinClientLogOnProfile(_thinClientDevice, _cloudBaseCollectionId, _user);

                Domains.CommsRequest.CreateNewLogOnRequest(_thinClientDevice, logonXml);

                // Clearing the device keeps a repeat call from sending a second logon request.
                _thinClientDevice = null;
            }
        }

        public virtual void ClearData()
        {
            _thinClientDevice       = null;
            _user                   = null;
            _cloudBaseCollectionId  = 0;
        }

        public void AddToTransaction(DbTransaction transaction)
        {
            // nothing to do here
        }
    }
}
