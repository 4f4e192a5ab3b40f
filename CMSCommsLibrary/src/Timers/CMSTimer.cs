/*
 * Base for named periodic timers that report each tick by setting a wait handle instead of running
 * a callback.
 */
using System;
using System.Timers;
using System.Threading;
using log4net;

namespace Velrarix.CMS.Timers
{
	abstract class CMSTimer
	{
		private int _timerInterval;
		private string _timerName;

		protected System.Timers.Timer _timer = new System.Timers.Timer();
		/// <summary>
		/// Auto reset, so each wait consumes one signal; ticks that arrive before a wait collapse
		/// into one.
		/// </summary>
		private AutoResetEvent _timerEvent = new AutoResetEvent(false);

		public WaitHandle Event { get { return _timerEvent; } }
		public int TimerInterval { get { return _timerInterval; } set { _timerInterval = value; } }

		internal CMSTimer(string timerName)
		{
			_timerName = timerName;
		}		
		
		/// <summary>
		/// TimerInterval must be set before this call, because its value is copied to the timer
		/// here. Setting it later has no effect until the next start. An interval of zero or less
		/// makes the timer throw, which is logged as fatal.
		/// </summary>
		public void StartTimer(ILog log)
		{
			try
			{
				_timer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
				_timer.Interval = _timerInterval;
				_timer.AutoReset = true;
				_timer.Start();

				log.DebugFormat("{0} timer started", _timerName);
			}
			catch (Exception e)
			{
				log.Fatal(String.Format("Failed to start the {0} timer", _timerName), e);
			}
        }

        public void StopTimer(ILog log)
		{
			try
			{
				_timer.Stop();
				// A new delegate for the same instance and method compares equal, so this removes
				// the handler that StartTimer added.
				_timer.Elapsed -= new ElapsedEventHandler(OnTimedEvent);

				log.DebugFormat("{0} timer stopped", _timerName);
			}
			catch (Exception e)
			{
				log.Fatal(String.Format("Failed to stop the {0} timer", _timerName), e);
			}
		}

		private void OnTimedEvent(object source, ElapsedEventArgs e)
		{
			_timerEvent.Set();
		}
	}
}
