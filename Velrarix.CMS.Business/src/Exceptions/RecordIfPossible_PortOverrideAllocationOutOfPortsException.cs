/*
 * PortOverrideAllocationException built from another port-failure source; it takes that source's
 * VoiceRecorderPortFailures dictionary and pairs it with a new message.
 */
namespace Velrarix.CMS.Exceptions
{
    public class RecordIfPossible_PortOverrideAllocationOutOfPortsException : PortOverrideAllocationException
    {
        public RecordIfPossible_PortOverrideAllocationOutOfPortsException(IVoiceRecorderPortFailures ex, string message)
            : base(ex.VoiceRecorderPortFailures, message)
        { }
    }
}
