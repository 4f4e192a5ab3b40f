/*
 * Turns a repeating System.Timers.Timer into an auto-reset wait handle: each tick sets Event,
 * which a worker thread waits on. TimerInterval is in milliseconds and must be set before
 * StartTimer, which applies it; later changes take effect only at the next start. Errors while
 * starting or stopping are logged as fatal, not thrown.
 */
using System;
using System.Threading;
using System.Timers;
using log4net;

namespace Velrarix.CMS.Timers
{
	internal abstract class CMSTimer
	{
		public WaitHandle Event
		{
			get { return _timerEvent; }
		}

		public int TimerInterval
		{
			get { return _timerInterval; }
			set { _timerInterval = value; }
		}

		internal CMSTimer(string timerName)
		{
			_timerName = timerName;
		}

		public void StartTimer(ILog log)
		{
			try
			{
				_timer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
				// An interval of 0 or less makes the timer throw ArgumentException, which the
				// catch logs as fatal.
				_timer.Interval = _timerInterval;
				_timer.AutoReset = true;
				_timer.Start();
				log.DebugFormat("{0} timer started", _timerName);
			}
			catch(Exception e)
			{
				log.Fatal(string.Format("Failed to start the {0} timer", _timerName), e);
			}
		}

		public void StopTimer(ILog log)
		{
			try
			{
				_timer.Stop();
				// A new delegate for the same method and target is equal to the one added in
				// StartTimer, so this removes that subscription.
				_timer.Elapsed -= new ElapsedEventHandler(OnTimedEvent);
				log.DebugFormat("{0} timer stopped", _timerName);
			}
			catch(Exception e)
			{
				log.Fatal(string.Format("Failed to stop the {0} timer", _timerName), e);
			}
		}

		protected System.Timers.Timer _timer = new System.Timers.Timer();
		private int _timerInterval;
		/// <summary>
		/// Auto-reset: a waiter that wakes consumes the tick, and ticks before it waits again merge
		/// into one.
		/// </summary>
		private AutoResetEvent _timerEvent = new AutoResetEvent(false);		
		private string _timerName;

		private void OnTimedEvent(Object source, ElapsedEventArgs e)
		{
			_timerEvent.Set();
		}
	}
}
