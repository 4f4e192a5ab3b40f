using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Database.AnnounceHandling;
using Velrarix.CMS.CMSCommsLibrary.Database.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using static Velrarix.CMS.CMSCommsLibrary.Interface.CommsQueues;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.ServiceProcess;
using CommsRequest = Velrarix.CMS.BusinessModel.CommsRequest;
using Device = Velrarix.CMS.BusinessModel.Device;
using CommsActions = Velrarix.CMS.CMSCommsLibrary.Interface.ElementValues.Action;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
	internal class DatabaseHandler
	{
		private readonly LostRequestHandler _lostRequestHandler;
		private bool _logProcessRequestTableErrors = true;
		/// <summary>
		/// Tracks profile downloads by device id, so only one download per device runs at a time.
		/// </summary>
		private RequestTracker _ProfileDownloadTracker = new RequestTracker(CommsClientType.Device);
		/// <summary>
		/// Tracks every queued outbound request. A reply or send failure uses it to find the client
		/// and the primary CMS.
		/// </summary>
		private RequestTracker _queuedRequestTracker = new RequestTracker();

		private ClientDefaulter _clientDefaulter = new ClientDefaulter();

		/// <summary>
		/// Refreshed from system configuration at the start of each request-table pass. It is read
		/// by UpdateInboundRequest on inbound threads.
		/// </summary>
		public static volatile bool RequestLoggingEnabled;

		public DatabaseHandler()
		{
			_lostRequestHandler = new LostRequestHandler(_clientDefaulter);
		}

		public void ProcessRequestTable()
		{
			try
			{

				using (var bpSettings = new Settings())
				{
					var commsRequestBPD = bpSettings.GetCommsRequestDomain();
					RequestLoggingEnabled = bpSettings.GetSystemConfigurationDomain().IsRequestLoggingEnabled();

					var serviceIdentity = ServiceIdentity.Get();

					var newRequests = commsRequestBPD.ListNewRequests(serviceIdentity.RecordId, serviceIdentity.Hostname);
					var failedRequests = commsRequestBPD.ListFailedRequests(serviceIdentity.RecordId, serviceIdentity.Hostname);

					// Errors are logged once until a pass succeeds again. Without this, every poll
					// during an outage would log the same error.
					if (!_logProcessRequestTableErrors)
					{
						CommsHandlerLogger.Log.Info("Processing of request table has been resumed.");
						_logProcessRequestTableErrors = true;
					}

					// Update is called only when at least one request was read. Statuses set in
					// both loops are saved in one call.
					if (newRequests.Count > 0 || failedRequests.Count > 0)
					{
						foreach (var newRequest in newRequests)
						{
							// Each request is handled inside its own try. One bad request is
							// marked ErrorProcessing and does not stop the rest.
							try
							{
								var commsClient = ClientHandler.LoadCommsClientByRequest(bpSettings, newRequest, true);

								ProcessNewRequest(newRequest, commsClient);
							}
							catch (Exception e)
							{
								CommsHandlerLogger.Log.Error($"Failed to process request {newRequest.Id}", e);
								RequestHandler.SetStatusForProcessedRequest(newRequest, CommsRequestStatus.Error);
							}
						}

						foreach (var failedRequest in failedRequests)
						{
							try
							{
								var commsClient = ClientHandler.LoadCommsClientByRequest(bpSettings, failedRequest, true);

								ProcessFailedRequest(failedRequest, commsClient);
							}
							catch (Exception e)
							{
								CommsHandlerLogger.Log.Error($"Failed to process failed request {failedRequest.Id}!", e);
								RequestHandler.SetStatusForProcessedRequest(failedRequest, CommsRequestStatus.Error);
							}
						}

						commsRequestBPD.Update();
					}
				}
			}
			catch (Exception e)
			{
				// The first failure is logged, and later failures are silent until the resume
				// message is logged.
				if (_logProcessRequestTableErrors)
				{
					CommsHandlerLogger.Log.Info("Failed to process the request table", e);
					_logProcessRequestTableErrors = false;
				}
			}
		}

		private bool IsClientOutOfService(CommsRequest request, ICommsClient commsClient)
		{
			var outOfService = commsClient.OutOfService;

			// Only iDUCX devices depend on a cloud base server.
			if (commsClient.DeviceType == DeviceType.IDUCX)
			{
				using (var settings = new Settings())
				{
					var device = settings.GetDeviceDomain().LoadByID(request.DeviceId);

					var iDUCXDevice = device as iDUCX;

					// The device's own flag is kept unless its cloud base server is out of
					// service. The server flag can only set out of service, never clear it.
					var serverOutOfService = settings.GetCloudBaseServersDomain().LoadServer(iDUCXDevice.CloudBaseServerId)
					                                 .OutOfService;

					if (serverOutOfService)
					{
						outOfService = serverOutOfService;
					}
				}
			}

			return outOfService;
		}

		private void ProcessNewRequest(CommsRequest request, ICommsClient commsClient)
		{
			// Refactored, see LostRequestHandler.
			if (!_lostRequestHandler.ProcessNewRequest(request, commsClient))
			{
				// An out-of-service client, or out-of-service server for an iDUCX device, gets no
				// send attempt. Polling (NAT) clients cannot be reached, so their requests are
				// stored for them to collect.
				if (IsClientOutOfService(request, commsClient))
				{
					MarkRequestAsSendFailed(request, commsClient);
				}
				else if (!commsClient.ClientPolling)
				{
					SendRequest(request, commsClient);
				}
				else
				{
					StoreRequest(request, commsClient);
				}
			}
		}

		private void ProcessFailedRequest(CommsRequest request, ICommsClient commsClient)
		{
			// A client that is to be deleted skips the sync handling. Its failed default request
			// only finishes the default.
			if (commsClient.ToBeDeleted)
			{
				// This is here because previously the TXM would just call its passed in logged delegate with FAILED. Now the Send
				// Failed callback will call application delegate.
				if (_clientDefaulter.ProcessDefaultRequestImmediately(request))
				{
					CommsHandlerLogger.Log.WarnFormat(
					                                  "{0} {1} deleted after processing failed default request {2} (Status={3})",
					                                  commsClient.CommsClientType, commsClient.MacAddress, request.Id,
					                                  request.Status);
				}
			}
			else
			{
				// The stored request body is compressed, so it is decompressed to read its action.
				var xmlMessage = new XMLMessage(CompressionHelper.DecompressString(request.Request));

				// If the request was a feature key, and the CMS EMC did not successfully
				// transmit, set the FKStatus to send failed. When the device logs in the CMS EMC will send
				// out the feature key if the device is capable. If the device is not capable of 'SIP features'
				// the feature key resend logic in CM3 microservice will clear the field in the database
				// during the background validity check.
				if (xmlMessage.Action == CommsActions.FeatureKey && commsClient is iSeriesDevice seriesDevice)
				{
					seriesDevice.FKStatus = FeatureKeyStatus.SendFailed;
					CommsHandlerLogger.Log.InfoFormat(
					                                  "Device {0} feature key status set to send failed after processing failed request {1} (Status={2})",
					                                  commsClient.MacAddress, request.Id, request.Status);
				}
				else
				{
					commsClient.OutOfSync = true;
					CommsHandlerLogger.Log.InfoFormat(
					                                  "{0} {1} out of sync after processing failed request {2} (Status={3})",
					                                  commsClient.CommsClientType, commsClient.MacAddress, request.Id, request.Status);
				}


				// Only SendFailed requests are deleted here. Other failed statuses stay in the
				// table.
				if (request.Status == CommsRequestStatus.SendFailed)
				{
					DeleteCommsRequestWhenFailedToSend(request);
				}
			}
		}

		private static string GetContactableIPAddress(ICommsClient commsClient)
		{
			string contactableIPAddress = null;
			if (commsClient.LastContactedIPAddress != null)
			{
				contactableIPAddress = commsClient.LastContactedIPAddress.ToString();
			}
			return contactableIPAddress;
		}

		public void ProcessInboundMessage(InboundCommsMessage message)
		{
			// Determine if this is the primary CMS for the request. This is detected 
			// by examining the CMSServerID field in the CommsRequest.
			bool thisIsPrimaryCmsServerForRequest = true;

			bool messageIsProcessed = false;
			int requestId = -1;
			try
			{
				// Extract the request id from the response message
				//
				if (InboundMessageHelper.IsResponseMessage(message))
				{
					requestId = InboundMessageHelper.GetRequestIdFromMessage(message);

					ITrackedRequest trackedRequest;
					// The primary CMS is the one whose record id matches the tracked request. If
					// this CMS is not tracking the request, it assumes it is the primary.
					if (_queuedRequestTracker.TrackingRequest(requestId, out trackedRequest))
					{
						// Determine if this is the primary CMS for this request.
						//
						thisIsPrimaryCmsServerForRequest = (trackedRequest.PrimaryCmsServerId ==
						                                    ServiceIdentity.Get().RecordId);
					}
				}

				// When the database cannot be reached, only the out-of-sync state is recorded. The
				// client gets a full sync once the database is back.
				if (DatabaseCanBeContacted())
				{
					// Header details are applied before the message is dispatched, so handlers see
					// the current address, port and polling mode.
					UpdateCommsClientFromHeaderDetails(message);
					CheckFeatureKeyStatus(message);

					if (message.Message.Direction == "Request")
					{
						ProcessInboundRequestMessage(message);
					}
					else if (message.Message.Direction == "Response")
					{
						ProcessInboundResponseMessage(requestId, message);
					}

					// Runs after the message is handled, so a device that is still out of sync
					// starts a profile download in the same exchange.
					SynchroniseOutOfSyncISeriesDevice(message);

					messageIsProcessed = true;
				}
				else
				{
					ProcessInboundMessageWhenUnableToContactDatabase(message, thisIsPrimaryCmsServerForRequest);
				}
			}
			catch (WrongClientException wce)
			{
				WrongClientHandler.HandleWrongClientException(message, wce);
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Unexpected exception while processing an inbound message", e);
			}
			finally
			{
				// requestId stays -1 unless the message was a response. Both trackers are cleared
				// in every outcome, so a later resend of the same id is not treated as still in
				// flight.
				if (requestId != -1)
				{
					UntrackRequest(requestId);
					_clientDefaulter.UntrackDefaultRequest(requestId);
				}

				// The stored request is deleted when the message was fully processed, or when
				// another CMS first sent the request, even if processing failed here. A primary
				// CMS keeps its request when the database was unreachable, so it can be handled
				// later.
				if (messageIsProcessed || !thisIsPrimaryCmsServerForRequest)
				{
					DeleteCommsRequestWhenCommsClientReponded(message);
				}
			}
		}

		private static bool DatabaseCanBeContacted()
		{
			try
			{
				// The data access layer caches the configuration information so we need
				// to force it to reread after an outage by disposing of it.

				using (new Settings())
				{
					// All we are testing for is the ability to make a connection to
					// the database.

					return true;
				}
			}
			catch
			{
				// Assume the database cannot be contacted.

				return false;
			}
		}

		private void ProcessInboundMessageWhenUnableToContactDatabase(
			InboundCommsMessage message,
			bool thisIsPrimaryCmsServerForRequest)
		{
			// This code is executed when the CMS cannot access the database.

			// Get the request Id for this request/response.

			var requestId = InboundMessageHelper.GetRequestIdFromMessage(message);

			CommsHandlerLogger.Log.ErrorFormat(
			                                   "Unable to process inbound {0} message {1} for comms client {2} as no database connection", message.Message.Direction,
			                                   requestId, InboundMessageHelper.GetMacAddressFromMessage(message));

			// A request from the client means this CMS could not save its state. Marking the
			// client out of sync makes it get a full data sync once the database returns.
			if (InboundMessageHelper.IsRequestMessage(message))
			{
				// The client has managed to make a connection to the CMS EMC this CMS is the first
				// CMS that the CM has tried to send its request to.

				// The client has just sent a request to the CMS EMC so set its status to out of sync.
				// When the CMS re-establishes a connection to the database, each out of sync client
				// will be download a full data sync.

				ClientStatusThread.SetCommsClientOutOfSync(message);
			}
			else if (InboundMessageHelper.IsResponseMessage(message) && !thisIsPrimaryCmsServerForRequest)
			{
				// The client has sent a request to this CMS EMC the CMS EMC did not initially send the request 
				// to (thisIsPrimaryCmsServerForRequest). 

				if (InboundMessageHelper.GetOutOfSyncFromMessageHeader(message) || InboundMessageHelper.HasLoggedOnMessageStatus(message))
				{
					// The client failed to contact the primary CMS for this request.

					ClientStatusThread.SetCommsClientOutOfSync(message);
				}

				// Identify if the request is the one directed to the client denied list CMS EMC server (if configured). If so,
				// the request will be deleted, however the client will still be defaulted.
				//
				_clientDefaulter.ProcessDefaultRequest(requestId);
			}
		}

		private void SynchroniseOutOfSyncISeriesDevice(InboundCommsMessage message)
		{
			try
			{
				using (var settings = new Settings())
				{
					var device = ClientHandler.LoadDeviceByMacAddress(settings, message);

					// SIP7 devices who were out of sync, were playing some messages but not others and 
					// had to be power cycled to get the system back to a operating correctly.  This is 
					// due to the sync clear message not resetting some of the SIP7 databases. Changes have
					// been made to the TXM (SIP7) to clear additional application databases and remain
					// sync'd on a subsequent resync. Additionally the SIP7 device is now sent a the specific
					// resync server reset message instead of the full server one. This fix will persist
					// the setting of the devices out of sync flag in the database for RnD solution to
					// the missed sync clear message.

					// Check to see if the device out of sync or is a iSeries device. Current use case is to 
					// check if SIP7 (TXM) device is out of sync, then download and start a profile download to synch it.
					// The Out of sync flag is controlled by the TXM firmware, which sets the flag true on startup
					// (power cycle and reboot changes), and false after it has sucessfuly downloaded and applied 
					// the full profile re-sync.

					if (device != null && device.OutOfSync && device is iSeriesDevice)
					{
						var commsRequest = settings.GetCommsRequestDomain();

						// The tracker is keyed by device id. While a profile download for this
						// device is tracked, repeated inbound responses do not create more
						// download requests. The entry is cleared when a message with that request
						// id is processed or fails to send.
						if (commsRequest != null && !_ProfileDownloadTracker.TrackingRequest(device.Id, CommsClientType.Device))
						{
							// Create a profile download request for the device, which will start the process to sync
							// the database of the device.
							//
							// This must be wrapped in an exception handler so it does not interupt the flow of
							// processing the inbound message. if an excerption is throw tor a device that does not
							// support the XML command, the remaining code that processes the inbound message for
							// the device will be skipped since the handler would have exited.

							CommsRequest request = null;

							// CreateProfileDownloadRequest does not return the request, so the
							// event handler captures it. It stays null when the device type cannot
							// take a resync request.
							commsRequest.CommsRequestAdded += (sender, e) => { request = e.Request; };

							commsRequest.CreateProfileDownloadRequest(device);

							// This needs to occur here, since the conference mode handler requires the Request ID.

							commsRequest.Update();

							// if a request was create (null for clients that do not support it alla resync messages,
							//  say Comms Plugins), track the request to download and send.

							if (request != null)
							{
								// Track the request to stop concurrent profile downloads since the iSeries devices have
								// a lethaging issue that allows them to re-send the inbound response, creating multiple
								// requests if left unchecked, which in turn starts a profile download loop.

								_ProfileDownloadTracker.TrackRequest(request, device.Id, CommsClientType.Device);

								// The reply goes back on the inbound socket when the device is
								// behind NAT.
								SendRequest(request, device, message);

								// This needs to occur here, since the conference mode handler requires the Request ID.

								commsRequest.Update();
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in SynchroniseOutOfSyncISeriesDevice", e);
			}
		}

		private void ProcessInboundRequestMessage(InboundCommsMessage message)
		{
			var deviceType = InboundMessageHelper.GetDeviceTypeFromMessage(message);
			var swVersion = InboundMessageHelper.GetValueFromHeaderElement(message, ElementNames.hSOFTWARE_VERSION);

			var validVersionForRequest = IsInboundRequestVersionCompatible(deviceType, swVersion);

			// Announces are processed even from incompatible firmware. The handler receives the
			// flag and decides what to send. Every other action from an incompatible version is
			// dropped without being logged as a request.
			if (!validVersionForRequest && message.Message.Action != CommsActions.Announce)
			{
				CommsHandlerLogger.Log.WarnFormat("Ignoring inbound message for {0} comms client, version {1}, mac address {2}",
				                                  deviceType.ToString(), swVersion, InboundMessageHelper.GetMacAddressFromMessage(message));
				return;
			}

			switch (message.Message.Action)
			{
				case CommsActions.Announce:
					ProcessAnnounceRequest(message, validVersionForRequest);
					break;
				case CommsActions.LogOn:
					ProcessLogOnRequest(message);
					break;
				case CommsActions.LogOff:
					ProcessLogOffRequest(message);
					break;
				case CommsActions.ProfileUpdate:
					ProcessProfileUpdateRequest(message);
					break;
				case CommsActions.LogEvent:
					ProcessLogEventRequest(message);
					break;
				default:
					ProcessUnknownRequest(message);
					break;
			}

			// The inbound request is stored only when request logging is enabled. It is stored for
			// every action, including unknown ones.
			UpdateInboundRequest(message);
		}

		private bool IsInboundRequestVersionCompatible(DeviceType deviceType, string version)
		{
			var commsClientType = CommsClientTypeAttribute.GetCommsClientType(deviceType);

			if (commsClientType == CommsClientType.Device)
			{
				return FirmwareCompatability.CanReceiveDeviceRequest(deviceType, version);
			}
			else if (commsClientType == CommsClientType.Server)
			{
				return FirmwareCompatability.CanReceiveServerRequest(version);
			}
			// Any device type that maps to neither a device nor a server is a logic error, not a
			// rejected request.
			throw new BadLogicException("Cannot determine the comms client for the inbound request.");
		}

		private void ProcessAnnounceRequest(InboundCommsMessage message, bool firmwareCompatible)
		{
			var announceHandler =
				AnnounceHandler.GetHandler(
				                           CommsClientTypeAttribute.GetCommsClientType(InboundMessageHelper.GetDeviceTypeFromMessage(message)),
				                           SendRequest, UpdateClientFromHeaderDetails);
			announceHandler.ProcessAnnounce(message, firmwareCompatible);
		}

		private void ProcessLogOnRequest(InboundCommsMessage message)
		{
			DeviceConflictHandler.CheckDeviceConflict(message);

			LogOnOffHandler.HandleNewRequestDelegate onNewRequest =
				(device, request) =>
				{
					// If the user has been logged off, send the request now.
					// Otherwise it will be sent when the user is logged off and on.
					//
					if (device.Id == request.DeviceId)
					{
						SendRequest(request, device, message);
					}
				};

			LogOnOffHandler.LogOnUser(message, onNewRequest);
		}

		private void ProcessLogOffRequest(InboundCommsMessage message)
		{
			DeviceConflictHandler.CheckDeviceConflict(message);

			LogOnOffHandler.LogOffUser(message);
		}

		private void ProcessProfileUpdateRequest(InboundCommsMessage message)
		{
			DeviceConflictHandler.CheckDeviceConflict(message);

			ProfileUpdateHandler.Handler.ProcessUpdate(message);
		}

		private void ProcessLogEventRequest(InboundCommsMessage message)
		{
			try
			{
				// Get the event text and type from the message xml
				//
				string eventText = null;
				string eventType = null;
				var textAvailable = message.Message.GetFirstElementValue(ElementNames.EventMessage, ref eventText);
				var typeAvailable = message.Message.GetFirstElementValue(ElementNames.EventType, ref eventType);
				// Both elements are needed. A missing one, or an unknown event type, is logged as
				// an error by the catch below, not thrown to the caller.
				if (textAvailable && typeAvailable)
				{
					// Log the message
					//
					switch (eventType)
					{
						case ElementValues.EventType.Error:
							CommsHandlerLogger.Log.Error(eventText);
							break;
						case ElementValues.EventType.Info:
							CommsHandlerLogger.Log.Info(eventText);
							break;
						case ElementValues.EventType.Warning:
							CommsHandlerLogger.Log.Warn(eventText);
							break;
						default:
							throw new Exception("Unknown event type specified in message");
					}
				}
				else
				{
					throw new Exception("Unknown event type specified in message");
				}
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in ProcessLogEventRequest", e);
			}
		}


		private void ProcessUnknownRequest(InboundCommsMessage message)
		{
			try
			{
				var errorMessage = "Unknown action received in request...\n\n";
				errorMessage += message.Message.GetXMLString();
				CommsHandlerLogger.Log.Error(errorMessage);
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in ProcessUnknownRequest", e);
			}
		}

		private void ProcessInboundResponseMessage(int requestId, InboundCommsMessage message)
		{
			// The default-request check comes first, so a reply to a default request deletes the
			// client without updating its settings.
			if (_clientDefaulter.ProcessDefaultRequest(requestId))
			{
				CommsHandlerLogger.Log.InfoFormat(
				                                  "{0}: Comms client deleted after receiving response from the default request {1}",
				                                  message.IPAddress, requestId);
			}
			else if (ClientHandler.IsClientToBeDeleted(message))
			{
				CommsHandlerLogger.Log.WarnFormat(
				                                  "{0}: Ignoring response message {1} from comms client that is about to be deleted", message.IPAddress, requestId);
			}
			else
			{
				// The response details are recorded before the client identity checks. Those
				// checks may throw WrongClientException to ProcessInboundMessage.
				RequestHandler.UpdateRequestWithResponseDetails(message);
				WrongClientHandler.EnsureCorrectClientResponded(message);
				WrongClientHandler.EnsureMacAddressHasNotChanged(message);

				ConferenceModeHandler.CheckConferenceModes(message);
				FeatureKeyHandler.UpdateFeatureKeys(message);

				ClientHandler.UpdateGeneralClientSettings(message);
			}
		}

		public void ProcessFailedOutboundMessage(OutboundCommsMessage message)
		{
			// Determine if this is the primary CMS for the request. This is detected 
			// by examining the CMSServerID field in the CommsRequest.
			bool thisIsPrimaryCmsServerForRequest = true;

			try
			{
				var requestId = message.RequestId;
				var messageAction = message.Action;

				ITrackedRequest trackedRequest;
				if (_queuedRequestTracker.TrackingRequest(requestId, out trackedRequest))
				{
					// Determine if this is the primary CMS for this request.
					//
					thisIsPrimaryCmsServerForRequest = (trackedRequest.PrimaryCmsServerId == ServiceIdentity.Get().RecordId);
				}

				// Close-socket messages do not carry a real request, so nothing beyond untracking
				// is done for them.
				if (!(message is CloseSocketRequestMessage))
				{
					// A default request that another CMS sent first is completed here without
					// touching the database, so the client is still defaulted.
					if (!thisIsPrimaryCmsServerForRequest && _clientDefaulter.IsTrackingDefaultRequest(requestId))
					{
						_clientDefaulter.ProcessDefaultRequest(requestId);

						CommsHandlerLogger.Log.WarnFormat(
						                                  "{0}: Comms client deleted after failing to send default request {1}",
						                                  message.IPAddress, requestId);
					}
					else if (requestId > 0)
					{
						if (DatabaseCanBeContacted())
						{
							UpdateRequestAsFailedToSend(requestId, thisIsPrimaryCmsServerForRequest);

							if (!thisIsPrimaryCmsServerForRequest)
							{
								// The client was contacted by this CMS, and is not the primary CMS for this request.

								if (trackedRequest != null)
								{
									// This CMS is the CMS who last attempted last to contact the client.

									if (trackedRequest.CommsClientType == CommsClientType.Device)
									{
										// A failed feature key only records the send failure.
										// Feature keys are sent again at the next log on, so the
										// client is not forced into a full resync.
										if (messageAction == CommsActions.FeatureKey)
										{
											// This message is the only one the CMS has been asked to sent and it
											// has failed to send. Updating the client's out of sync status is not 
											// desired behaviour as FK messages correcting out of sync device will 
											// be sent again at the next device log on.
											//
											ClientStatusThread.SetFeatureKeyStatusToSendFailed(trackedRequest.CommsClientId);
										}
										else
										{
											ClientStatusThread.SetDeviceOutOfSync(trackedRequest.CommsClientId);
										}
									}
									else if (trackedRequest.CommsClientType == CommsClientType.Server)
									{
										ClientStatusThread.SetServerOutOfSync(trackedRequest.CommsClientId);
									}
								}
								else
								{
									CommsHandlerLogger.Log.ErrorFormat(
									                                   "Unable to set out of sync flag for failed outbound message. Request ID {0}",
									                                   requestId);
								}
							}
						}
						else
						{
							ProcessFailedOutboundMessageWhenUnableToContactDatabase(message, messageAction, requestId, thisIsPrimaryCmsServerForRequest);
						}
					}
				}
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Unexpected exception while processing a failed outbound message", e);
			}
			finally
			{
				UntrackRequest(message.RequestId);
				_clientDefaulter.UntrackDefaultRequest(message.RequestId);

				// A failed send on a CMS that was not the primary deletes the request here. The
				// primary instead marks it PrimarySendFailed in UpdateRequestAsFailedToSend, and a
				// later pass of ProcessRequestTable handles it as a failed request.
				if (!thisIsPrimaryCmsServerForRequest)
				{
					// The send failed on a CMS that did not initially send the request so delete it now.

					DeleteCommsRequestWhenFailedToSend(message);
				}
			}
		}

		private void ProcessFailedOutboundMessageWhenUnableToContactDatabase(OutboundCommsMessage message,
		                                                                     string messageAction, int requestId, bool thisIsPrimaryCmsServerForRequest)
		{
			// This code is executed when the CMS cannot contact the database.

			var macAddress = message.MacAddress;

			CommsHandlerLogger.Log.ErrorFormat(
			                                   "Unable to process failed outbound message {0} for comms client {1} as no database connection", requestId,
			                                   macAddress);

			// Without a database the request status cannot be updated. A non-primary CMS marks the
			// client out of sync, or the feature key send failed, by MAC address so it is
			// corrected later. The primary does nothing more, and its request stays for retry.
			if (!thisIsPrimaryCmsServerForRequest)
			{
				// This means the client has managed to make a connection to the CMS EMC however the request
				// status will not be updated in the database, thus the workaround is to mark the client as out of
				// sync, thus a profile update will be serviced later.

				if (messageAction == CommsActions.FeatureKey)
				{
					ClientStatusThread.SetFeatureKeyStatusToSendFailed(macAddress);
				}
				else
				{
					var commsClientType =
						CommsClientTypeAttribute.GetCommsClientType(OutboundMessageHelper.GetDeviceTypeFromMessage(message));

					if (commsClientType == CommsClientType.Device)
					{
						ClientStatusThread.SetDeviceOutOfSync(macAddress);
					}
					else if (commsClientType == CommsClientType.Server)
					{
						ClientStatusThread.SetServerOutOfSync(macAddress);
					}
				}
			}
		}

		private void UpdateRequestAsFailedToSend(int requestId, bool thisIsPrimaryCmsServerForRequest)
		{
			using (var settings = new Settings())
			{
				var bpComms = settings.GetCommsRequestDomain();

				// The primary CMS records PrimarySendFailed so the request stays for a retry. Any
				// other CMS records SendFailed, and its copy is deleted in
				// ProcessFailedOutboundMessage.
				var status = thisIsPrimaryCmsServerForRequest ? CommsRequestStatus.PrimarySendFailed : CommsRequestStatus.SendFailed;

				try
				{
					// Get the request and mark it as failed

					var request = bpComms.LoadRequest(requestId);
					request.Status = status;
					request.CMSServerHostname = ServiceIdentity.Get().Hostname;
					// Switches the domain's update procedure before Update, so that Update writes
					// the new status and hostname.
					bpComms.SetUpdateProcedureToUpdateResponse();
					bpComms.Update();
				}
				catch (Exception e)
				{
					CommsHandlerLogger.Log.Error($"Exception caught trying to set status to {status} for request Id {requestId}", e);
				}
			}
		}

		private static void UpdateInboundRequest(InboundCommsMessage message)
		{
			try
			{
				if (RequestLoggingEnabled)
				{
					using (var settings = new Settings())
					{
						var commsClient = ClientHandler.LoadCommsClientByMacAddress(settings, message);
						if (commsClient != null)
						{
							int? deviceId = null;
							int? cloudBaseServerId = null;

							// Only devices and cloud base servers can be logged. Any other client
							// type is a logic error, which the catch logs at Debug level.
							if (commsClient is Device)
							{
								deviceId = commsClient.Id;
							}
							else if (commsClient is CloudBaseServer)
							{
								cloudBaseServerId = commsClient.Id;
							}
							else
							{
								throw new BadLogicException("Cannot determine the comms client for the inbound request.");
							}

							var compressedRequest = CompressionHelper.CompressString(message.Message.GetXMLString());
							settings.GetCommsDeviceRequestDomain().CreateDeviceRequest(deviceId, cloudBaseServerId,
							                                                           compressedRequest,
							                                                           ServiceIdentity.Get().Hostname);
						}
					}
				}
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Debug("Failed to update device request", e);
			}
		}

		private void CheckFeatureKeyStatus(InboundCommsMessage message)
		{
			try
			{
				using (var settings = new Settings())
				{
					var device = ClientHandler.LoadDeviceByMacAddress(settings, message);

					if (device != null)
					{
						var seriesDevice = device as iSeriesDevice;

						if (seriesDevice != null)
						{
							// A feature key that failed or was rejected earlier is sent again when
							// the device next contacts the CMS. The status is set to Success even
							// when there is no key to send, so the resend happens once.
							if (seriesDevice.FKStatus == FeatureKeyStatus.Failed || seriesDevice.FKStatus == FeatureKeyStatus.SendFailed)
							{
								// The database says that it wasn’t successful in sending feature key
								// or a previous feature key had made the SMP unhappy

								if (seriesDevice.FeatureKey.Length > 0)
								{
									// but there is a feature key, so lets try again
									seriesDevice.SendOutFeatureKey();
								}

								seriesDevice.FKStatus = FeatureKeyStatus.OK;
								settings.GetDeviceDomain().Update();
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in CheckFeatureKeyStatus", e);
			}
		}

		private void SendRequest(CommsRequest request, ICommsClient commsClient)
		{
			// Socket ID's are only provided when clients were steaming over NAT. If the client
			// is connected to a CMS that wasn't the primary for it (typically this results from
			// missing announces on the client because it has been defaulted).

			SendRequest(request, commsClient, CommsMessage.kDefaultSocketId);
		}

		private void SendRequest(CommsRequest request, ICommsClient commsClient, InboundCommsMessage message)
		{
			if (message.UsingNAT)
			{
				// Use the socket ID for responses to NAT'd connections
				SendRequest(request, commsClient, message.SocketId);
			}
			else
			{
				SendRequest(request, commsClient);
			}
		}

		private void SendRequest(CommsRequest request, ICommsClient commsClient, int socketId)
		{
			// This request is needed so that it can be defaulted later if it doesn’t make it up for any reason.
			if (commsClient.ToBeDeleted)
			{
				_clientDefaulter.TrackDefaultRequest(request);
			}

			var port = commsClient.LastContactedPort;
			var ipAddress = GetContactableIPAddress(commsClient);

			if (ipAddress != null)
			{
				// Track the request before it is actually queued for sending to avoid race conditions.
				_queuedRequestTracker.TrackRequest(request, commsClient.Id, commsClient.CommsClientType);

				var outboundMessage = new OutboundCommsMessage(ipAddress, port, commsClient.MacAddress, request.Request, request.Id,
				                                               socketId);
				OutboundMessageQueue.Queue(outboundMessage);
				// Status and queuing CMS are set on the in-memory request only. The caller's
				// Update call saves them.
				request.Status = CommsRequestStatus.Queued;
				request.QueuedCMSServerID = ServiceIdentity.Get().RecordId;
			}
			else
			{
				// With no known IP address the message cannot be queued. A default request is then
				// completed at once. Any other request throws, and ProcessRequestTable marks it
				// ErrorProcessing.
				if (_clientDefaulter.ProcessDefaultRequest(request.Id))
				{
					CommsHandlerLogger.Log.ErrorFormat(
					                                   "{0} {1} deleted after failing to queue default request {2}",
					                                   commsClient.CommsClientType, commsClient.MacAddress, request.Id);
				}
				else
				{
					throw new VelrarixException(string.Format("No contactable IP address for {0} with Id {1}",
					                                            commsClient.CommsClientType, commsClient.Id));
				}
			}
		}

		private void ProcessCommsRequest(CommsRequest request, ICommsClient commsClient, CommsRequestStatus status)
		{
			// Ensure that this request gets into the default queue correctly if required.  This is
			// here because previously the TXM would just call its passed in logged delegate with FAILED.
			// Now the Send Failed callback will call application delegate.

			if (commsClient.ToBeDeleted && _clientDefaulter.ProcessDefaultRequestImmediately(request))
			{
				var statusDescription = "process";

				switch (status)
				{
					case CommsRequestStatus.SendFailed:
						statusDescription = "mark as 'SendFailed'";
						break;
					case CommsRequestStatus.Stored:
						statusDescription = "store";
						break;
				}

				CommsHandlerLogger.Log.InfoFormat(
				                                  "{0} {1} deleted as we do not {2} default request {3}", commsClient.CommsClientType, commsClient.MacAddress,
				                                  statusDescription, request.Id);
			}
			else
			{
				RequestHandler.SetStatusForProcessedRequest(request, status);
			}
		}

		private void MarkRequestAsSendFailed(CommsRequest request, ICommsClient commsClient)
		{
			ProcessCommsRequest(request, commsClient, CommsRequestStatus.SendFailed);
		}

		private void StoreRequest(CommsRequest request, ICommsClient commsClient)
		{
			ProcessCommsRequest(request, commsClient, CommsRequestStatus.Stored);
		}

		private void UpdateCommsClientFromHeaderDetails(InboundCommsMessage message)
		{
			var headerDetails = new ClientHeaderDetails(message);

			try
			{
				using (var settings = new Settings())
				{
					var commsClientDomain = settings.GetCommsClientDomain(InboundMessageHelper.GetDeviceTypeFromMessage(message));

					var client = ClientHandler.LoadCommsClientByMacAddress(settings, message);
					if (client != null)
					{
						WrongClientHandler.EnsureCorrectDeviceType(message, headerDetails.DeviceType, client.DeviceType);

						UpdateClientFromHeaderDetails(settings, message, headerDetails, client);

						commsClientDomain.Update();
					}
					else if (!InboundMessageHelper.IsAnnounceMessage(message))
					{
						CommsHandlerLogger.Log.WarnFormat(
						                                  "{0}: Ignoring {1} message {2} from comms client " +
						                                  "that does not exist in " +
						                                  "UpdateCommsClientFromHeaderDetails",
						                                  message.IPAddress, message.Message.Direction.ToLower(), message.Message.ID);
					}
				}
			}
			catch (WrongClientException)
			{
				// WrongClientException is rethrown so ProcessInboundMessage can handle it. Every
				// other error is only logged, so message processing continues.
				throw;
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error(
				                             $"Exception caught for {headerDetails.MacAddress} in UpdateCommsClientFromHeaderDetails", e);
			}
		}

		private void UpdateClientFromHeaderDetails(Settings settings, InboundCommsMessage message,
		                                           ClientHeaderDetails headerDetails, ICommsClient commsClient)
		{
			var outOfSync = headerDetails.ClientOutOfSync;
			// Each step can only turn outOfSync on. The client flag is never cleared here.
			outOfSync = UpdateClientPolling(message, commsClient, outOfSync);

			// Previously this was UpdateRealIpAddress, which was unreliablt time and time again
			// as a subscription was missing on the address change (becuase it was real), so I am
			// not doing anything unusual, in that the IP address of the client is being set to the
			// TCP address (like the last contacted IP.)

			outOfSync = UpdateLastContactedDetails(settings, message, headerDetails, commsClient, outOfSync);
			UpdatePublicAddress(message, commsClient as Device);
			UpdateCurrentIPAddresses(settings, message, commsClient);

			UpdateIPv6PrefixLength(headerDetails, commsClient);

			// The flag is only set to true here. Clearing it is left to other code.
			if (outOfSync)
			{
				commsClient.OutOfSync = true;
			}
		}

		private bool UpdateClientPolling(InboundCommsMessage message, ICommsClient commsClient, bool outOfSync)
		{
			try
			{
				var usingNat = message.UsingNAT;
				// A change between direct and NAT polling forces a resync. Example: ClientPolling
				// false and UsingNAT true makes outOfSync true.
				if (commsClient.ClientPolling != usingNat)
				{
					CommsHandlerLogger.Log.InfoFormat("ClientPolling for MAC address {0} changed from {1} to {2}", commsClient.MacAddress, commsClient.ClientPolling, usingNat);
					outOfSync = true;
				}
				commsClient.ClientPolling = usingNat;
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in UpdateClientPolling", e);
			}

			return outOfSync;
		}

		private void UpdateRealIPAddress(Settings settings, InboundCommsMessage message, ICommsClient commsClient)
		{
			try
			{
				if (!Equals(commsClient.IPAddress, message.RealIPAddress))
				{
					if (commsClient.IPAddress == null)
					{
						CommsHandlerLogger.Log.InfoFormat("RealIPAddress for MAC address {0} set to {1}", commsClient.MacAddress, message.RealIPAddress);
					}
					else if (message.RealIPAddress == null)
					{
						CommsHandlerLogger.Log.InfoFormat("RealIPAddress for MAC address {0} of {1} has been cleared", commsClient.MacAddress, commsClient.IPAddress);
					}
					else
					{
						CommsHandlerLogger.Log.InfoFormat("RealIPAddress for MAC address {0} changed from {1} to {2}", commsClient.MacAddress, commsClient.IPAddress, message.RealIPAddress);
					}

					commsClient.RealIPAddress = message.RealIPAddress;

					// An address change refreshes the gateways and paired user requests that use
					// this device's address.
					UpdateConnectedGateways(settings, commsClient as Device);
					UpdatePairedUserSettings(settings, commsClient as Device);
				}
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in UpdateRealIPAddress", e);
			}
		}

		private void UpdateRealIP6Address(Settings settings, InboundCommsMessage message, ICommsClient commsClient)
		{
			try
			{
				System.Net.IPAddress messageAddress = null;

				// Link-local IPv6 addresses are treated as no address, so they never replace a
				// routable one.
				if ((message.IPV6Address != null) && (!message.IPV6Address.IsIPv6LinkLocal))
				{
					messageAddress = message.IPV6Address;
				}

				if (!Equals(commsClient.IP6Address, messageAddress))
				{
					if (commsClient.IP6Address == null)
					{
						CommsHandlerLogger.Log.InfoFormat("IPv6Address for MAC address {0} set to {1}", commsClient.MacAddress, messageAddress);
					}
					else if (messageAddress == null)
					{
						CommsHandlerLogger.Log.InfoFormat("IPv6Address for MAC address {0} of {1} has been cleared", commsClient.MacAddress, commsClient.IP6Address);
					}
					else
					{
						CommsHandlerLogger.Log.InfoFormat("IPv6Address for MAC address {0} changed from {1} to {2}", commsClient.MacAddress, commsClient.IP6Address, messageAddress);
					}

					commsClient.RealIP6Address = messageAddress;

					UpdateConnectedGateways(settings, commsClient as Device);
					UpdatePairedUserSettings(settings, commsClient as Device);
				}
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in UpdateIPv6Address", e);
			}
		}

		private bool UpdateLastContactedDetails(Settings settings, InboundCommsMessage message,
		                                        ClientHeaderDetails headerDetails, ICommsClient commsClient, bool outOfSync)
		{
			UpdateLastContactedCMSServer(message, commsClient);
			UpdateLastContactedIPAddress(settings, message, headerDetails, commsClient);
			UpdateLastContactedSubnetMask(headerDetails, commsClient);
			UpdateLastContactedPort(headerDetails, commsClient);
			UpdateIPv6PrefixLength(headerDetails, commsClient);
			return UpdateLastContactedTime(commsClient, outOfSync);
		}

		private void UpdateLastContactedCMSServer(InboundCommsMessage message, ICommsClient commsClient)
		{
			if (InboundMessageHelper.IsRequestMessage(message))
			{
				commsClient.LastContactedCMSServerID = ServiceIdentity.Get().RecordId;
			}
		}

		private void UpdateLastContactedIPAddress(Settings settings, InboundCommsMessage message,
		                                          ClientHeaderDetails headerDetails, ICommsClient commsClient)
		{
			var macAddress = headerDetails.MacAddress;
			// The TCP source address is used, so a NAT'd client records the public address it was
			// reached from.
			var ipAddress = message.TcpIPAddress.ToOriginalIPAddress();

			if (commsClient.LastContactedIPAddress == null)
			{
				CommsHandlerLogger.Log.InfoFormat("LastContactedIPAddress for MAC Address {0} was missing and is now set to {1}",
				                                  macAddress, ipAddress);

				commsClient.LastContactedIPAddress = ipAddress;

				UpdateConnectedGateways(settings, commsClient as Device);
			}
			else if (!commsClient.LastContactedIPAddress.Equals(ipAddress))
			{
				CommsHandlerLogger.Log.InfoFormat("LastContactedIPAddress for MAC Address {0} changed from {1} to {2}", macAddress,
				                                  commsClient.LastContactedIPAddress.ToString(), ipAddress);

				commsClient.LastContactedIPAddress = ipAddress;

				UpdateConnectedGateways(settings, commsClient as Device);
			}
		}

		private void UpdateConnectedGateways(Settings settings, Device device)
		{
			if (device != null)
			{
				settings.GetDeviceDomain().UpdateConnectedWanGateways(device);
				settings.GetDeviceDomain().UpdateConnectedRedundancyGateways(device);
			}
		}

		private void UpdatePairedUserSettings(Settings settings, Device device)
		{
			if (device != null)
			{
				settings.GetUserDomain().SendPairedUserCommsRequestsByDevice(device);
			}
		}

		private static void UpdateLastContactedSubnetMask(ClientHeaderDetails headerDetails, ICommsClient commsClient)
		{
			try
			{
				var macAddress = headerDetails.MacAddress;
				var subnetMask = headerDetails.SubnetMask;

				if (commsClient.LastContactedSubnetMask == null)
				{
					CommsHandlerLogger.Log.InfoFormat("Subnet Mask for MAC Address {0} was missing and is now set to {1}", macAddress, subnetMask);


					commsClient.LastContactedSubnetMask = System.Net.IPAddress.Parse(subnetMask);

				}
				else if (!commsClient.LastContactedSubnetMask.Equals(System.Net.IPAddress.Parse(subnetMask)))
				{
					CommsHandlerLogger.Log.InfoFormat("Subnet Mask for MAC Address {0} changed from {1} to {2}",
					                                  macAddress, commsClient.SubnetMask.ToString(), subnetMask);

					commsClient.LastContactedSubnetMask = System.Net.IPAddress.Parse(subnetMask);
				}
			}
			catch (System.Data.StrongTypingException)
			{
				// Subnet Mask failing to parse - commsClient.SubnetMask may be an invalid string.
				//             This is now handled here, and provided for by the model with a null check and
				//             invalidation when the set is attempted.
				CommsHandlerLogger.Log.InfoFormat("Subnet Mask for MAC Address {0} was missing and is now set to {1}",
				                                  headerDetails.MacAddress, headerDetails.SubnetMask);

				// Set the subnet mask directly -- no need for a log entry because this is an invalid value here anyways.
				commsClient.LastContactedSubnetMask = System.Net.IPAddress.Parse(headerDetails.SubnetMask);
			}
		}

		private static bool UpdateLastContactedTime(ICommsClient commsClient, bool outOfSync)
		{
			// Force out of sync if this is the first contact after a previous immediate download.
			// This will only occur in rare circumstances where the client has just been added and
			// a full download has occurred but the last contacted time has not been set for some reason.

			if (commsClient.LastContacted == DateTime.MinValue)
			{
				outOfSync = true;
			}

			commsClient.LastContacted = DateTime.Now;
			return outOfSync;
		}

		private static void UpdateLastContactedPort(ClientHeaderDetails headerDetails, ICommsClient commsClient)
		{
			// Avoid defaulting the port just because it is momentarily missing.  Default values will stop the
			// system from being able to default the client as it will look for the client on the default port.

			var port = Convert.ToInt32(headerDetails.ServerPort, 10);
			if (commsClient.LastContactedPort != port)
			{
				CommsHandlerLogger.Log.InfoFormat("LastContactedPort for MAC Address {0} changed from {1} to {2}",
				                                  headerDetails.MacAddress, commsClient.LastContactedPort, port);

				commsClient.LastContactedPort = port;
			}
		}

		private static void UpdatePublicAddress(InboundCommsMessage message, Device device)
		{
			if (device is I_iSeriesGatewayCapable)
			{
				var gatewayCapable = device as I_iSeriesGatewayCapable;

				// Only NAT connections change PublicAddress. A direct connection leaves the stored
				// value as it is.
				if (message.UsingNAT)
				{
					// This client has connect using NAT, TcpIPAddress will be the public address.
					gatewayCapable.PublicAddress = message.TcpIPAddress.ToOriginalIPAddress();
				}
			}
		}

		private void UpdateCurrentIPAddresses(Settings settings, InboundCommsMessage message, ICommsClient commsClient)
		{
			try
			{
				if (commsClient is Device)
				{
					var device = commsClient as Device;

					var messageIPMode = IPAllocationMode.Dhcp;

					if (InboundMessageHelper.GetIPModeFromMessageHeader(message, ref messageIPMode))
					{
						// Automatic iG330s take their IP mode from the message. Other devices must
						// already match the configured mode, or only a warning is logged.
						if ((device is IG330) && ((device as IG330).ConfigurationMode == eiG330ConfigMode.iCMS))
						{
							// Handle devices that can gain an IP address from the CMSs address pool.
							// The RealIPAddress and IP6Address on the comms client is updated with 
							// the IP+Mask using the address details in the inbound message.

							device.IPMode = messageIPMode;
							UpdateRealIPAddress(settings, message, device);
							UpdateRealIP6Address(settings, message, device);

							if (messageIPMode == IPAllocationMode.Static)
							{
								var subnetMask = InboundMessageHelper.GetValueFromHeaderElement(message, ElementNames.hSUBNET_MASK);
								device.SubnetMask = System.Net.IPAddress.Parse(subnetMask);
								var prefixLen = InboundMessageHelper.GetPrefixLenFromMessageHeader(message, ElementNames.hIP6_PREFIXLEN);
								device.ConfiguredPrefixLength = prefixLen;
							}
						}
						else if (messageIPMode == device.IPMode)
						{
							// Handle devices that have a pre-configured IP address or use DHCP locally.
							// The IP details are set manually on the device.

							UpdateRealIPAddress(settings, message, device);
							UpdateRealIP6Address(settings, message, device);
							UpdateExpansionUnitIPAddresses(message, device);
						}
						else
						{
							CommsHandlerLogger.Log.WarnFormat("Device with MAC address {0} has wrong IP mode configured", message.Message.MacAddress);
						}
					}
				}
				else
				{
					UpdateRealIPAddress(settings, message, commsClient);
					UpdateRealIP6Address(settings, message, commsClient);
				}
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in UpdateCurrentIPAddresses", e);
			}
		}

		private void UpdateExpansionUnitIPAddresses(InboundCommsMessage message, Device device)
		{
			var sipDevice = device as ID808;

			if (sipDevice != null)
			{
				UpdateExpansionUnitIPAddress(message, sipDevice, iE801ExpansionUnit.FirstUnit);
				UpdateExpansionUnitIPAddress(message, sipDevice, iE801ExpansionUnit.SecondUnit);
			}
		}

		private static void UpdateExpansionUnitIPAddress(InboundCommsMessage message, ID808 sipDevice,
		                                                 iE801ExpansionUnit expansionUnitType)
		{
			try
			{
				// Builds the header element name from the expansion unit's numeric value.
				var elementName = string.Format("IE801_{0}_IP_ADDRESS", (int)expansionUnitType);
				var newIPAddress = string.Empty;

				if (InboundMessageHelper.TryGetValueFromHeaderElement(message, elementName, ref newIPAddress))
				{
					var settings = ((Turret)sipDevice).GetiE801Settings(expansionUnitType);

					// An empty value clears the unit's address. A missing element leaves it
					// unchanged.
					if (newIPAddress == string.Empty)
					{
						settings.IPAddress = null;
					}
					else
					{
						settings.IPAddress = System.Net.IPAddress.Parse(newIPAddress);
					}
				}
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in UpdateExpansionUnitIPAddress", e);
			}
		}

		/// <summary>
		/// A request id is removed from both trackers, because the same id may be in either one.
		/// </summary>
		private void UntrackRequest(int requestId)
		{
			_ProfileDownloadTracker.UntrackRequest(requestId);
			_queuedRequestTracker.UntrackRequest(requestId);
		}

		private static void DeleteCommsRequestWhenCommsClientReponded(InboundCommsMessage message)
		{
			try
			{
				if (message.Message.Direction == "Response")
				{
					// Only responses carry the request id in Message.ID. Requests from the client
					// have no stored outbound request to delete.
					ClientStatusThread.DeleteCommsRequest(int.Parse(message.Message.ID));
				}
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in DeleteCommsRequestWhenCommsClientReponded", e);
			}
		}

		private static void DeleteCommsRequestWhenFailedToSend(OutboundCommsMessage message)
		{
			try
			{
				ClientStatusThread.DeleteCommsRequest(message.RequestId);
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in DeleteCommsRequestWhenFailedToSend(OutboundCommsMessage)", e);
			}
		}

		private static void DeleteCommsRequestWhenFailedToSend(CommsRequest request)
		{
			try
			{
				ClientStatusThread.DeleteCommsRequest(request.Id);
			}
			catch (Exception e)
			{
				CommsHandlerLogger.Log.Error("Exception caught in DeleteCommsRequestWhenFailedToSend(CommsRequest)", e);
			}
		}

		private void LogChangeOfValue(string name, object commsClient_Value, object message_Value, string commsClient_MacAddress, Action thenFinally)
		{
			// thenFinally runs only when the value changed. Equal values, including both null, do
			// nothing.
			if (!Equals(message_Value, commsClient_Value))
			{
				if (commsClient_Value == null)
				{
					CommsHandlerLogger.Log.InfoFormat("{2} for MAC address {0} set to {1}", commsClient_MacAddress, message_Value, name);
					thenFinally?.Invoke();
				}
				else if (message_Value == null)
				{
					CommsHandlerLogger.Log.InfoFormat("{2} for MAC address {0} of {1} has been cleared", commsClient_MacAddress, commsClient_Value, name);
					thenFinally?.Invoke();
				}
				else
				{
					CommsHandlerLogger.Log.InfoFormat("{3} for MAC address {0} changed from {1} to {2}", commsClient_MacAddress, commsClient_Value, message_Value, name);
					thenFinally?.Invoke();
				}
			}
		}

		private void UpdateIPv6PrefixLength(ClientHeaderDetails headerDetails, ICommsClient commsClient)
		{
			LogChangeOfValue("IPv6PrefixLength", commsClient.PrefixLength, headerDetails.IP6PrefixLen, headerDetails.MacAddress,
			                 () =>
			                 {
				                 commsClient.RealPrefixLength = headerDetails.IP6PrefixLen;
			                 }
			                );
		}
	}
}
