/*
 * Reads region-level sub voice service records, either as a page or as a single record.
 */
using System.Linq;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.VoiceServices
{
    public interface IRegionSubVoiceServiceDataAccess
    {
        IQueryable<RegionSubVoiceService> ListRegionSubVoiceServicesByVoiceService(int voiceServiceId, int offset, int length);


        /// <summary>
        /// withTracking defaults to false, so pass true only when the loaded record will be changed
        /// and saved.
        /// </summary>
        RegionSubVoiceService LoadRegionSubVoiceServiceByRegionIdAndVoiceServiceId(int callRegionId, int voiceServiceId, bool withTracking=false);
      
    }
}
