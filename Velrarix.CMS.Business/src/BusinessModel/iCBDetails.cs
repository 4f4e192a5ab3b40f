/*
 * Holds a fixed snapshot of a cloud-base server's id, device type, MAC address and software
 * version.
 */
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessModel
{
    internal class iCBDetails
    {
        private readonly int _serverId;
        private readonly DeviceType _deviceType;
        private readonly string _macAddress;
        private readonly string _softwareVersion;

        /// <summary>
        /// Reads the four values once here, and the getters return these stored values without
        /// consulting the server again. A null server throws on the first read.
        /// </summary>
        public iCBDetails(CloudBaseServer server)
        {
            _serverId = server.Id;    
            _deviceType = server.DeviceType;
            _macAddress = server.MacAddress;
            _softwareVersion = server.SoftwareVersion;
        }

        public int ServerId
        {
            get { return _serverId; }
        }
        public DeviceType DeviceType
        {
            get { return _deviceType; }
        }
        public string MacAddress
        {
            get { return _macAddress;}
        }
        public string SoftwareVersion
        {
            get { return _softwareVersion; }
        }
    }
}
