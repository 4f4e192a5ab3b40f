using Velrarix.CMS.CMSCommsLibrary.Interface;
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling.CloudBaseServerStatusHandling
{
    /// <summary>
    /// What a server status message says about the server itself: who sent it and the state of
    /// its device, DSP and codec servers.
    /// </summary>
    public class CloudBaseServerProfileUpdateModel
    {
        public CloudBaseServerProfileUpdateModel(OperationResponse<string> macAddressResponse, ServerStatus deviceServerStatus,
            ServerStatus dspServerStatus, ServerStatus codecServerStatus)
        {
            MacAddressResponse = macAddressResponse;
            DeviceServerStatus = deviceServerStatus;
            DspServerStatus = dspServerStatus;
            CodecServerStatus = codecServerStatus;
        }

        public OperationResponse<string> MacAddressResponse { get; }

        public ServerStatus DeviceServerStatus { get; }

        public ServerStatus DspServerStatus { get; }

        public ServerStatus CodecServerStatus { get; }
    }

    /// <summary>
    /// Reads a server status message (the embedded file "server_status" an iCB sends). The MAC
    /// address comes from the header (MAC1_ADDRESS); a missing one makes the response a failure.
    /// Each server status is the text of its element; a missing or unknown text is Error.
    /// </summary>
    public class CloudBaseServerProfileUpdaterParser
    {
        private const string kDeviceServerStatusElement = "DEVICE_SERVER_STATUS";
        private const string kDspServerStatusElement = "DSP_SERVER_STATUS";
        private const string kCodecServerStatusElement = "CODEC_SERVER_STATUS";

        private readonly InboundCommsMessage message;

        public CloudBaseServerProfileUpdaterParser(InboundCommsMessage message)
        {
            this.message = message;
        }

        public CloudBaseServerProfileUpdateModel Parse()
        {
            return new CloudBaseServerProfileUpdateModel(
                message.Message.MacAddress.ValidateModel(),
                GetElementValue(kDeviceServerStatusElement).ToStatus(),
                GetElementValue(kDspServerStatusElement).ToStatus(),
                GetElementValue(kCodecServerStatusElement).ToStatus());
        }

        private string GetElementValue(string elementName)
        {
            string value = null;
            message.Message.GetFirstElementValue(elementName, ref value);
            return value;
        }
    }
}
