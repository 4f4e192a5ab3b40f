/*
 * A timer that signals its Event every 60 seconds; the constructor sets TimerInterval to 60 * 1000
 * milliseconds.
 */
namespace Velrarix.CMS.Timers
{
    internal class ServerStatusTimer : CMSTimer
    {
        public const int kServerStatusInterval = 60;

        internal ServerStatusTimer(string timerName)
            : base(timerName)
        {
            TimerInterval = 60 * 1000;
        }
    }
}
