/*
 * Enumerates response states with explicit values 0 to 16, so each name keeps its number even if
 * members are reordered or inserted.
 */
namespace Velrarix.CMS.Common.SoftClient
{
    /// <summary>
    /// The state of a response.
    /// </summary>
    public enum ResponseState
    {
        /// <summary>
        /// Zero is InvalidFirmware, so a default-initialised ResponseState field reads as this
        /// state rather than Seated.
        /// </summary>
        InvalidFirmware = 0,
        Seated = 1,
        InvalidConfiguration = 2,
        ReadyToSeat = 3,
        NoIducxAvailable = 4,
        AnotherUserSeated = 5,
        NeverSeatedAtITurret = 6,
        DeviceNoLongerExists = 7,
        InvalidCallRegionConfiguration = 8,
        SeatingRecordingNotConfigured = 9,
        SeatingRecordingConfigurationIncomplete = 10,
        RecordingPortsAllocationFailed = 11,
        RecordingPortsAllocationConflict = 12,
        AccessDeniedToCollection = 13,
        UnableToAllocateHost = 14,
        DeviceOutOfService = 15,
        RequestFromDifferentUser = 16
    }
}
