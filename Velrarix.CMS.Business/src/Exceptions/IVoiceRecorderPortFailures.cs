using System;
using System.Collections.Generic;

namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// Exception that accompanies a recording port allocation failure
    /// </summary>
    public interface IVoiceRecorderPortFailures
    {
        /// <summary>
        /// Recorder IDs and the number of ports that failed to be allocated for each recorder
        /// </summary>
        IDictionary<int, int> VoiceRecorderPortFailures { get; }
    }
}
