/*
 * Seating exceptions under an abstract base that accepts a message and, optionally, an inner
 * exception. Every concrete subclass here passes a fixed resource string, so messages are set by
 * the resources and not by the thrower. UnseatingException also derives from this base, so a
 * SeatingException handler catches the unseating types too. The base also holds two internal
 * error-code string constants.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class SeatingException : VelrarixException
    {
        /// <summary>
        /// Plain internal strings; nothing in this class ties them to the SB534N user- and
        /// site-does-not-exist exception types below, whose messages come from resources.
        /// </summary>
        internal const string kError_SB534N_UserDoesNotExist = "SB534NUserDoesNotExist";
        internal const string kError_SB534N_SiteDoesNotExist = "SB534NSiteDoesNotExist";

        public SeatingException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception as InnerException; no subclass in this file calls this
        /// overload, so each subclass instance here has no inner exception.
        /// </summary>
        public SeatingException(string message, System.Exception innerEx) : base(message, innerEx)
        {
        }
    }

    public class SeatingInvalidUserException : SeatingException
    {
        public SeatingInvalidUserException() : base(Resources.SeatingInvalidUser)
        {
        }
    }

    public class SeatingInvalidDeviceException : SeatingException
    {
        public SeatingInvalidDeviceException() : base(Resources.SeatingInvalidDevice)
        {
        }
    }

    public class SeatingCantSeatUserAtDeviceException : SeatingException
    {
        public SeatingCantSeatUserAtDeviceException() : base(Resources.SeatingCantSeatUserAtDevice)
        {
        }
    }

    public class SeatingUserDoesNotHavePermissionToCollectionException : SeatingException
    {
        public SeatingUserDoesNotHavePermissionToCollectionException() : base(Resources.SeatingUserDoesNotHavePermissionToCollectionException)
        {
        }
    }

    public class SeatingSB534NUserDoesNotExistAccessException : SeatingException
    {
        public SeatingSB534NUserDoesNotExistAccessException() : base(Resources.SeatingSB534NUserDoesNotExistAccess)
        {
        }
    }

    public class SeatingSB534NSiteDoesNotExistAccessException : SeatingException
    {
        public SeatingSB534NSiteDoesNotExistAccessException() : base(Resources.SeatingSB534NSiteDoesNotExistAccess)
        {
        }
    }

    /// <summary>
    /// The start-batch and end-batch failures are separate types with separate resources, so
    /// handlers can tell which batch step failed by type alone.
    /// </summary>
    public class SeatingSB534NFailedToCreateStartBatchException : SeatingException
    {
        public SeatingSB534NFailedToCreateStartBatchException() : base(Resources.FailedToCreateSB534NStartBatch)
        {
        }
    }

    public class SeatingSB534NFailedToCreateEndBatchException : SeatingException
    {
        public SeatingSB534NFailedToCreateEndBatchException() : base(Resources.FailedToCreateSB534NEndBatch)
        {
        }
    }

    public class SeatingRecordingNotConfiguredException : SeatingException
    {
        public SeatingRecordingNotConfiguredException() : base(Resources.SeatingRecordingNotConfiguredException)
        {
        }
    }

    /// <summary>
    /// Used when the recording service profile has an incomplete configuration.
    /// </summary>
    public class SeatingRecordingConfigurationIncompleteException : SeatingException
    {
        public SeatingRecordingConfigurationIncompleteException() : base(Resources.SeatingRecordingConfigurationIncompleteException)
        {
        }
    }

    public class MaxSeatedUserCountReachedException : SeatingException
    {
        public MaxSeatedUserCountReachedException() : base(Resources.MaxSeatedUserCountSeating)
        {
        }
    }

    /// <summary>
    /// Derives from SeatingException, so a handler for seating errors also receives the
    /// out-of-service device case.
    /// </summary>
    public class DeviceOutOfServiceSeatingException : SeatingException
    {
        public DeviceOutOfServiceSeatingException() : base (Resources.DeviceIsOutOfServiceException)
        {
        }
    }
}
