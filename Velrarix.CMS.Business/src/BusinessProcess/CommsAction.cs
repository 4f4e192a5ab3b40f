using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.Common.Exceptions;
using CBDA = Velrarix.CMS.Business.DataAccess;
using System.Collections.ObjectModel;
using System;
using System.Text;
using System.Collections.Generic;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Queues and processes communication actions stored as XML fragments of ids. Each action
    /// belongs to one CMS server.
    /// </summary>
    public class CommsAction : BusinessProcessUpdater
    {
        private CBDA.CommsAction _dataAccess;
        /// <summary>
        /// Static, so it is shared by every instance in the process. It stays -1 until set, and
        /// then no action's CMSServerID matches it.
        /// </summary>
        private static int _cmsServerId = -1;
        private bool _createGlobalDirectoryUpdateAction = false;
        /// <summary>
        /// Ids accumulate across OnGlobalDirectoryUpdate calls and are cleared only after the
        /// directory update action is created.
        /// </summary>
        private HashSet<int> _gduDeviceIdsToExclude = new HashSet<int> { };

        internal CommsAction(BusinessProcessHandler handler)
            : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetCommsAction(Connection);
        }

        public static int CMSServerId
        {
            get { return _cmsServerId; }
            set { _cmsServerId = value; }
        }

        #region Get CommsAction

        /// <summary>
        /// Get all new (ie. not yet handled) CommsActions for the given CMSServerId
        /// </summary>
        /// <param name="cmsServerId"></param>
        /// <returns></returns>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsAction> GetNewActions(int cmsServerId)
        {
            try
            {
                return _dataAccess.GetNewActionsByCMSServerID(cmsServerId);
            }
            catch (Exception ex)
            {
                CMSBusinessLogger.Log.Debug("GetNewActions failed: ", ex);
                throw;
            }
        }

        /// <summary>
        /// Get all CommsAction in an error state for the given CMSServerId
        /// </summary>
        /// <param name="cmsServerId"></param>
        /// <returns></returns>
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.CommsAction> GetErrorActions(int cmsServerId)
        {
            try
            {
                return _dataAccess.GetErrorActionsByCMSServerID(cmsServerId);
            }
            catch (Exception ex)
            {
                CMSBusinessLogger.Log.Debug("GetErrorActions failed: ", ex);
                throw;
            }
        }

        #endregion

        #region Delete CommsAction

        public void DeleteCommsAction(int id)
        {
            _dataAccess.DeleteAction(id);
        }

        #endregion

        #region Create CommsAction

        public IEnumerable<Velrarix.CMS.BusinessModel.CommsAction> CreateSyncPBXCommsAction(int[] pbxIds)
        {
            StringBuilder data = new();
            foreach(int pbxId in pbxIds)
            {
                // Example: ids {3, 7} give "<pbx id='3'/><pbx id='7'/>". An empty array gives an
                // empty string, and an action is still created.
                data.AppendFormat("<pbx id='{0}'/>", pbxId);
            }
            return CreateCommsAction(CommsActionType.SyncPBX, data.ToString());
        }

        public IEnumerable<Velrarix.CMS.BusinessModel.CommsAction> CreateSyncDeviceCommsAction(CommsActionType actionType, int[] deviceIds)
        {
            if ((actionType != CommsActionType.DeviceSync) && (actionType != CommsActionType.DeviceSyncNoReset))
                throw new BadLogicException(string.Format("Attempt to create a device sync CommsAction with the wrong action type {0}", actionType.ToString()));

            StringBuilder data = new();
            foreach (int deviceId in deviceIds)
            {
                data.AppendFormat("<device id='{0}'/>", deviceId);
            }
            return CreateCommsAction(actionType, data.ToString());
        }

        /// <summary>
        /// If this method is called in a transaction the global directory update action isn't created until the transaction is committed - this avoids a conflict where the device doesn't yet exist
        /// </summary>
        /// <param name="deviceIdToExclude">Don't send an update to this device</param>
        public void OnGlobalDirectoryUpdate(int? deviceIdToExclude = null)
        {
            // Only sets a flag. The action is created at pre-commit, so this does nothing unless a
            // transaction of this handler commits.
            _createGlobalDirectoryUpdateAction = true;

            if (deviceIdToExclude.HasValue)
                _gduDeviceIdsToExclude.Add(deviceIdToExclude.Value);
        }

        private void CreateGlobalDirectoryUpdateCommsAction()
        {
            if (_createGlobalDirectoryUpdateAction)
            {
                // With no excluded devices the data stays null, not an empty string.
                string data = null;
                if (_gduDeviceIdsToExclude.Count > 0)
                {
                    StringBuilder sb = new();
                    foreach (int deviceId in _gduDeviceIdsToExclude)
                    {
                        sb.AppendFormat("<device id='{0}'/>", deviceId);
                    }
                    data = sb.ToString();
                }

                CreateCommsAction(CommsActionType.GlobalDirectoryUpdate, data);
                // Cleared after creation so a later commit on the same instance does not queue a
                // duplicate update.
                _createGlobalDirectoryUpdateAction = false;
                _gduDeviceIdsToExclude.Clear();
            }
        }

        public IEnumerable<Velrarix.CMS.BusinessModel.CommsAction> CreateSyncCloudBaseServerCommsAction(CommsActionType actionType, int[] serverIds)
        {
            if (actionType != CommsActionType.CloudBaseServerSync)
                throw new BadLogicException(string.Format("Attempt to create a cloudbase server sync CommsAction with the wrong action type {0}", actionType.ToString()));

            StringBuilder data = new();
            foreach (int serverId in serverIds)
            {
                data.AppendFormat("<server id='{0}'/>", serverId);
            }
            return CreateCommsAction(actionType, data.ToString());
        }

        private IEnumerable<Velrarix.CMS.BusinessModel.CommsAction> CreateCommsAction(CommsActionType actionType, string xmlData)
        {
            return _dataAccess.CreateAction(actionType, xmlData);
        }

        #endregion

        #region Handling CommsAction

        public void UpdateStatus(int id, CommsActionStatus status)
        {
            _dataAccess.UpdateStatus(id, status);
        }

        // this is used when we are handling an action which has some problem - if the problem originated on this server (which is the action's owner), it will be put into an error state
        // otherwise, errors outside of this server's control will cause the action to be deleted (have already tried processing it).
        public void UpdateStatusOrDeleteAction(Velrarix.CMS.BusinessModel.CommsAction action, CommsActionStatus status)
        {
            // Actions owned by this server move to Error on their first failure. On a repeat
            // failure they are deleted if there is no secondary server, or reset to Queued so they are
            // retried.
            if (action.CMSServerID == CMSServerId)
            {
                if (status == CommsActionStatus.Error)
                {
                    if (action.Status == CommsActionStatus.Error)
                    {
                        // if we're already in an error state, then we want to see if the configuration changed and we now have a secondary server...
                        int? secondaryServerId = Domains.NetworkServices.LoadCMSCommunicationsServer(CMSServerId).SecondaryCMSServerID;
                        if (!secondaryServerId.HasValue)
                        {
                            DeleteCommsAction(action.Id);
                        }
                        else
                        {
                            _dataAccess.UpdateStatus(action.Id, CommsActionStatus.Queued);
                        }
                    }
                    else
                    {
                        _dataAccess.UpdateStatus(action.Id, status);
                    }
                }
                else
                {
                    _dataAccess.UpdateStatus(action.Id, status);
                }
            }
            else
            {
                if (status == CommsActionStatus.Error)
                {
                    // For actions owned by another server, an error while the action is in Queued or
                    // Error deletes it instead of marking it.
                    if (action.Status == CommsActionStatus.Error || action.Status == CommsActionStatus.Queued)
                    {
                        // in this case, even in an error state, delete the action
                        DeleteCommsAction(action.Id);
                    }
                    else
                    {
                        _dataAccess.UpdateStatus(action.Id, status);
                    }
                }
                else
                {
                    _dataAccess.UpdateStatus(action.Id, status);
                }
            }
        }

        #region Processing logoffrequest, gdu and sync comms actions

        public void ProcessLogOffRequestAction(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            try
            {
                List<int> deviceIds = CommsActionXmlHelper.GetDeviceIdsFromCommsActionData(action?.XmlData);

                foreach (int deviceId in deviceIds)
                {
                    Velrarix.CMS.BusinessModel.Device device = Domains.Device.LoadByID(deviceId);

                    // An iSeries device gets a logon request with a profile that has no user
                    // instead of a logoff request.
                    if (device is iSeriesDevice)
                    {
                        // iSeries devices are a special case, as they can remain logged on after an extension is unassigned
                        // In this case, create a LogOnRequest containing a profile containing no extension number to simulate a logoff
                        string logonNoUserProfile = Domains.CommsProfileBuilder.BuildLogonNoUserProfile(device);
                        Domains.CommsRequest.CreateLogOnRequest(device, logonNoUserProfile);
                    }
                    else
                    {
                        Domains.CommsRequest.CreateLogOffRequest(device);
                    }
                }
                // The action is deleted only after every device is handled. A failure partway
                // leaves the earlier requests queued and marks the action by ownership.
                DeleteCommsAction(action.Id);
            }
            catch (Exception ex)
            {
                UpdateStatusOrDeleteAction(action, CommsActionStatus.Error);
                // throw ex resets the stack trace to this line.
                throw ex;
            }
            // Skipped when an exception is thrown, so the error-status change is not written by
            // this method.
            Update();
        }

        public void ProcessGlobalDirectoryUpdateAction(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            try
            {
                // The directory rebuild is flagged for the action's owning server, not necessarily
                // the server running this code.
                Domains.FileBuilder.OnGlobalDirectoryUpdate(action.CMSServerID);

                List<int> deviceIds = CommsActionXmlHelper.GetDeviceIdsFromCommsActionData(action?.XmlData);
                foreach (int deviceId in deviceIds)
                {
                    Domains.FileBuilder.ClearDeviceData(deviceId);
                }

                DeleteCommsAction(action.Id);
            }
            catch (Exception ex)
            {
                UpdateStatusOrDeleteAction(action, CommsActionStatus.Error);
                throw ex;
            }
            Update();
        }

        public void ProcessICSSyncAction(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            try
            {
                List<int> pbxIds = CommsActionXmlHelper.GetPbxIdsFromCommsActionData(action?.XmlData);

                foreach (int pbxId in pbxIds)
                {
                    PBX pbx = Domains.SipPbx.LoadPBX(pbxId);
                    // These sync methods do not call Update, unlike log-off, directory update and
                    // unseat; the delete is written only when a later Update or commit runs.
                    Domains.SipPbx.SynchroniseICS(pbx, true);
                }

                DeleteCommsAction(action.Id);
            }
            catch(Exception ex)
            {
                UpdateStatusOrDeleteAction(action, CommsActionStatus.Error);
                throw ex; // otherwise nobody else will handle it
            }
        }

        public void ProcessDeviceBackgroundSyncAction(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            try
            {
                List<int> deviceIds = CommsActionXmlHelper.GetDeviceIdsFromCommsActionData(action?.XmlData);

                foreach (int deviceId in deviceIds)
                {
                    Domains.Device.SynchroniseDeviceWithoutReset(deviceId);
                }

                DeleteCommsAction(action.Id);
            }
            catch (Exception ex)
            {
                UpdateStatusOrDeleteAction(action, CommsActionStatus.Error);
                throw ex; // otherwise nobody else will handle it
            }
        }

        public void ProcessDeviceSyncAction(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            try
            {
                List<int> deviceIds = CommsActionXmlHelper.GetDeviceIdsFromCommsActionData(action?.XmlData);

                foreach (int deviceId in deviceIds)
                {
                    Domains.Device.SynchroniseDeviceForCommsAction(deviceId);
                }

                DeleteCommsAction(action.Id);
            }
            catch (Exception ex)
            {
                UpdateStatusOrDeleteAction(action, CommsActionStatus.Error);
                throw ex; // otherwise nobody else will handle it
            }
        }

        public void ProcessCloudBaseServerSyncAction(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            try
            {
                List<int> serverIds = CommsActionXmlHelper.GetCloudBaseServerIdsFromCommsActionData(action?.XmlData);

                foreach (int serverId in serverIds)
                {
                    Velrarix.CMS.BusinessModel.CloudBaseServer server = Domains.CloudBaseServers.LoadServer(serverId);
                    // Servers that are out of service are skipped, but the action is still
                    // deleted.
                    if (!server.OutOfService)
                        Domains.CloudBaseServers.SynchroniseServer(server);
                }

                DeleteCommsAction(action.Id);
            }
            catch (Exception ex)
            {
                UpdateStatusOrDeleteAction(action, CommsActionStatus.Error);
                throw ex; // otherwise nobody else will handle it
            }
        }

        public void ProcessUnseatAction(Velrarix.CMS.BusinessModel.CommsAction action)
        {
            try
            {
                List<int> deviceIds = CommsActionXmlHelper.GetDeviceIdsFromCommsActionData(action?.XmlData);

                foreach (int deviceId in deviceIds)
                {
                    Domains.User.UnseatDevice(deviceId);
                }

                DeleteCommsAction(action.Id);
            }
            catch (Exception ex)
            {
                UpdateStatusOrDeleteAction(action, CommsActionStatus.Error);
                throw ex;
            }
            Update();
        }

        #endregion

        #region IDataAccessor transaction

        public override void Update(System.Data.Common.DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
        }

        public override void UpdatePreTransactionCommit(System.Data.Common.DbTransaction transaction)
        {
            // Directory update actions are created here, inside the open transaction and just
            // before commit, so they are committed together with the devices they refer to.
            CreateGlobalDirectoryUpdateCommsAction();
        }

        public override void AddToTransaction(System.Data.Common.DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
        }

        #endregion

        #endregion
    }
}
