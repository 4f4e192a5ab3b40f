/*
 * Wraps a CommsDeviceRequest data-access object bound to the handler's connection.
 * CreateDeviceRequest stages a new request and immediately runs the handler's full Update, so it
 * is committed at once unless a manual transaction is open. The delete methods call data access
 * directly and call no Update.
 */
using CBDA = Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessProcess
{
    public class CommsDeviceRequest : BusinessProcessUpdater
    {
        private CBDA.CommsDeviceRequest _dataAccess;
        
        internal CommsDeviceRequest(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetCommsDeviceRequest(Connection);
        }

        /// <summary>
        /// Either id may be null; a failure in staging or in the update is logged at Error level
        /// and rethrown unchanged.
        /// </summary>
        public void CreateDeviceRequest(int? deviceId, int? cloudBaseServerId, byte[] compressedRequestXML, string cmsServerHostname)
        {
            try
            {
                _dataAccess.New(deviceId, cloudBaseServerId, compressedRequestXML, cmsServerHostname);
                Update();
            }
            catch (System.Exception ex)
            {
                CMSBusinessLogger.Log.Error("CreateDeviceRequest failed", ex);
                throw;
            }
        }

        public void DeleteRequest(int requestId)
        {
            _dataAccess.DeleteRequest(requestId);
        }

        public void DeleteAllRequests()
        {
            _dataAccess.DeleteAllRequests();
        }

        #region IDataAccessor transaction

        /// <summary>
        /// Called by the handler with the shared transaction so the staged request is written
        /// inside it.
        /// </summary>
        public override void Update(System.Data.Common.DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
        }

        public override void AddToTransaction(System.Data.Common.DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
        }

        #endregion
    }
}
