/*
 * Four event-data types for PBX setting changes, each keyed by PBX ID: registration delay,
 * registration timeout, SIP signalling over UDP or not, and registration period. Properties have
 * private setters, so values are fixed after construction.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class PbxRegistrationDelayUpdateEventArgs : EventArgs
    {
        public int PbxId { get; private set; }
        public int RegistrationDelay { get; private set; }

        public PbxRegistrationDelayUpdateEventArgs(int pbxId, int registrationDelay)
        {
            this.PbxId = pbxId;
            this.RegistrationDelay = registrationDelay;
        }
    }

    public class PbxRegistrationTimeoutUpdateEventArgs : EventArgs
    {
        public int PbxId { get; private set; }
        public int RegistrationTimeout { get; private set; }

        public PbxRegistrationTimeoutUpdateEventArgs(int pbxId, int registrationTimeout)
        {
            this.PbxId = pbxId;
            this.RegistrationTimeout = registrationTimeout;
        }
    }

    public class PbxSipSignallingProtocolEventArgs : EventArgs
    {
        public int PbxId { get; private set; }
        public bool UseUdp { get; private set; }

        public PbxSipSignallingProtocolEventArgs(int pbxId, bool useUdp)
        {
            this.PbxId = pbxId;
            this.UseUdp = useUdp;
        }
    }

    public class PbxRegistrationPeriodEventArgs : EventArgs
    {
        public int PbxId { get; private set; }
        public int RegistrationPeriod { get; private set; }
        /// <summary>
        /// Holds the period times 1000 as a string, so 30 becomes "30000". The product uses int
        /// arithmetic, so periods of 2,147,484 or more exceed the int range.
        /// </summary>
        public string RegistrationPeriodMilliseconds { get; private set; }

        /// <summary>
        /// Both forms are computed once here; RegistrationPeriod keeps the raw number as given.
        /// </summary>
        public PbxRegistrationPeriodEventArgs(int pbxId, int registrationPeriod)
        {
            this.PbxId = pbxId;
            this.RegistrationPeriod = registrationPeriod;

            // We have to convert it to milliseconds.
            this.RegistrationPeriodMilliseconds = (registrationPeriod*1000).ToString();
        }
    }
}
