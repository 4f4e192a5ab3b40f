/*
 * Tracks the send state of one outbound message: its status, a countdown in seconds, the number of
 * failed attempts and whether a connect was started for it. Each public Update method takes the
 * object's lock and then calls the private setters, which assume that lock is held. A request
 * starts WaitingToBeSent, becomes BeingSent before connecting or sending, becomes
 * WaitingForAcknowledge after a send, and becomes Failure on a timeout or error. Once the failure
 * wait has run down, it returns to WaitingToBeSent with its retry count kept.
 */
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    public class RequestInfo
    {
        private RequestInfoStatus m_Status;
        private OutboundCommsMessage m_CMSMessage;
        /// <summary>
        /// Seconds left before the current step times out. 0 means no countdown is running. It can
        /// drop below 0 because it is reduced in whole ticks, so checks use &lt;= 0.
        /// </summary>
        private int m_WaitInterval;
        private int m_RetryCount;
        /// <summary>
        /// Set by UpdateBeforeConnecting, and cleared by UpdateBeforeSending, UpdateAfterConnect
        /// and any new failure. RequestInfoList.UpdateAfterConnect acts only on requests with it
        /// set.
        /// </summary>
        private bool m_ConnectStarted;

        public RequestInfo(OutboundCommsMessage aCMSMessage)
        {
            m_CMSMessage = aCMSMessage;
            UpdateAtCreation();
        }

        public RequestInfoStatus Status { get { lock (this) { return m_Status; } } }
        public OutboundCommsMessage CMSMessage { get { return m_CMSMessage; } }
        public int WaitInterval { get { lock (this) { return m_WaitInterval; } } }
        public int RetryCount { get { lock (this) { return m_RetryCount; } } }
        public bool ConnectStarted { get { lock (this) { return m_ConnectStarted; } } }

        public bool RetryCountExpired()
        {
            // Expired only when the count exceeds the limit. With the default limit of 2, counts 0
            // to 2 are not expired and 3 is.
            if (m_RetryCount > Control.CurrentRetryCount)
            {
                return true;
            }
            return false;
        }

        private void SetFailure()
        {
            // A request already in Failure is left unchanged, so a second failure report for the
            // same attempt neither adds to the retry count nor restarts the retry wait.
            if (m_Status != RequestInfoStatus.Failure)
            {
                m_Status = RequestInfoStatus.Failure;
                m_WaitInterval = Control.CurrentRetryTime;
                m_RetryCount++;
                m_ConnectStarted = false;
            }
        }

        private void SetWaitingToBeSent(bool aResetRetryCount)
        {
            m_Status = RequestInfoStatus.WaitingToBeSent;
            m_WaitInterval = 0;
            m_ConnectStarted = false;
            // Only creation resets the count. Returning here after a connect or a failure wait
            // keeps it, so failures keep adding up.
            if (aResetRetryCount)
            {
                m_RetryCount = 0;
            }
        }

        private void SetWaitingForAcknowledge()
        {
            m_Status = RequestInfoStatus.WaitingForAcknowledge;
            m_WaitInterval = Control.CurrentAcknowledgeTime;
        }

        private void SetBeingSent(bool aConnectionStarted)
        {
            m_Status = RequestInfoStatus.BeingSent;
            // The retry time bounds how long connecting or sending may take before
            // UpdateAfterWaitExpired turns the request into a failure.
            m_WaitInterval = Control.CurrentRetryTime;
            m_ConnectStarted = aConnectionStarted;
        }

        private void UndoBeingSentStatus(RequestInfoStatus anOldStatus)
        {
            if (m_Status == RequestInfoStatus.BeingSent)
            {
                // Acts only if the request is still BeingSent. Returning to WaitingForAcknowledge
                // or Failure zeroes the countdown, so its wait counts as already elapsed.
                // Returning to WaitingToBeSent keeps the countdown set by SetBeingSent. Any other
                // old status leaves the request BeingSent.
                switch (anOldStatus)
                {
                    case RequestInfoStatus.WaitingToBeSent:
                        m_Status = anOldStatus;
                        break;
                    case RequestInfoStatus.WaitingForAcknowledge:
                    case RequestInfoStatus.Failure:
                        m_WaitInterval = 0;
                        m_Status = anOldStatus;
                        break;
                }
            }
        }

        public void UpdateAtCreation()
        {
            lock (this)
            {
                SetWaitingToBeSent(true);
            }
        }

        public void UpdateBeforeConnecting()
        {
            lock (this)
            {
                SetBeingSent(true);
            }
        }

        public void UpdateBeforeSending()
        {
            lock (this)
            {
                SetBeingSent(false);
            }
        }

        public void UpdateAfterSendFailure()
        {
            lock (this)
            {
                SetFailure();
            }
        }

        public void UpdateAfterReceiveFailure()
        {
            lock (this)
            {
                // Only a request waiting for its acknowledge can fail on receive; in any other
                // state the call has no effect.
                if (m_Status == RequestInfoStatus.WaitingForAcknowledge)
                {
                    SetFailure();
                }
            }
        }

        public void UpdateAfterConnectFailure()
        {
            lock (this)
            {
                SetFailure();
            }
        }

        public void UpdateAfterConnect()
        {
            lock (this)
            {
                SetWaitingToBeSent(false);
            }
        }

        public void UpdateAfterSend()
        {
            lock (this)
            {
                SetWaitingForAcknowledge();
            }
        }

        public bool UpdateAfterFailureWaitExpired()
        {
            bool updated = false;
            lock (this)
            {
                // The retry count is kept so RetryCountExpired still sees earlier failures.
                if (m_Status == RequestInfoStatus.Failure && m_WaitInterval <= 0)
                {
                    SetWaitingToBeSent(false);
                    updated = true;
                }
            }
            return updated;
        }

        public bool UpdateAfterWaitExpired()
        {
            bool updated = false;
            lock (this)
            {
                if (m_WaitInterval <= 0)
                {
                    // Only the two timed steps fail on expiry. WaitingToBeSent has no countdown,
                    // and Failure is handled by UpdateAfterFailureWaitExpired.
                    if (m_Status == RequestInfoStatus.BeingSent ||
                        m_Status == RequestInfoStatus.WaitingForAcknowledge)
                    {
                        SetFailure();
                        updated = true;
                    }
                }
            }
            return updated;
        }

        public void UpdateWaitInterval(int anExpiredTimeInSeconds)
        {
            lock (this)
            {
                // There is no floor at 0: 15 seconds left with a 10-second tick gives 5, then -5.
                m_WaitInterval -= anExpiredTimeInSeconds;
            }
        }

        public void UpdateAfterOwnershipFailure(RequestInfoStatus anOldStatus)
        {
            lock (this)
            {
                UndoBeingSentStatus(anOldStatus);
            }
        }

        public void AdjustTimeValues(int myAcknowledgeTimeAdjustment, int myRetryTimeAdjustment, int myRetryCountAdjustment)
        {
            lock (this)
            {
                // A zero countdown is not running and stays at 0. BeingSent and
                // WaitingForAcknowledge countdowns move by the acknowledge difference, and Failure
                // countdowns by the retry difference. For example, 40 seconds left while
                // WaitingForAcknowledge becomes 70 when the acknowledge time is raised from 90 to
                // 120.
                if (m_WaitInterval != 0)
                {
                    switch (m_Status)
                    {
                        case RequestInfoStatus.WaitingForAcknowledge:
                        case RequestInfoStatus.BeingSent:
                            m_WaitInterval += myAcknowledgeTimeAdjustment;
                            break;
                        case RequestInfoStatus.Failure:
                            m_WaitInterval += myRetryTimeAdjustment;
                            break;
                        default:
                            break;
                    }
                }
                // Only requests that have failed at least once are shifted. For example, a count
                // of 1 becomes 3 when the limit is raised from 2 to 4.
                if (m_RetryCount != 0)
                {
                    m_RetryCount += myRetryCountAdjustment;
                }
            }
        }

        public bool ReadyToSend(ref RequestInfoStatus aCurrentStatus)
        {
            bool readyToSend = false;
            // The status seen here is handed back so a caller can restore it with
            // UpdateAfterOwnershipFailure.
            aCurrentStatus = Status;
            switch (Status)
            {
                case RequestInfoStatus.Failure:
                    // A failed request is ready only after its retry wait has run down and its
                    // count exceeds the limit. BeingSent and NotSet are never ready.
                    if (WaitInterval <= 0 && RetryCountExpired())
                    {
                        readyToSend = true;
                    }
                    break;
                case RequestInfoStatus.WaitingForAcknowledge:
                    if (WaitInterval <= 0)
                    {
                        readyToSend = true;
                    }
                    break;
                case RequestInfoStatus.WaitingToBeSent:
                    readyToSend = true;
                    break;
                case RequestInfoStatus.NotSet:
                default:
                    break;
            }
            return readyToSend;
        }
    }
}
