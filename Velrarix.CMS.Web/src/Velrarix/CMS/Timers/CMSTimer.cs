/*
 * Wraps System.Timers.Timer so that each elapse sets an AutoResetEvent, which other code waits on
 * through Event. TimerInterval must be set before StartTimer, because that is when it is copied
 * into the timer. Start and stop failures are logged as fatal instead of thrown. ServerStatusTimer
 * fixes the interval at one minute.
 */
using System.Threading;

using log4net;

using Velrarix.CMS.Common;


namespace Velrarix.CMS.Timers
{
    abstract class CMSTimer
    {
        #region Fields
        private int _timerInterval;
        private string _timerName;
        /// <summary>
        /// Each Set releases one waiter and resets the event; several elapses before anyone waits
        /// merge into one signal.
        /// </summary>
        private AutoResetEvent _timerEvent = new AutoResetEvent(false);
        protected System.Timers.Timer _timer = new System.Timers.Timer();
        #endregion

        #region Properties
        public WaitHandle Event
        {
            get { return this._timerEvent; }
        }

        public int TimerInterval
        {
            get { return this._timerInterval; }
            set { this._timerInterval = value; }
        }
        #endregion

        #region Constructors
        internal CMSTimer(string timerName)
        {
            this._timerName = timerName;
        }
        #endregion

        #region Methods
        public void StartTimer(ILog log)
        {
            try
            {
                this._timer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
                // Milliseconds. An interval of zero or less makes System.Timers.Timer throw
                // ArgumentException, which the catch below logs.
                this._timer.Interval = _timerInterval;
                this._timer.AutoReset = true;
                this._timer.Start();

                log.DebugFormat("{0} timer started", this._timerName);
            }
            catch (System.Exception ex)
            {
                log.Fatal(string.Format("Failed to start the {0} timer", this._timerName), ex);
            }
        }

        public void StopTimer(ILog log)
        {
            try
            {
                this._timer.Stop();
                // Removing a new delegate instance works because delegates compare equal by target
                // and method.
                this._timer.Elapsed -= new System.Timers.ElapsedEventHandler(OnTimedEvent);

                log.DebugFormat("{0} timer stopped", this._timerName);
            }
            catch (System.Exception ex)
            {
                log.Fatal(string.Format("Failed to stop the {0} timer", this._timerName), ex);
            }
        }

        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            this._timerEvent.Set();
        }
        #endregion
    }

    internal class ServerStatusTimer: CMSTimer
    {
        #region Constants
        public const int kServerStatusInterval = 60;
        #endregion

        #region Constructors
        internal ServerStatusTimer(string timerName) : base(timerName)
        {
            // 1000 × 60 = 60000 ms, one minute.
            this.TimerInterval = 1000 * kServerStatusInterval;	
        }
        #endregion
    }

}
