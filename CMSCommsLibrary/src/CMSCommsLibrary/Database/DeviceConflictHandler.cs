using System;
using System.Collections.ObjectModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.ServiceProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using CommsRequest = Velrarix.CMS.BusinessModel.CommsRequest;

namespace Velrarix.CMS.CMSCommsLibrary.Database
{
	/// <summary>
	/// Handles device conflicts recovery caused by the same device being configured
	/// on multiple servers.
	/// </summary>
	/// <remarks>
	/// This handling simply cancells all outstanding requests for the device and
	/// (importantly) flags it as being OutOfSync. When the device re-LogsOn, then
	/// a new request will be created, targetting the correct server.
	/// </remarks>
	static class DeviceConflictHandler
	{
		#region public_interface

		public static bool CheckDeviceConflict(InboundCommsMessage message)
		{
			try
			{
				using (Settings settings = new Settings())
				{
					BusinessProcess.Device device = settings.GetDeviceDomain();

					BusinessModel.Device bmDevice = ClientHandler.LoadDeviceByMacAddress(settings, message);
					
					if (bmDevice == null)
					{
						return false;	//we cannot currently find the client in our database, this
										//is normally caused by the register call from the device.
										//we always return false so that the device will be handled
										//as before
					}

					//...on 924's (TFM and webstation) and IP31BAs an additional register call can be made from the
					//   client (during its configuration, prior to key activation from admin by call administrator).
					//   If a conflict exists we need to allow this to complete normally on those devices (otherwise we
					//   will kill the client's configuration, denying access to admin)

					if (bmDevice.Type == DeviceType.ID924 || bmDevice.Type == DeviceType.IP31BA)
					{
						// The register call counts only when its sibling EMB_FILENAME is
						// 'call_register'; any other register message still goes through the
						// conflict check.
						if (message.Message.GetEntryNodes("//register[../EMB_FILENAME = 'call_register']").Count > 0)
						{
							return false;
						}
					}

					// Only the outstanding requests count as a conflict; a device with none is
					// treated as having no conflict and false is returned.
					ReadOnlyCollection<CommsRequest> outstandingRequests = settings.GetCommsRequestDomain()
						.ListOutstandingRequests(bmDevice.Id);

					if (outstandingRequests.Count > 0)
					{
						CommsHandlerLogger.Log.ErrorFormat("Device with MAC address {0} and id {1} has a conflict error",
							bmDevice.MacAddress, bmDevice.Id);

						foreach (CommsRequest request in outstandingRequests)
						{
							// The request is not cancelled outright; it is marked ConflictDetected
							// and stamped with this server's hostname, so it is clear which server
							// flagged it.
							request.Status = CommsRequestStatus.DeviceConflict;
							request.CMSServerHostname = ServiceIdentity.Get().Hostname;

							CommsHandlerLogger.Log.ErrorFormat("Request with id {0} has a conflict error", request.Id);
						}

						// Setting OutOfSync on the device is what makes its next LogOn create a
						// fresh request, aimed at the correct server.
						bmDevice.OutOfSync = true;

						// Saves the request and device changes together through the device domain
						// taken from the same Settings; bmDevice was loaded through this Settings
						// as well.
						device.Update();

						return true;
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is only logged, and the method falls through to false, so the
				// message is then handled as if there were no conflict.
				CommsHandlerLogger.Log.Error("Exception caught in CheckDeviceConflict", ex);
			}

			return false;
		}

		#endregion //public_interface
	}
}
