/*
 * Wraps a repeating System.Timers.Timer whose every tick sets an AutoResetEvent, so a worker waits
 * on Event instead of running code on the timer thread. Each signal releases a single waiter, and
 * the event then resets itself.
 */
using log4net;

namespace Velrarix.CMS.Timers
{
    internal abstract class CMSTimer
    {
        public WaitHandle Event { get => _timerEvent; }
        public int TimerInterval { get => _timerInterval; set => _timerInterval = value; }

        internal CMSTimer(string timerName)
        {
            _timerName = timerName;
        }

        public void StartTimer(ILog log)
        {
            try
            {
                _timer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
                // The interval is in milliseconds and is read only here, so TimerInterval must be
                // set before StartTimer; zero throws, and the exception is logged as fatal.
                _timer.Interval = _timerInterval;
                _timer.AutoReset = true;
                _timer.Start();
                log.DebugFormat("{0} timer started", _timerName);
            }
            catch (Exception ex)
            {
                log.Fatal($"Failed to start the {_timerName} timer", ex);
            }
        }

        public void StopTimer(ILog log)
        {
            try
            {
                _timer.Stop();
                // A new delegate for the same method and instance compares equal, so this removes
                // the handler added at start.
                _timer.Elapsed -= new System.Timers.ElapsedEventHandler(OnTimedEvent);
                log.DebugFormat("{0} timer stopped", _timerName);
            }
            catch (Exception ex)
            {
                log.Fatal($"Failed to stop the {_timerName} timer", ex);
            }
        }

        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            _timerEvent.Set();
        }

        protected System.Timers.Timer _timer = new System.Timers.Timer();
        private int _timerInterval;
        private AutoResetEvent _timerEvent = new AutoResetEvent(false);
        private string _timerName;
    }
}
