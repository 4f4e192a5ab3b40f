namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Helper class: CloudBase Device Server parameters
    /// </summary>
    public class CloudBaseDeviceServerParams
    {
        /// <summary>
        /// Id of DSP (Director) Server
        /// </summary>
        public int? PrimaryDSPServerId;
        /// <summary>
        /// Id of Backup DSP (Director) Server.
        /// </summary>
        public int? BackupDSPServerId;
        /// <summary>
        /// Id of MAC Address Range
        /// </summary>
        public int? MACAddressRangeId;

        /// <summary>
        /// Total device number managed by this server
        /// </summary>
        public int DeviceCount;
    }
}
