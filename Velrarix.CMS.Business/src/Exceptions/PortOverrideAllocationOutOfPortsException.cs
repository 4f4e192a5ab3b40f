using System.Collections.Generic;

namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// A device port override allocation exception.
    /// PortId is the PortNr on the device (ie which port on the device has the exception)
    /// NumberOfPorts is the number of ports required when the exception occurred
    /// </summary>
    public class PortOverrideAllocationOutOfPortsException : PortOverrideAllocationException
    {
        /// <summary>
        /// The failures map is passed straight to the base class.
        /// </summary>
        internal PortOverrideAllocationOutOfPortsException(IDictionary<int, int> voiceRecorderPortFailures, string message)
            : base(voiceRecorderPortFailures, message)
        {}
    }
}
