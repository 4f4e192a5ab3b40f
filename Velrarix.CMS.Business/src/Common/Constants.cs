namespace Velrarix.CMS.Common
{
    /// <summary>
    /// Validation messages shared by the business layer and the web site (whose validators show
    /// the same text as the business checks throw).
    /// </summary>
    public static class Constants
    {
        #region Ports and network

        public const string InvalidPortMessage = "The port must be a number between 1024 and 65534.";
        public const string InvalidDataPortMessage = "The data port must be a number between 1024 and 65535.";
        public const string InvalidIG330RtpPortMessage = "The port must be a number between 8000 and 32766 or between 60000 and 60998.";
        public const string InvalidIcsMinStaticRtpPortMessage = "The minimum static RTP port must be a number between 8000 and 16382.";
        public const string InvalidRecordingStartingPortMessage = "The starting port must be a number between 1024 and 65334.";
        public const string InvalidMinMaxPortOverridesMessage = "The minimum port override must be lower than the maximum port override.";
        public const string InvalidDscpMessage = "The DSCP value must be a number between 0 and 63.";
        public const string InvalidTTLMessage = "The time to live must be a number between 1 and 255.";
        public const string InvalidRtpPayloadCodeMessage = "The RTP payload code must be a number between 0 and 127.";
        public const string InvalidMulticastPoolSize = "The multicast pool size must be a number between 1 and 2500.";
        public const string InvalidDHCPTimeoutValueISeries = "The DHCP timeout must be a multiple of 10 seconds between 10 and 120.";
        public const string InvalidDHCPTimeoutValueNGen = "The DHCP timeout must be a number of seconds between 10 and 65535.";

        #endregion

        #region Recording ports

        public const string SeatingRecordingPortsAllocationFailedMessage = "The user was seated, but recording ports could not be allocated for the device.";
        public const string SeatingRecordingPortsAllocationConflictMessage = "The user was seated, but the recording ports allocated for the device conflict with ports already in use.";
        public const string GeneratePortOverrideOnApplyWarningMessage = "The settings were saved, but the recording port overrides could not be generated: {0}";

        #endregion

        #region Users and logons

        public const string InvalidUserLogonNameMessage = "The logon name must be 8 to 16 characters long.";
        public const string InvalidUserLogonPasswordMessage = "A logon name and a logon password must be given.";
        public const string InvalidIntercomLogonId = "The intercom logon id must be 4 to 16 letters, digits or underscores.";
        public const string InvalidIntercomLogonPin = "The intercom logon PIN must be 4 to 16 letters, digits or underscores.";
        public const string InvalidCiscoDeviceNamePrefixMessage = "The Cisco device name prefix must be 1 to 13 letters, digits, '.', '_' or '-'.";
        public const string InvalidCMSApiUserPasswordMessage = "The password may only contain letters, digits, '@', '_' and '.'.";
        public const string InvalidDialNumber = "The dial number must be 1 to 15 digits, optionally starting with '+'.";
        public const string InvalidSnmpAuthenticationPassword = "The SNMP authentication password must be 8 to 255 letters, digits or underscores.";
        public const string InvalidSnmpEncryptionPassword = "The SNMP encryption password must be 8 to 255 letters, digits or underscores.";

        #endregion

        #region Keys, appearances and voice services

        public const string InvalidMaxAppearance = "The maximum number of appearances must be a number between 1 and 32.";
        public const string InvalidMaxICSAppearance = "The maximum number of appearances must be a number between 1 and 50.";
        public const string InvalidAppearanceGroupNumberMessage = "The appearance group number must be a number between 0 and 10.";
        public const string InvalidAlertPriorityMessage = "The alert priority must be a number between 1 and 32.";
        public const string InvalidLockedVolumeLevel = "The locked volume level must be a number between 1 and 10.";
        public const string InvalidGroupCallSetupTimeout = "The group call setup timeout must be a number between 1 and 30.";
        public const string InvalidGroupCallPrecedence = "The group call precedence must be a number between 0 and 2499.";
        public const string InvalidSipTrunkPriorityMessage = "The SIP trunk priority must be a number between 1 and 9999.";
        public const string KeyPageNumberOutOfRange = "The key page number must be a number between 1 and 101.";
        public const string SpeakerPageNumberOutOfRange = "The speaker page number must be a number between 1 and 4.";

        #endregion

        #region System

        public const string AuditLogRetentionOutOfRange = "The audit log retention must be a number of days between 0 and 1827.";
        public const string CommsRequestsRetentionOutOfRange = "The comms requests retention must be a number of days between 0 and 1827.";
        public const string TrackingStatsRetentionOutOfRange = "The tracking statistics retention must be a number of days between 0 and 1827.";
        public const string DatabaseBackupFileRetentionOutOfRange = "The database backup file retention must be a number of days between 1 and 366.";
        public const string NoLDAPDirectoryTelephoneMappingSet = "At least one telephone number mapping must be set.";
        public const string IncompatibleSB534NDBVersion = "The SB534N database version {0} is not compatible; version {1} is required.";

        #endregion
    }
}
