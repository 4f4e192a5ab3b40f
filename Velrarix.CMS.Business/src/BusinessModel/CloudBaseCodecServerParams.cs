namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Helper class: Sibelius Codec Server parameters
    /// </summary>
    public class CloudBaseCodecServerParams
    {
        /// <summary>
        /// TCP/IP port on which Codec Sevrer is listening
        /// </summary>
        public int Port;
        /// <summary>
        /// Resource limit of reserved recording resources which shall not be used to playback a media source
        /// </summary>
        public int ReservedRecordingResources;
    }
}
