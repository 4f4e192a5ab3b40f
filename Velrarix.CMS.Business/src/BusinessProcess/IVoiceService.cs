namespace Velrarix.CMS.BusinessProcess
{
    using System.Collections.ObjectModel;
    using Velrarix.CMS.BusinessModel;

    /// <summary>
    /// The IVoiceService domain.
    /// </summary>
    public interface IVoiceService
    {
        /// <summary>
        /// Loads the voice service.
        /// </summary>
        /// <param name="voiceServiceId">The voice service id.</param>
        /// <returns>The VoiceService BusinessModel</returns>
        BusinessModel.VoiceService LoadVoiceService(int voiceServiceId);

        /// <summary>
        /// Lists the by region.
        /// </summary>
        /// <param name="regionId">The region id.</param>
        /// <returns>An IEnumerable of VoSErvice</returns>
        ReadOnlyCollection<BusinessModel.VoiceService> ListByRegion(int regionId);
    }
}
