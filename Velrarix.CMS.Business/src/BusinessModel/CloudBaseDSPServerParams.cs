namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Helper class: CloudBase DSP (Director) Server parameters
    /// </summary>
    public class CloudBaseDSPServerParams
    {
        /// <summary>
        /// Id of Codec Server
        /// </summary>
        public int? PrimaryCodecServerId;
        /// <summary>
        /// Id of Backup Codec Server
        /// </summary>
        public int? BackupCodecServerId;

        /// <summary>
        /// TCP/IP port on which CloudBase DSP (Director) Server is listening
        /// </summary>
        public int Port;
        /// <summary>
        /// Maxim resource limit of CloudBase DSP (Director) Server
        /// </summary>
        public int ResourceLimit;
    }
}
