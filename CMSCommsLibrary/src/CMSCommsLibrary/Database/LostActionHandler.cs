/*
 * Handles comms actions that have no CMS server assigned, called lost actions. Such an action is
 * processed here and then deleted. For device deletions and device group changes the listed
 * devices are marked out of sync. For global directory updates, seated intercoms without a comms
 * service are marked out of sync. The other four known types are only deleted. ProcessNewAction
 * returns false for actions that do have a server, so the caller can handle them normally.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.Common.Exceptions;
using CommsAction = Velrarix.CMS.BusinessModel.CommsAction;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    class LostActionHandler
    {
        /// <summary>
        /// Holds the caller's Settings only for the length of one ProcessNewAction call so the
        /// helper methods can use it; it is null at all other times.
        /// </summary>
        private Settings _settings;

		private static bool IsLostAction(CommsAction action)
		{
			// An action counts as lost when it has no CMSServerID.
			return !action.CMSServerID.HasValue;
		}

        public bool ProcessNewAction(CommsAction action, Settings settings)
        {
            if (IsLostAction(action))
            {
                _settings = settings;
                try
                {
                    switch (action.ActionType)
                    {
                        case CommsActionType.DeviceDeletedFromCms:
                        case CommsActionType.DeviceGroupAddedRemoved:
                            this.ProcessDeviceLostAction(action);
                            break;
                        case CommsActionType.GlobalDirectoryUpdate:
                            this.ProcessGlobalDirectoryUpdateLostAction(action);
                            break;
                        case CommsActionType.SystemConfigurationUpdate:
                        case CommsActionType.UserDeletedFromCms:
                        case CommsActionType.ServerConfigurationUpdate:
                        case CommsActionType.LicenceUpdate:
                            break;
                        default:
                            // An unknown type throws before the delete and the log line, so the
                            // action is left in place and the exception reaches the caller.
                            throw new BadLogicException("Unknown comms action type in LostActionHandler.ProcessNewAction");
                    }

                    _settings.GetCommsActionDomain().DeleteCommsAction(action.Id);
                }
                finally
                {
                    // Clears the borrowed Settings even when processing or the delete throws.
                    _settings = null;
                }

                CommsHandlerLogger.Log.InfoFormat(
                    "A lost CommsAction has been processed: Type={0}, Time={1}, Data={2}",
                    action.ActionType.ToString(),
                    action.ActionTime,
                    action.XmlData.ToString());
            
                return true;
            }
            
            return false;
        }

        private void ProcessDeviceLostAction(CommsAction action)
        {
            // Reads the affected device ids from the action's XML data.
            var deviceIds = CommsActionXmlHelper.GetDeviceIdsFromCommsActionData(action?.XmlData);
            this.SetCommsClientsOutOfSync(deviceIds, CommsClientType.Device);
        }

        private void SetCommsClientsOutOfSync(IEnumerable<int> clientIds, CommsClientType clientType)
        {
            foreach (var clientId in clientIds)
            {
                try
                {
                    // Changes only the loaded client object; this method never calls Update.
                    this._settings.GetCommsClientDomain(clientType).LoadByID(clientId).OutOfSync = true;
                }
                catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException)
                {
                    // do nothing
                }
            }
        }

        private void ProcessGlobalDirectoryUpdateLostAction(CommsAction action)
        {
            _settings.GetDeviceDomain().SetIntercomsOutOfSyncWhereSeatedAndNoCommsService(action.XmlData);
        }
    }
}
