namespace Velrarix.CMS.Timers
{
	internal class ServerStatusTimer : CMSTimer
	{
		/// <summary>
		/// Seconds between ticks; the constructor converts this to 60000 milliseconds.
		/// </summary>
		public const int kServerStatusInterval = 60;

		internal ServerStatusTimer(string timerName) : base (timerName)
		{
			TimerInterval = kServerStatusInterval * 1000;
		}
	}
}
