namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Helper class holding parameters to create a new Cloudbase Server
    /// </summary>
    public class CloudBaseServerParams
    {
        /// <summary>
        /// Name of server
        /// </summary>
        public string Name = null;
        /// <summary>
        /// Mac address
        /// </summary>
        public string MacAddress = null;
        /// <summary>
        /// Server roles
        /// </summary>
        public CloudBaseServer.CloudBaseServerRole Roles;
        /// <summary>
        /// Parameters of Device Server (if it is played)
        /// </summary>
        public CloudBaseDeviceServerParams DeviceServerParams;
        /// <summary>
        /// Parameters of DSP (Director) Server (if it is played)
        /// </summary>
        public CloudBaseDSPServerParams DSPServerParams;
        /// <summary>
        /// Parameters of Codec Server (if it is played)
        /// </summary>
        public CloudBaseCodecServerParams CodecServerParams;
        /// <summary>
        /// CloudBase Collection Id the new server is added to
        /// </summary>
        public int CollectionId = -1;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CloudBaseServerParams()
        {
            // All three role parameter sets are created up front, so callers can fill in whichever
            // roles they use without null checks.
            DeviceServerParams = new CloudBaseDeviceServerParams();
            DSPServerParams = new CloudBaseDSPServerParams();
            CodecServerParams = new CloudBaseCodecServerParams();
        }
    }
}
