using System.Collections.Generic;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// A device port override allocation exception.
    /// PortId is the PortNr on the device (ie which port on the device has the exception)
    /// NumberOfPorts is the number of ports required when the exception occurred
    /// </summary>
    public abstract class PortOverrideAllocationException : DeviceException, IVoiceRecorderPortFailures
    {
        /// <summary>
        /// Keyed by port number, with the required port count as the value. It holds the dictionary
        /// passed in, not a new one.
        /// </summary>
        private readonly IDictionary<int, int> _voiceRecorderPortFailures;

        internal PortOverrideAllocationException(IDictionary<int, int> voiceRecorderPortFailures, string message)
            : base(message)
        {
            _voiceRecorderPortFailures = voiceRecorderPortFailures;
        }

        /// <summary>
        /// Explicit interface member, so it is reachable only through an IVoiceRecorderPortFailures
        /// reference.
        /// </summary>
        IDictionary<int, int> IVoiceRecorderPortFailures.VoiceRecorderPortFailures
        {
            get { return _voiceRecorderPortFailures; }
        }
    }
}
