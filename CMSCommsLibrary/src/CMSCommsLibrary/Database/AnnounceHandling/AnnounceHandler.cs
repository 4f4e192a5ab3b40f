/*
 * Handles an announce message from a comms client and delivers any requests held for it, with
 * subclasses chosen by client type through GetHandler. Subclasses implement ProcessAnnounce and
 * pass their own delegates into the shared helpers. CheckStoredMessages decides which stored
 * requests to fetch, and UpdateVersions decides which version fields to change. Sending requests
 * and updating a client from header details are done by the two delegates given to the
 * constructor, which every helper uses. Each helper loads the client by the message's MAC address
 * and saves its changes through the domain's Update.
 */
using System;
using System.Collections.ObjectModel;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.CMSCommsLibrary.Database.AnnounceHandling
{
    internal abstract class AnnounceHandler
    {
        /// <summary>
        /// Called once per request to deliver it. It is also the only way the helpers here send
        /// anything.
        /// </summary>
        protected readonly SendRequestDelegate SendRequest;
        protected readonly UpdateClientFromHeaderDetailsDelegate UpdateClientFromHeaderDetails;

        protected AnnounceHandler(SendRequestDelegate sendRequestMethod,
            UpdateClientFromHeaderDetailsDelegate updateClientFromHeaderDetailsMethod)
        {
            SendRequest = sendRequestMethod;
            UpdateClientFromHeaderDetails = updateClientFromHeaderDetailsMethod;
        }

        /// <summary>
        /// Factory keyed on client type: Device and Server each get their handler, and any other
        /// value falls through the switch to the exception.
        /// </summary>
        public static AnnounceHandler GetHandler(CommsClientType commsClientType, SendRequestDelegate sendRequestMethod,
            UpdateClientFromHeaderDetailsDelegate updateClientFromHeaderDetailsMethod)
        {
            switch (commsClientType)
            {
                case CommsClientType.Device:
                    return new DeviceAnnounceHandler(sendRequestMethod, updateClientFromHeaderDetailsMethod);
                case CommsClientType.Server:
                    return new ServerAnnounceHandler(sendRequestMethod, updateClientFromHeaderDetailsMethod);
            }

            throw new BadLogicException("Cannot get AnnounceHandler for unknown CommsClientType.");
        }

        protected delegate ReadOnlyCollection<BusinessModel.CommsRequest> ListStoredRequestsDelegate(BusinessProcess.CommsRequest commsRequestDomain,
            ICommsClient commsClient);

        public delegate void SendRequestDelegate(BusinessModel.CommsRequest request, ICommsClient commsClient, InboundCommsMessage message);

        public delegate void UpdateClientFromHeaderDetailsDelegate(Settings settings, InboundCommsMessage message,
            ClientHeaderDetails headerDetails, ICommsClient commsClient);

        protected delegate void UpdateClientVersionsDelegate(Settings settings, InboundCommsMessage messageContainingVersion, ICommsClient commsClient);

        /// <summary>
        /// The flag tells the subclass whether the client's software is compatible.
        /// ServerAnnounceHandler uses it to decide whether automatic synchronisation may run.
        /// </summary>
        public abstract void ProcessAnnounce(InboundCommsMessage message, bool xxxxwareCompatible);

        /// <summary>
        /// Sends every request the delegate lists for the announcing client. Failures are caught,
        /// so an announce is never aborted from here.
        /// </summary>
        protected void CheckStoredMessages(InboundCommsMessage message,
            ListStoredRequestsDelegate listStoredRequestsForCommsClient)
        {
            try
            {
                using (var settings = new Settings())
                {
                    var commsClient = ClientHandler.LoadCommsClientByMacAddress(settings, message);

                    if (commsClient != null)
                    {
                        var commsRequestDomain = settings.GetCommsRequestDomain();
                        var requestList = listStoredRequestsForCommsClient(commsRequestDomain, commsClient);

                        // With an empty list nothing is sent and the domain is not updated.
                        if (requestList.Count > 0)
                        {
                            foreach (var request in requestList)
                            {
                                try
                                {
                                    // Each send is wrapped on its own, so one failing request does
                                    // not stop the rest of the list from being sent.
                                    SendRequest(request, commsClient, message);
                                }
                                catch (Exception e)
                                {
                                    CommsHandlerLogger.Log.Error(String.Format(@"Failed to send stored request {0}", request.Id), e);
                                    request.Status = CommsRequestStatus.SendFailed;

                                    // A failed request is tagged with this service's hostname and
                                    // loses its queued server ID, so it is no longer tied to a
                                    // queue.
                                    request.CMSServerHostname = ServiceProcess.ServiceIdentity.Get().Hostname;
                                    request.QueuedCMSServerID = null;
                                }
                            }

                            // A single Update after the loop saves the status changes for all
                            // requests at once.
                            commsRequestDomain.Update();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are logged and swallowed, and the caller goes on regardless.
                CommsHandlerLogger.Log.Error("Exception caught in CheckStoredMessages", exception);
            }
        }

        protected void UpdateVersions(InboundCommsMessage message,
            UpdateClientVersionsDelegate updateClientVersions)
        {
            try
            {
                using (var settings = new Settings())
                {

                    // The domain is fetched for the device type named in the message before the
                    // client is loaded. Its Update then saves the changes the delegate made to the
                    // client.
                    var commsClientDomain = settings.GetCommsClientDomain(InboundMessageHelper.GetDeviceTypeFromMessage(message));

                    var commsClient = ClientHandler.LoadCommsClientByMacAddress(settings, message);

                    if (commsClient != null)
                    {
                        updateClientVersions(settings, message, commsClient);
                        commsClientDomain.Update();
                    }
                }
            }
            catch (Exception exception)
            {
                CommsHandlerLogger.Log.Error("Exception caught in UpdateVersions", exception);
            }
        }

        /// <summary>
        /// Both auto methods let exceptions reach the caller and expect a Settings that the caller
        /// owns.
        /// </summary>
        protected void AutoSynchroniseCommsClient(InboundCommsMessage message, Settings settings, ICommsClient commsClient)
        {
            var requestDomain = settings.GetCommsRequestDomain();
            var requestList = new System.Collections.Generic.List<BusinessModel.CommsRequest>();
            // The handler is attached before synchronising, so every request the synchronisation
            // creates is collected for sending.
            requestDomain.CommsRequestAdded += (sender, e) => requestList.Add(e.Request);

            settings.GetCommsClientDomain(commsClient.DeviceType).SynchroniseCommsClient(commsClient);

            foreach (var request in requestList)
            {
                // Requests are sent in the order the domain raised them.
                SendRequest(request, commsClient, message);
            }

            // The Update comes after sending, so status changes made during SendRequest are saved
            // together.
            requestDomain.Update();
        }

        /// <summary>
        /// Works like AutoSynchroniseCommsClient, but calls LogonThinCommsClient to create the
        /// requests.
        /// </summary>
        protected void AutoLogonThinCommsClient(InboundCommsMessage message, Settings settings, ICommsClient commsClient)
        {
            var requestDomain = settings.GetCommsRequestDomain();
            var requestList = new System.Collections.Generic.List<BusinessModel.CommsRequest>();
            requestDomain.CommsRequestAdded += (sender, e) => requestList.Add(e.Request);

            settings.GetCommsClientDomain(commsClient.DeviceType).LogonThinCommsClient(commsClient);

            foreach (var request in requestList)
            {
                SendRequest(request, commsClient, message);
            }

            requestDomain.Update();
        }
    }
}
