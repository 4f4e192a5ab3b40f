/*
 * Small helpers that run a delegate and log any exception through log4net. The exception is then
 * either turned into a fallback value (Try) or rethrown (Log).
 */
using System;
using log4net;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    internal static class ExceptionLogger
    {
        /// <summary>
        /// Runs onSuccess. If it throws, the exception goes to logException and the result of
        /// onFailure is returned instead. Exceptions thrown by logException or onFailure themselves
        /// are not caught. LogError builds a matching logException.
        /// </summary>
        public static T Try<T>(Action<Exception> logException, Func<T> onSuccess, Func<T> onFailure)
        {
            try
            {
                return onSuccess();
            }
            catch (Exception exception)
            {
                logException(exception);

                return onFailure();
            }
        }
        /// <summary>
        /// Runs call. If it throws, the exception is logged at error level with this message and
        /// thrown on.
        /// </summary>
        public static T Log<T>(ILog logger, string errorMessage, Func<T> call)
        {
            try
            {
                return call();
            }
            catch (Exception exception)
            {
                logger.Error(errorMessage, exception);
                throw;
            }
        }
        /// <summary>
        /// Returns a callback that logs at error level with a fixed message, ready to pass as Try's
        /// logException argument.
        /// </summary>
        public static Action<Exception> LogError(ILog logger, string errorMessage)
        {
            return (exception) =>
            {
                logger.Error(errorMessage, exception);
            };
        }
    }
}
