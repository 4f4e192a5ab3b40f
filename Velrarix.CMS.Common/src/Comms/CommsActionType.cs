/*
 * Kinds of comms action, with no explicit values. Each member takes its position, from
 * LogoffRequest as 0 to LicenceUpdate as 13, so inserting a member shifts the value of every
 * member after it.
 */
namespace Velrarix.CMS.Common.Comms
{
    public enum CommsActionType
    {
        LogoffRequest,
        GlobalDirectoryUpdate,
        ICSSync,
        DeviceSyncNoReset,
        DeviceSync,
        CloudBaseServerSync,
        Unseat,
        SyncPBX,
        DeviceDeletedFromCms,
        DeviceGroupAddedRemoved,
        SystemConfigurationUpdate,
        UserDeletedFromCms,
        ServerConfigurationUpdate,
        LicenceUpdate
    }
}
