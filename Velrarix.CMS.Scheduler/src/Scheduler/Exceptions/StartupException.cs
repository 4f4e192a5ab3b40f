
namespace Velrarix.CMS.Scheduler.Exceptions
{
    /// <summary>
    /// Exception that is raised when a critical application error occurs during startup.
    /// This exception should be caught in main() and the application shut-down.
    /// </summary>
    public sealed class StartupException : ApplicationException
    {
        /// <summary>
        /// The constructor is private so this exception is only raised through HandleStartupError,
        /// which always logs first.
        /// </summary>
        private StartupException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Logs the start-up error and throws a <see cref="StartupException"/> so that the scheduler service can be shut-down.
        /// </summary>
        public static void HandleStartupError(string errorMessage)
        {
            Logging.SchedulerLogger.Error(errorMessage);

            // Logging before throwing keeps a record even if the caller does not log the
            // exception.
            throw new StartupException(errorMessage);
        }
    }
}
