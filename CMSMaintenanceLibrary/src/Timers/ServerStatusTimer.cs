/*
 * Timer set in its constructor to fire every 60 seconds (60000 ms), signalling its inherited Event
 * on each tick.
 */
using System.Timers;

namespace Velrarix.CMS.Timers
{
    internal class ServerStatusTimer : CMSTimer
	{
		public const int kServerStatusInterval = 60;	// seconds

		// constructor
		internal ServerStatusTimer(string timerName) : base(timerName)
		{
			TimerInterval = kServerStatusInterval * 1000;
		}
	}
}
