/*
 * Moves database updates about device and server status onto one background thread. Each public
 * method logs the request and queues a small message object. The thread loop dequeues one message
 * at a time. It adds the message's key to a matching pending HashSet or flag, then writes to the
 * database unless a retry is under way. Any failure turns on retry mode: new messages only pile
 * up, and a timer with interval 60000 flushes every pending set in a fixed order until one whole
 * pass succeeds. All pending state is static and is touched only from the thread loop, so queued
 * requests are acted on only after Start has run.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Threading;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
    internal class ClientStatusThread : CMSThread
    {
        /// <summary>
        /// Runs ThreadEntryPoint on a thread named "ClientStatus" through the base helper, which
        /// keeps the thread in _thread so that Stop can find it.
        /// </summary>
        public static void Start()
        {
            Start(ThreadEntryPoint, "ClientStatus", ref _thread, CommsHandlerLogger.Log);
        }


        /// <summary>
        /// Stop the thread.
        /// </summary>
        public static void Stop()
        {
            Stop(ref _thread, CommsHandlerLogger.Log);
        }


        /// <summary>
        /// Set the device with the specified id as being out of sync.
        /// </summary>
        public static void SetDeviceOutOfSync(int deviceId)
        {
            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread received request to set device id {0} as out of sync", deviceId);

            // Queuing returns at once. The database write happens later on the status thread, so a
            // database failure here does not reach the caller.
            _clientStatusMessageQueue.Queue(new SetDeviceIdOutOfSyncMessage(deviceId));
        }


        /// <summary>
        /// Set the server with the specified id as being out of sync.
        /// </summary>
        public static void SetServerOutOfSync(int serverId)
        {
            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread received request to set server Id {0} as out of sync", serverId);

            _clientStatusMessageQueue.Queue(new SetServerIdOutOfSyncMessage(serverId));
        }


        /// <summary>
        /// Set the client represented by the specified message to be out of sync.
        /// </summary>
        public static void SetCommsClientOutOfSync(InboundCommsMessage message)
        {
            // The client type comes from the device type carried in the message. A type that is
            // neither Device nor Server queues nothing.
            var macAddress = InboundMessageHelper.GetMacAddressFromMessage(message);
            var commsClientType = CommsClientTypeAttribute.GetCommsClientType(InboundMessageHelper.GetDeviceTypeFromMessage(message));

            if (commsClientType == CommsClientType.Device)
            {
                SetDeviceOutOfSync(macAddress);
            }
            else if (commsClientType == CommsClientType.Server)
            {
                SetServerOutOfSync(macAddress);
            }
        }


        /// <summary>
        /// Set the device corresponding to the specified device message as being out of sync.
        /// </summary>
        public static void SetDeviceOutOfSync(InboundCommsMessage message)
        {
            SetDeviceOutOfSync(InboundMessageHelper.GetMacAddressFromMessage(message));
        }


        /// <summary>
        /// Set the device with the specified mac address as being out of sync.
        /// </summary>
        public static void SetDeviceOutOfSync(string macAddress)
        {
            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread received request to set device MAC address {0} as out of sync", macAddress);

            _clientStatusMessageQueue.Queue(new SetDeviceMacAddressOutOfSyncMessage(macAddress));
        }


        /// <summary>
        /// Set the server with the specified mac address as being out of sync.
        /// </summary>
        public static void SetServerOutOfSync(string macAddress)
        {
            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread received request to set server MAC address {0} as out of sync", macAddress);

            _clientStatusMessageQueue.Queue(new SetServerMacAddressOutOfSyncMessage(macAddress));
        }


        /// <summary>
        /// Set all the seated intercom devices as being out of sync.
        /// </summary>
        public static void SetAllSeatedIntercomDevicesOutOfSync()
        {
            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread received request to set all intercom devices as out of sync");

            _clientStatusMessageQueue.Queue(new SetAllSeatedIntercomsOutOfSyncMessage());
        }


        /// <summary>
        /// Purge the device with the specified id.
        /// </summary>
        public static void PurgeDevice(int deviceId)
        {
            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread received request to purge device with device id {0}", deviceId);

            _clientStatusMessageQueue.Queue(new PurgeDeviceMessage(deviceId));
        }


        /// <summary>
        /// Purge the server with the specified id.
        /// </summary>
        public static void PurgeServer(int serverId)
        {
            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread received request to purge server with server id {0}", serverId);

            _clientStatusMessageQueue.Queue(new PurgeServerMessage(serverId));
        }


        /// <summary>
        /// Set the feature key transfer status to send failed for the device with the specified id.
        /// </summary>
        public static void SetFeatureKeyStatusToSendFailed(int deviceId)
        {
            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread received request to set feature key status to send failed for device id {0}", deviceId);

            // Exactly one of the two message fields is set. ProcessClientStatusMessage uses
            // whichever is non-null to choose the pending set.
            _clientStatusMessageQueue.Queue(new SetFeatureKeyStatusToSendFailedMessage(deviceId, null));
        }

        /// <summary>
        /// Set the feature key transfer status to send failed for the device with the specified mac address.
        /// </summary>
        public static void SetFeatureKeyStatusToSendFailed(string macAddress)
        {
            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread received request to set feature key status to send failed for mac address {0}", macAddress);

            _clientStatusMessageQueue.Queue(new SetFeatureKeyStatusToSendFailedMessage(null, macAddress));
        }


        /// <summary>
        /// Delete the comms request with the specified id.
        /// </summary>
        public static void DeleteCommsRequest(int requestId)
        {
            // Deletion is queued only while request logging is off. With logging on, the request
            // is left in place and nothing is logged here.
            if (!DatabaseHandler.RequestLoggingEnabled)
            {
                CommsHandlerLogger.Log.DebugFormat(
                        "Client status thread received request to delete comms request {0}", requestId);

                _clientStatusMessageQueue.Queue(new DeleteCommsRequestMessage(requestId));
            }
        }


        private static void ThreadEntryPoint()
        {
            try
            {
                // The retry timer runs for the thread's whole life. Its ticks drive
                // RetryFailedDatabaseOperations whether or not a retry is pending.
                _databaseRetryTimer.TimerInterval = 60000;
                _databaseRetryTimer.StartTimer(CommsHandlerLogger.Log);

                // The order of the handles matters. WaitAny returns the lowest signalled index, so
                // when a message and a timer tick are ready together, the message is handled
                // first.
                var waitHandles = new WaitHandle[]
                {
                    _clientStatusMessageQueue.Event,
                    _databaseRetryTimer.Event,
                };

                while (true)
                {
                    switch (WaitHandle.WaitAny(waitHandles))
                    {
                        case 0:
                            // Only one message is dequeued per wake-up, so the loop relies on the
                            // queue event staying signalled while more messages wait.
                            ProcessClientStatusMessage(_clientStatusMessageQueue.Dequeue());
                            break;

                        case 1:
                            RetryFailedDatabaseOperations();
                            break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Stopping the timer on abort keeps its ticks from signalling an event that
                // nothing waits on any more.
                _databaseRetryTimer.StopTimer(CommsHandlerLogger.Log);
                CommsHandlerLogger.Log.DebugFormat("The {0} thread has been aborted.", Thread.CurrentThread.Name);
            }
        }


        /// <summary>
        /// Each branch records the request in its pending set or flag first, and only then flushes.
        /// If the flush fails, or is skipped during a retry, the request still waits in the set for
        /// the timer.
        /// </summary>
        private static void ProcessClientStatusMessage(ClientStatusMessage message)
        {
            try
            {
                if (message is SetDeviceIdOutOfSyncMessage)
                {
                    // The sets are HashSets, so the same id queued twice before a flush is written
                    // once. For example, ids 5, 5 and 9 give a set of two.
                    _deviceIdsToSetOutOfSync.Add((message as SetDeviceIdOutOfSyncMessage).DeviceId);

                    // In retry mode, messages only accumulate. RetryFailedDatabaseOperations
                    // clears the flag after a pass that succeeds.
                    if (!_databaseRetryInProgress)
                    {
                        SetDeviceIdsOutOfSync();
                    }
                }
                else if (message is SetServerIdOutOfSyncMessage)
                {
                    _serverIdsToSetOutOfSync.Add((message as SetServerIdOutOfSyncMessage).ServerId);

                    if (!_databaseRetryInProgress)
                    {
                        SetServerIdsOutOfSync();
                    }
                }
                else if (message is SetDeviceMacAddressOutOfSyncMessage)
                {
                    _deviceMacAddressesToSetOutOfSync.Add((message as SetDeviceMacAddressOutOfSyncMessage).MacAddress);

                    if (!_databaseRetryInProgress)
                    {
                        SetDeviceMacAddressesOutOfSync();
                    }
                }
                else if (message is SetServerMacAddressOutOfSyncMessage)
                {
                    _serverMacAddressesToSetOutOfSync.Add((message as SetServerMacAddressOutOfSyncMessage).MacAdress);

                    if (!_databaseRetryInProgress)
                    {
                        SetServerMacAddressesOutOfSync();
                    }
                }
                else if (message is SetAllSeatedIntercomsOutOfSyncMessage)
                {
                    // This is a single flag rather than a set, because any number of these
                    // requests collapse into one bulk update.
                    _setAllSeatedIntercomDevicesOutOfSync = true;

                    if (!_databaseRetryInProgress)
                    {
                        SetSeatedIntercomDevicesOutOfSync();
                    }
                }
                else if (message is PurgeDeviceMessage)
                {
                    _deviceIdsToPurge.Add((message as PurgeDeviceMessage).DeviceId);

                    if (!_databaseRetryInProgress)
                    {
                        PurgeDevices();
                    }
                }
                else if (message is PurgeServerMessage)
                {
                    _serverIdsToPurge.Add((message as PurgeServerMessage).ServerId);

                    if (!_databaseRetryInProgress)
                    {
                        PurgeServers();
                    }
                }
                else if (message is SetFeatureKeyStatusToSendFailedMessage)
                {
                    var transferStatusMessage = message as SetFeatureKeyStatusToSendFailedMessage;
                    // Either deviceId or macAddress should have valid data, but not both.
                    if (transferStatusMessage.DeviceId != null)
                    {
                        _deviceIdsToSetFeatureKeyStatusToSendFailed.Add(transferStatusMessage.DeviceId.Value);
                    }
                    if (transferStatusMessage.MacAddress != null)
                    {
                        _macAddressesToSetFeatureKeyStatusToSendFailed.Add(transferStatusMessage.MacAddress);
                    }

                    if (!_databaseRetryInProgress)
                    {
                        SetFeatureKeyStatusesToSendFailed();
                    }
                }
                else if (message is DeleteCommsRequestMessage)
                {
                    _commsRequestsToDelete.Add((message as DeleteCommsRequestMessage).RequestId);

                    if (!_databaseRetryInProgress)
                    {
                        DeleteCommsRequests();
                    }
                }
            }
            catch (Exception ex)
            {
                // Each flush method clears its set only after its database work succeeds, so on
                // failure nothing pending is lost. Later messages then wait for the timer. For
                // example, if Update throws with ids {3,7} pending, both stay and the next tick
                // tries again.
                _databaseRetryInProgress = true;
                CommsHandlerLogger.Log.Error("Client status thread has failed to process a client status message.", ex);
            }
        }


        /// <summary>
        /// An empty set skips the database entirely, which makes calling this from every retry tick
        /// cheap.
        /// </summary>
        private static void SetDeviceIdsOutOfSync()
        {
            if (_deviceIdsToSetOutOfSync.Count > 0)
            {
                using (var settings = new Settings())
                {
                    SetCommsClientIdsOutOfSync(settings.GetDeviceDomain(), _deviceIdsToSetOutOfSync, "device");
                }
            }
        }


        private static void SetServerIdsOutOfSync()
        {
            if (_serverIdsToSetOutOfSync.Count > 0)
            {
                using (var settings = new Settings())
                {
                    SetCommsClientIdsOutOfSync(settings.GetCloudBaseServersDomain(), _serverIdsToSetOutOfSync, "server");
                }
            }
        }


        /// <summary>
        /// Loads each client through the given domain and marks it out of sync in memory, then
        /// saves every change with a single Update call. The same code serves devices and servers,
        /// because the caller passes the domain.
        /// </summary>
        private static void SetCommsClientIdsOutOfSync(ICommsClientDomain commsClientDomain, HashSet<int> commsClientIdsToSetOutOfSync, string commsClientTypeForLogMessage)
        {
            foreach (var commsClientId in commsClientIdsToSetOutOfSync)
            {
                try
                {
                    // A missing row is skipped, so an id deleted since it was queued does not
                    // block the rest. Any other exception escapes, leaving the set intact for a
                    // retry.
                    var commsClient = commsClientDomain.LoadByID(commsClientId);

                    if (commsClient != null)
                    {
                        // A client that is already out of sync is left as it is. Only clients that
                        // change are modified before Update.
                        if (commsClient.OutOfSync == false)
                        {
                            commsClient.OutOfSync = true;
                        }
                    }
                }
                catch (RowDoesNotExistException)
                {
                }
            }

            // Update runs once, even when no client was modified, and before the set is cleared. A
            // failure here leaves every id pending.
            commsClientDomain.Update();

            // The count is the size of the set, so it also includes ids that were missing or
            // already out of sync.
            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread has set {0} {1} Ids as out of sync.", commsClientIdsToSetOutOfSync.Count, commsClientTypeForLogMessage);

            // Clearing comes last on purpose: only a pass that reaches this point takes the ids
            // out of the retry backlog.
            commsClientIdsToSetOutOfSync.Clear();
        }


        private static void SetDeviceMacAddressesOutOfSync()
        {
            if (_deviceMacAddressesToSetOutOfSync.Count > 0)
            {
                using (var settings = new Settings())
                {
                    SetCommsClientMacAddressesOutOfSync(settings.GetDeviceDomain(), _deviceMacAddressesToSetOutOfSync, "device");
                }
            }
        }


        private static void SetServerMacAddressesOutOfSync()
        {
            if (_serverMacAddressesToSetOutOfSync.Count > 0)
            {
                using (var settings = new Settings())
                {
                    SetCommsClientMacAddressesOutOfSync(settings.GetCloudBaseServersDomain(), _serverMacAddressesToSetOutOfSync, "server");
                }
            }
        }


        /// <summary>
        /// Same pattern as SetCommsClientIdsOutOfSync, but looks clients up by MAC address. A
        /// missing row is skipped here too.
        /// </summary>
        private static void SetCommsClientMacAddressesOutOfSync(ICommsClientDomain commsClientDomain, HashSet<string> commsClientMacsToSetOutOfSync, string commsClientTypeForLogMessage)
        {
            foreach (var commsClientMac in commsClientMacsToSetOutOfSync)
            {
                try
                {
                    var commsClient = commsClientDomain.LoadByMacAddress(commsClientMac);

                    if (commsClient != null)
                    {
                        if (commsClient.OutOfSync == false)
                        {
                            commsClient.OutOfSync = true;
                        }
                    }
                }
                catch (RowDoesNotExistException)
                {
                }
            }

            commsClientDomain.Update();

            CommsHandlerLogger.Log.InfoFormat(
                "Client status thread has set {0} {1} MAC addresses as out of sync.", commsClientMacsToSetOutOfSync.Count, commsClientTypeForLogMessage);

            commsClientMacsToSetOutOfSync.Clear();
        }


        /// <summary>
        /// Runs one bulk device-domain call rather than one update per device. The flag stays set
        /// until that call returns.
        /// </summary>
        private static void SetSeatedIntercomDevicesOutOfSync()
        {
            if (_setAllSeatedIntercomDevicesOutOfSync)
            {
                using (var settings = new Settings())
                {
                    settings.GetDeviceDomain().SetAllSeatedIntercomsOutOfSync();

                    CommsHandlerLogger.Log.Info("Client status thread has set all seated intercom devices as out of sync.");
                    // The flag is reset only after the bulk call succeeds, so a failed call is
                    // repeated on the next retry tick.
                    _setAllSeatedIntercomDevicesOutOfSync = false;
                }
            }
        }


        private static void PurgeDevices()
        {
            if (_deviceIdsToPurge.Count > 0)
            {
                using (var settings = new Settings())
                {
                    // The whole set goes to the domain in one call. It is cleared only after that
                    // call returns, so a failed purge is retried with the same ids.
                    settings.GetDeviceDomain().PurgeDevices(_deviceIdsToPurge);

                    CommsHandlerLogger.Log.InfoFormat(
                        "Client status thread has purged {0} devices.", _deviceIdsToPurge.Count);
                    _deviceIdsToPurge.Clear();
                }
            }
        }


        private static void PurgeServers()
        {
            if (_serverIdsToPurge.Count > 0)
            {
                using (var settings = new Settings())
                {
                    // Same as PurgeDevices, but for servers through the cloud base servers domain.
                    settings.GetCloudBaseServersDomain().PurgeServers(_serverIdsToPurge);

                    CommsHandlerLogger.Log.InfoFormat(
                        "Client status thread has purged {0} servers.", _serverIdsToPurge.Count);
                    _serverIdsToPurge.Clear();
                }
            }
        }


        /// <summary>
        /// Both the id set and the MAC set are handled through one device domain and saved with one
        /// Update. Both sets are cleared only after that Update succeeds.
        /// </summary>
        private static void SetFeatureKeyStatusesToSendFailed()
        {
            if (_deviceIdsToSetFeatureKeyStatusToSendFailed.Count > 0 ||
                _macAddressesToSetFeatureKeyStatusToSendFailed.Count > 0)
            {
                using (var settings = new Settings())
                {
                    var deviceDomain = settings.GetDeviceDomain();

                    foreach (var deviceId in _deviceIdsToSetFeatureKeyStatusToSendFailed)
                    {
                        try
                        {
                            // Get the device and ensure that it is an iSeries device.  Only iSeries devices have a feature key.
                            // If it is not an iSeries device log an  error message.
                            if (deviceDomain.LoadByID(deviceId) is iSeriesDevice device)
                            {
                                device.FKStatus = FeatureKeyStatus.SendFailed;
                            }
                            else
                            {
                                CommsHandlerLogger.Log.ErrorFormat(
                                    "Unexpected device type with id {0} in SetFeatureKeyStatusesToSendFailed.", deviceId);
                            }
                        }
                        catch (RowDoesNotExistException)
                        {
                        }
                    }

                    foreach (var macAddress in _macAddressesToSetFeatureKeyStatusToSendFailed)
                    {
                        // Unlike the id loop above, there is no RowDoesNotExistException catch
                        // here. Any lookup exception aborts the whole method and leaves both sets
                        // pending.
                        var device = deviceDomain.LoadByMacAddress(macAddress);
                        if (device != null)
                        {
                            // Ensure that it is an iSeries device.  Only iSeries devices have a feature key.
                            // If it is not an iSeries device log an  error message.
                            if (device is iSeriesDevice iSeriesDevice)
                            {
                                iSeriesDevice.FKStatus = FeatureKeyStatus.SendFailed;
                            }
                            else
                            {
                                CommsHandlerLogger.Log.ErrorFormat(
                                    "Unexpected device type with mac address {0} in SetFeatureKeyStatusesToSendFailed.", macAddress);
                            }
                        }
                    }

                    // One Update saves the status changes made by both loops.
                    deviceDomain.Update();

                    CommsHandlerLogger.Log.InfoFormat(
                        "Client status thread has set feature key status to send failed for {0} devices.",
                        _deviceIdsToSetFeatureKeyStatusToSendFailed.Count + _macAddressesToSetFeatureKeyStatusToSendFailed.Count);
                    _deviceIdsToSetFeatureKeyStatusToSendFailed.Clear();
                    _macAddressesToSetFeatureKeyStatusToSendFailed.Clear();
                }
            }
        }


        private static void DeleteCommsRequests()
        {
            if (_commsRequestsToDelete.Count > 0)
            {
                using (var settings = new Settings())
                {
                    var commsRequestDomain = settings.GetCommsRequestDomain();

                    // Every delete is staged first, then saved by a single Update inside the same
                    // Settings scope.
                    foreach (int requestId in _commsRequestsToDelete)
                    {
                        commsRequestDomain.DeleteRequest(requestId);
                    }

                    commsRequestDomain.Update();
                }

                // Logging and clearing happen only after the Settings scope ends normally. An
                // exception from Update skips both, so the ids stay pending.
                CommsHandlerLogger.Log.DebugFormat("Client status thread has deleted {0} comms requests.", _commsRequestsToDelete.Count);
                _commsRequestsToDelete.Clear();
            }
        }


        /// <summary>
        /// Runs on every timer tick. Sets that are empty return at once, so outside retry mode this
        /// does little work. Each flush runs in a fixed order, and the first exception stops the
        /// rest of the pass.
        /// </summary>
        private static void RetryFailedDatabaseOperations()
        {
            try
            {
                SetDeviceIdsOutOfSync();
                SetServerIdsOutOfSync();
                SetDeviceMacAddressesOutOfSync();
                SetServerMacAddressesOutOfSync();
                SetSeatedIntercomDevicesOutOfSync();
                PurgeDevices();
                PurgeServers();
                SetFeatureKeyStatusesToSendFailed();
                DeleteCommsRequests();

                // The resume message is logged only when coming out of retry mode, not on routine
                // ticks.
                if (_databaseRetryInProgress)
                {
                    CommsHandlerLogger.Log.Info("Client status thread has resumed processing of client status messages.");
                }

                // This is reached only when every flush above succeeded, so normal per-message
                // writing starts again only after the backlog is empty.
                _databaseRetryInProgress = false;
            }
            catch (Exception ex)
            {
                // This is logged at Debug level, because it repeats every tick during a database
                // outage. The retry flag stays set.
                CommsHandlerLogger.Log.Debug("Client status thread has failed to retry database operations.", ex);
            }
        }


        private static Thread _thread = null;

        /// <summary>
        /// The timer's event is the second wait handle in ThreadEntryPoint.
        /// </summary>
        private static CommsTimer _databaseRetryTimer = new CommsTimer("ClientStatusDatabaseRetry");

        /// <summary>
        /// Public methods on any thread enqueue here. Only the status thread dequeues.
        /// </summary>
        private static CMSQueue<ClientStatusMessage> _clientStatusMessageQueue = new CMSQueue<ClientStatusMessage>();

        /// <summary>
        /// True from the first processing failure until a retry pass succeeds. While it is true,
        /// ProcessClientStatusMessage only accumulates requests.
        /// </summary>
        private static bool _databaseRetryInProgress = false;

        /// <summary>
        /// Pending work sets, one per request kind. Each is emptied only by its flush method after
        /// its database work succeeds.
        /// </summary>
        private static HashSet<int> _deviceIdsToSetOutOfSync = new HashSet<int>();
        private static HashSet<int> _serverIdsToSetOutOfSync = new HashSet<int>();
        private static HashSet<string> _deviceMacAddressesToSetOutOfSync = new HashSet<string>();
        private static HashSet<string> _serverMacAddressesToSetOutOfSync = new HashSet<string>();
        private static bool _setAllSeatedIntercomDevicesOutOfSync = false;
        private static HashSet<int> _deviceIdsToPurge = new HashSet<int>();
        private static HashSet<int> _serverIdsToPurge = new HashSet<int>();
        private static HashSet<int> _deviceIdsToSetFeatureKeyStatusToSendFailed = new HashSet<int>();
        private static HashSet<string> _macAddressesToSetFeatureKeyStatusToSendFailed = new HashSet<string>();
        private static HashSet<int> _commsRequestsToDelete = new HashSet<int>();


        /// <summary>
        /// Marker base type. ProcessClientStatusMessage tells the kinds apart with type checks, so
        /// a new kind needs a new branch there.
        /// </summary>
        private abstract class ClientStatusMessage
        {
        }


        private class SetDeviceIdOutOfSyncMessage : ClientStatusMessage
        {
            public readonly int DeviceId;

            public SetDeviceIdOutOfSyncMessage(int deviceId)
            {
                DeviceId = deviceId;
            }
        }

        private class SetServerIdOutOfSyncMessage : ClientStatusMessage
        {
            public readonly int ServerId;

            public SetServerIdOutOfSyncMessage(int serverId)
            {
                ServerId = serverId;
            }
        }

        private class SetDeviceMacAddressOutOfSyncMessage : ClientStatusMessage
        {
            public readonly string MacAddress;

            public SetDeviceMacAddressOutOfSyncMessage(string macAddress)
            {
                MacAddress = macAddress;
            }
        }

        private class SetServerMacAddressOutOfSyncMessage : ClientStatusMessage
        {
            public readonly string MacAdress;

            public SetServerMacAddressOutOfSyncMessage(string macAddress)
            {
                MacAdress = macAddress;
            }
        }

        private class SetAllSeatedIntercomsOutOfSyncMessage : ClientStatusMessage
        {
            public SetAllSeatedIntercomsOutOfSyncMessage()
            {
            }
        }

        private class PurgeDeviceMessage : ClientStatusMessage
        {
            public readonly int DeviceId;

            public PurgeDeviceMessage(int deviceId)
            {
                DeviceId = deviceId;
            }
        }

        private class PurgeServerMessage : ClientStatusMessage
        {
            public readonly int ServerId;

            public PurgeServerMessage(int serverId)
            {
                ServerId = serverId;
            }
        }

        /// <summary>
        /// Nullable, so that a message keyed by MAC address can leave the id unset.
        /// </summary>
        private class SetFeatureKeyStatusToSendFailedMessage : ClientStatusMessage
        {
            // One, but not both, of these will be defined.
            public readonly int? DeviceId;
            public readonly string MacAddress;

            public SetFeatureKeyStatusToSendFailedMessage(int? deviceId, string macAddress)
            {
                DeviceId = deviceId;
                MacAddress = macAddress;
            }
        }

        private class DeleteCommsRequestMessage : ClientStatusMessage
        {
            public readonly int RequestId;

            public DeleteCommsRequestMessage(int requestId)
            {
                RequestId = requestId;
            }
        }
    }
}
