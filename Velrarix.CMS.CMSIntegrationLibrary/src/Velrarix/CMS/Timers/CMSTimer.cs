/*
 * A named, repeating timer that signals a wait handle instead of running work on the timer's
 * thread. Derived classes set TimerInterval in milliseconds. StartTimer wires the Elapsed handler
 * and starts the timer, and each elapse sets an AutoResetEvent that a waiting thread picks up
 * through Event. Failures while starting or stopping are logged as fatal rather than thrown.
 */
#region

using System;
using System.Threading;
using System.Timers;
using log4net;

#endregion

namespace Velrarix.CMS.Timers
{
    internal abstract class CMSTimer
    {
        internal CMSTimer(string timerName)
        {
            _timerName = timerName;
        }

        protected System.Timers.Timer _timer = new System.Timers.Timer();
        private int _timerInterval;
        private string _timerName;
        /// <summary>
        /// As an auto-reset event it releases one waiter per signal. Several elapses before anyone
        /// waits collapse into a single signal.
        /// </summary>
        private AutoResetEvent _timerEvent = new AutoResetEvent(false);

        public WaitHandle Event => _timerEvent;

        public int TimerInterval
        {
            get { return _timerInterval; }
            set { _timerInterval = value; }
        }

        #region Public Methods

        public void StartTimer(ILog log)
        {
            try
            {
                // Each call adds another subscription, and StopTimer removes one. Unpaired calls
                // therefore leave extra handlers, which set the event more than once per elapse.
                _timer.Elapsed += OnTimedEvent;
                // The interval is read only here, so changing TimerInterval after StartTimer has
                // no effect until the timer is started again. An interval of 0 or less makes the
                // setter throw, and that exception is logged as fatal.
                _timer.Interval = _timerInterval;
                _timer.AutoReset = true;
                _timer.Start();

                log.DebugFormat("{0} timer started", _timerName);
            }
            catch (Exception ex)
            {
                log.Fatal($"Failed to start the {_timerName} timer", ex);
            } // catch
        }

        public void StopTimer(ILog log)
        {
            try
            {
                _timer.Stop();
                _timer.Elapsed -= OnTimedEvent;

                log.DebugFormat("{0} timer stopped", _timerName);
            }
            catch (Exception ex)
            {
                log.Fatal($"Failed to stop the {_timerName} timer", ex);
            } // catch
        }

        #endregion

        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            _timerEvent.Set();
        }
    }
}
