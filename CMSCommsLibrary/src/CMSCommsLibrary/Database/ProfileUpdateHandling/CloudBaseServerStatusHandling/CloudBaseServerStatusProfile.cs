/*
 * Applies a server status update from an inbound message. The message is parsed into a model, and
 * the work goes ahead only when a MAC address was obtained and a server was loaded for it.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.CloudBase;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling.CloudBaseServerStatusHandling
{
    public class CloudBaseServerStatusProfile : IProfileUpdate
    {
        private readonly CloudBaseServerLoader cloudBaseServerLoader;

        public CloudBaseServerStatusProfile(CloudBaseServerLoader cloudBaseServerLoader)
        {
            this.cloudBaseServerLoader = cloudBaseServerLoader;
        }

        public void ProcessUpdate(InboundCommsMessage inboundCommsMessage)
        {
            var parser = new CloudBaseServerProfileUpdaterParser(inboundCommsMessage);
            var model = parser.Parse();
            // Update runs only when the MAC address part of the parse succeeded.
            model.MacAddressResponse.OnSuccess(()=>Update(model, inboundCommsMessage));
        }

        private void Update(CloudBaseServerProfileUpdateModel model, InboundCommsMessage inboundCommsMessage)
        {
            var macAddress = model.MacAddressResponse.GetValue();
            var commsClientResponse = cloudBaseServerLoader.LoadCommsClientByMacAddress(macAddress);

            commsClientResponse.OnSuccess(() =>
            {
                CloudBaseServer server = commsClientResponse.GetValue();
                using (Settings _serviceProcessSettings = new Settings())
                {
                    var _cloudBaseServerDomain  = _serviceProcessSettings.GetCloudBaseServersDomain();
                    // The server status and the device statuses are written in one manual
                    // transaction, so both are saved or neither is.
                    try
                    {
                        _cloudBaseServerDomain.BeginManualTransaction();
                        _cloudBaseServerDomain.UpdateServerStatus(server.ServerCommsId,model.DeviceServerStatus.ToInt(),model.DspServerStatus.ToInt(), model.CodecServerStatus.ToInt());
                        // Device statuses are read from the raw XML of the message, not from the
                        // parsed model.
                        _serviceProcessSettings.GetDeviceDomain().UpdateCloudBaseDeviceStatuses(server.Id, inboundCommsMessage.Message.XmlDocument);
                        _cloudBaseServerDomain.CommitManualTransaction();
                    }
                    catch (Exception)
                    {
                        _cloudBaseServerDomain.RollbackManualTransaction();
                        // The exception is rethrown after rollback, so it reaches the caller of
                        // ProcessUpdate.
                        throw;
                    }
                }

            });
        }
    }

    /// <summary>
    /// Handles ICB device types only and passes all work to the injected IProfileUpdate.
    /// </summary>
    internal sealed class CloudBaseServerStatusProfileUpdater : ProfileUpdater
    {
        private readonly IProfileUpdate profileUpdate;

        public CloudBaseServerStatusProfileUpdater(IProfileUpdate profileUpdate)
        {
            this.profileUpdate = profileUpdate;
        }

        public override bool SupportsDeviceType(BusinessModel.DeviceType deviceType)
        {
            return deviceType == BusinessModel.DeviceType.ICB;
        }

        public override void ProcessUpdate(InboundCommsMessage inboundCommsMessage)
        {
            profileUpdate.ProcessUpdate(inboundCommsMessage);
        }
    }

    /// <summary>
    /// Server states with fixed integer keys: running is 0, disabled is 1 and error is 2. ToInt
    /// gives the key that is stored.
    /// </summary>
    public class ServerStatus
    {
        private readonly int key;
        private readonly string value;
        public static ServerStatus Running = new ServerStatus(0, "running");
        public static ServerStatus Disabled = new ServerStatus(1, "disabled");
        public static ServerStatus Error = new ServerStatus(2, "error");

        private ServerStatus(int key, string value)
        {
            this.key = key;
            this.value = value;
        }

        public int ToInt()
        {
            return this.key;
        }

        public override string ToString()
        {
            return this.value;
        }
    }

    internal static class ServerStatusExt
    {
        /// <summary>
        /// Only exact lower-case "running", "disabled" and "error" are recognised. Anything else,
        /// including "Running" or null, becomes Error.
        /// </summary>
        public static ServerStatus ToStatus(this string status)
        {
            var result = ServerStatus.Error;
            switch (status)
            {
                case "running":
                    result = ServerStatus.Running;
                    break;
                case "disabled":
                    result = ServerStatus.Disabled;
                    break;
                case "error":
                    result = ServerStatus.Error;
                    break;
            }
            return result;
        }
    }
}
