/*
 * Bit flags stored in a short. Values combine, e.g. OutOfService | ActualDeviceOutOfService is 5.
 */
using System;

namespace Velrarix.CMS.Common
{
    [Flags]
    public enum DeviceOutOfServiceDataFields : short
    {
        None = 0,
        OutOfService = 1,
        CloudBaseServerOutOfService = 2,
        ActualDeviceOutOfService = 4,
        DeviceIsIDUCX = 8
    }
}
