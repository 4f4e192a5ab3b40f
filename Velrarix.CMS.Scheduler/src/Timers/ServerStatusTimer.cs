/*
 * Configures a named CMSTimer to signal every 60000 milliseconds, which is one minute.
 */
namespace Velrarix.CMS.Timers
{
    internal class ServerStatusTimer : CMSTimer
    {
        public const Int32 kServerStatusInterval = 60;

        internal ServerStatusTimer(string timerName) : base(timerName)
        { 
            TimerInterval = 60000;
        }
    }
}
