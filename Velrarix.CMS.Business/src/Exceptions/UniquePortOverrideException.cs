using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// Thrown when the user tries to apply a policy where a port override will be applied to more than
    /// one device. This exception should only be thrown when the user tries to apply directly to device(s), not sites
    /// </summary>
    public class UniquePortOverrideException : DeviceException
    {
        /// <summary>
        /// Its message comes from the UniquePortOverrideDetected resource. It is meant for direct
        /// application to devices.
        /// </summary>
        internal UniquePortOverrideException()
            : base(Resources.UniquePortOverrideDetected)
        {
        }
    }
}
