/*
 * Wraps another ISeatingService and adds error logging around each call, passing successful
 * results through unchanged. TryLogout catches any exception, logs it and returns a failure
 * response. The other three hand ExceptionLogger.Try three things: a log action with a message,
 * the wrapped call, and a factory for a failure response carrying that same message.
 */
using System;
using log4net;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public sealed class SeatingLoggingService : ISeatingService
    {
        #region Fields

        private readonly ISeatingService seatingService;
        private readonly ILog logger;

        #endregion

        #region Constructors

        public SeatingLoggingService(ISeatingService seatingService, ILog logger)
        {
            this.seatingService = seatingService;
            this.logger = logger;
        }

        #endregion

        #region Methods

        public OperationResponse TryUnseat(ISeatingModel unseatModel)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "Unseat threw an exception"),
                                    () => seatingService.TryUnseat(unseatModel),
                                    () => new OperationResponse().Failure("Unseat threw an exception"));
        }

        public OperationResponse TryLogout(SoftClientSeatingModel unseatModel)
        {
            try
            {
                return seatingService.TryLogout(unseatModel);
            }
            catch (Exception e)
            {
                // The exception is logged with log4net and replaced by a failure whose text
                // differs from the log message only in letter case; the caller never sees the
                // exception.
                logger.Error("Logout threw an exception", e);
                return new OperationResponse().Failure("logout threw an exception");
            }
        }

        public OperationResponse<ConfigurationResponse> TrySeatAtITurret(SeatAtIturretModel seatAtIturretModel)
        {
            // The log message and failure text are identical, so a client's error text can be
            // matched to the log entry.
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "SeatAtTurret threw an exception"),
                () => seatingService.TrySeatAtITurret(seatAtIturretModel),
                () => new OperationResponse<ConfigurationResponse>().Failure("SeatAtTurret threw an exception"));
        }

        public OperationResponse<ConfigurationResponse> TrySeatAtIducx(SeatAtIducxModel seatAtIducxModel)
        {
            return ExceptionLogger.Try(
                ExceptionLogger.LogError(logger, "TrySeatAtIducx threw an exception"),
                () => seatingService.TrySeatAtIducx(seatAtIducxModel),
                () => new OperationResponse<ConfigurationResponse>().Failure("TrySeatAtIducx threw an exception"));
        }

        #endregion
    }
}
