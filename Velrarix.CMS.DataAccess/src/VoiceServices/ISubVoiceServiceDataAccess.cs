/*
 * Lists sub voice services in pages selected by offset and length, either by call region or by
 * voice service.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.DataAccess.VoiceServices
{
    /// <summary>
    /// Sub-Voice Service Data Access Object interface
    /// </summary>
    public interface ISubVoiceServiceDataAccess
    {
        /// <summary>
        /// Returns IEnumerable rather than IQueryable, so any further filtering by callers runs in
        /// memory.
        /// </summary>
        IEnumerable<SubVoiceService> ListSubVoiceServicesByCallRegion(int callRegionId, int offset, int length);

        IEnumerable<SubVoiceService> ListSubVoiceServicesByVoiceService(int voiceServiceId, int offset, int length);
    }
}
