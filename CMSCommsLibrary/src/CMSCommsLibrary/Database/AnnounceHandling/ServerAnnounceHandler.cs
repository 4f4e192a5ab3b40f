/*
 * Handles an announce from a server-type client in three stages, each opening its own Settings.
 * First, a server not yet known by MAC address is created; for a server that already exists, its
 * stored requests are delivered instead. Second, the software version from the header is compared
 * and saved, and a flag records whether it changed. Third, if the software is compatible, the
 * server is auto-synchronised when its version changed, or when a first announce shows it out of
 * sync.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.CloudBase;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.CMSCommsLibrary.Database.AnnounceHandling
{
    internal class ServerAnnounceHandler : AnnounceHandler
    {
        internal ServerAnnounceHandler(SendRequestDelegate sendRequestMethod,
            UpdateClientFromHeaderDetailsDelegate updateClientFromHeaderDetailsMethod) : base(sendRequestMethod
            , updateClientFromHeaderDetailsMethod)
        {
        }

        /// <summary>
        /// The steps must run in this order, because the version step sets softwareVersionChanged,
        /// which the sync decision then reads.
        /// </summary>
        public override void ProcessAnnounce(InboundCommsMessage message, bool softwareCompatible)
        {
            var headerDetails = new ClientHeaderDetails(message);

            // Stored requests are checked only when no server was created. That covers an existing
            // server, and also a creation that failed and returned false.
            if (!CreateServerFromHeaderDetails(headerDetails, message))
            {
                ListStoredRequestsDelegate listStoredRequestsForDevice =
                    (requestDomain, commsClient) => requestDomain.ListStoredRequestsByCloudBaseServer(
                        commsClient.Id);

                CheckStoredMessages(message, listStoredRequestsForDevice);

            }

            var softwareVersionChanged = false;
            // The lambda captures softwareVersionChanged, so setting it through ref inside
            // UpdateSoftwareVersion changes the local that is read after UpdateVersions returns.
            var updateClientVersions = new UpdateClientVersionsDelegate((settings, messageContainingVersion, commsClient) => UpdateSoftwareVersion(messageContainingVersion, commsClient as CloudBaseServer, ref softwareVersionChanged));

            UpdateVersions(message, updateClientVersions);

            if (softwareCompatible)
            {
                CheckAutoSynchroniseRequired(message, softwareVersionChanged);
            }
        }

        /// <summary>
        /// Returns true only when a new server was created and saved. An existing server, or any
        /// exception, gives false.
        /// </summary>
        private bool CreateServerFromHeaderDetails(ClientHeaderDetails headerDetails, InboundCommsMessage message)
        {
            try
            {
                ICommsClientDomain commsClientDomain;

                using (var settings = new Settings())
                {
                    var commsClient = ClientHandler.LoadCommsClientByMacAddress(settings, headerDetails.DeviceType,
                        headerDetails.MacAddress);
                    if (commsClient == null)
                    {
                        // Only ICB servers can be created. Any other device type throws, which the
                        // catch below logs before the method returns false.
                        switch (headerDetails.DeviceType)
                        {
                            case DeviceType.ICB:
                                commsClientDomain = settings.GetCloudBaseServersDomain();
                                commsClient = (commsClientDomain as CloudBaseServersDomain).CreateServerOnAnnounce(
                                    headerDetails.MacAddress);
                                break;
                            default:
                                throw new BadLogicException(
                                    string.Format("CreateServerFromHeaderDetails cannot create a server comms client for DeviceType {0}",
                                        headerDetails.DeviceType));
                        }

                        CommsHandlerLogger.Log.InfoFormat("{0} server with MAC address {1} and IP address {2} has been created.",
                            headerDetails.DeviceType, headerDetails.MacAddress, message.IPAddress);

                        // A new server is marked out of sync. If the message is a first announce,
                        // CheckAutoSynchroniseRequired will then synchronise it.
                        commsClient.OutOfSync = true;
                        UpdateClientFromHeaderDetails(settings, message, headerDetails, commsClient);

                        commsClientDomain.Update();

                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                CommsHandlerLogger.Log.Error(
                    string.Format("Exception caught for {0} in CreateServerFromHeaderDetails", headerDetails.MacAddress),
                    exception);
            }
            return false;
        }

        /// <summary>
        /// Sets the flag only when the stored version and the header value differ; matching values
        /// leave it untouched. For example, stored "1.2" and header "1.3" logs the change, saves
        /// "1.3" and sets the flag to true.
        /// </summary>
        private void UpdateSoftwareVersion(InboundCommsMessage message, CloudBaseServer server, ref bool softwareVersionChanged)
        {
            try
            {
                var newVersion = InboundMessageHelper.GetValueFromHeaderElement(message, "SOFTWARE_VERSION");
                if (string.Compare(server.SoftwareVersion, newVersion) != 0)
                {
                    CommsHandlerLogger.Log.InfoFormat("Software Version for MAC address {0} changed from {1} to {2}",
                            server.MacAddress, server.SoftwareVersion.Length == 0 ? "blank" : server.SoftwareVersion, newVersion);
                    server.SoftwareVersion = newVersion;
                    softwareVersionChanged = true;
                }
            }
            catch (Exception exception)
            {
                CommsHandlerLogger.Log.Error("Exception caught in UpdateSoftwareVersion", exception);
            }
        }

        /// <summary>
        /// The server is synchronised at most once. A version change takes priority; otherwise a
        /// sync needs a first announce plus an out-of-sync flag from either the header or the
        /// stored client.
        /// </summary>
        private void CheckAutoSynchroniseRequired(InboundCommsMessage message, bool softwareVersionChanged)
        {
            try
            {
                using (var settings = new Settings())
                {
                    var commsClient = ClientHandler.LoadCommsClientByMacAddress(settings, message);
                    if (commsClient != null)
                    {
                        if (softwareVersionChanged)
                        {
                            CommsHandlerLogger.Log.InfoFormat("AutoSyncing server {0} because its software version has changed",
                                commsClient.MacAddress);

                            AutoSynchroniseCommsClient(message, settings, commsClient);
                        }
                        else
                        {
                            if (InboundMessageHelper.IsFirstAnnounceMessage(message))
                            {
                                if (InboundMessageHelper.GetOutOfSyncFromMessageHeader(message) || commsClient.OutOfSync)
                                {
                                    CommsHandlerLogger.Log.InfoFormat(
                                        "AutoSyncing server {0} because it is out of sync",
                                        commsClient.MacAddress);

                                    AutoSynchroniseCommsClient(message, settings, commsClient);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                CommsHandlerLogger.Log.Error("Exception caught in CheckAutoSynchroniseRequired", exception);
            }
        }
    }
}
