/*
 * Builds a logon profile in two stages and turns it into a logon comms request. BuildLogonProfile
 * records the device, thin client and user and runs stage 1. GenerateCommsRequests then gives the
 * builder data access bound to the handler's transaction, runs stage 2 with the device's XML files
 * and creates the request.
 */
using System.Data.Common;

namespace Velrarix.CMS.RequestBuilding
{
    using Velrarix.CMS.Business.RequestBuilding.DataAccess;
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using DataAccess.Exceptions;
    using Device = Velrarix.CMS.BusinessModel.Device;
    using User = Velrarix.CMS.BusinessModel.User;

    internal class LogonHandler : BusinessProcessBase, IExistingTransactionContributor
    {
        protected Device _device;
        protected Device _thinClientDevice;
        protected int _userId                       = -1;
        protected CommsProfileBuilder _profileBuilder   = null;

        public LogonHandler(BusinessProcessHandler handler) : base(handler)
        { 
        }
        
        internal void BuildLogonProfile(Device device, Device thinClientDevice, User user)
        {
            _device                 = device;
            _thinClientDevice       = thinClientDevice;
            _userId                 = user.Id;
            _profileBuilder         = new CommsProfileBuilder(this.Handler);

            // create the logon file
            _profileBuilder.BuildLogonProfile_Stage1(_device, _thinClientDevice, user);
        }

        public void GenerateCommsRequests()
        {
            // Without an earlier BuildLogonProfile, or once a request has already been created,
            // there is nothing to send.
            if(_profileBuilder != null)
            {
                DataAccessFactory dataAccessFactory = new DataAccessFactory();

                FileBuilderDataAccess fileBuilderDataAccess = dataAccessFactory.GetFileBuilderDataAccess(Connection);
                fileBuilderDataAccess.AddToTransaction(Handler.ConnectionHelper.Transaction);
                _profileBuilder.SetFileBuilderDataAccess(fileBuilderDataAccess);

                // A device that cannot carry XML files logs on with no files included.
                XmlFileBuilder.XmlFiles includedFiles = 
                    _device is IXmlFileCapable deviceWithFiles ? 
                    deviceWithFiles.GetAllFiles() : 
                    XmlFileBuilder.XmlFiles.None;
                
                string logonXml = _profileBuilder.BuildLogonProfile_Stage2(_device, _userId, includedFiles);

                Domains.CommsRequest.CreateNewLogOnRequest(_device, logonXml);

                // Cleared so that a second call creates no duplicate logon request.
                _profileBuilder = null;
            }
        }

        /// <summary>
        /// Returns the handler to its starting state, with user id -1, and drops any profile that
        /// was built but not yet sent.
        /// </summary>
        public virtual void ClearData()
        {
            _device                  = null;
            _thinClientDevice        = null;
            _userId                  = -1;
            _profileBuilder          = null;
        }

        public void AddToTransaction(DbTransaction transaction)
        {
            // nothing to do here
        }
    }
}
