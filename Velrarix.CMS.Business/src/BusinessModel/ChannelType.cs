namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Base of the types a device channel can take (hoot, ring-down, ...); holds the owning device.
    /// </summary>
    public abstract class ChannelType
    {
        /// <summary>reference to the "owning" device</summary>
        protected Device m_device;

        internal ChannelType(Device device)
        {
            m_device = device;
        }
    }

    /// <summary>
    /// Base of the settings a channel has in one of its port modes; holds the owning device.
    /// </summary>
    public abstract class ChannelSettings
    {
        /// <summary>reference to the "owning" device</summary>
        protected Device m_device;

        internal ChannelSettings(Device device)
        {
            m_device = device;
        }
    }
}
