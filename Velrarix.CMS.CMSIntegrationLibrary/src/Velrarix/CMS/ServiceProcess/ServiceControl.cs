using System.ServiceProcess;

namespace Velrarix.CMS.ServiceProcess
{
    /// <summary>Provides a base for your code to pass a delegate to a method of your choosing for thread cleanup/killing.  Pass a member function of an object, then after whatever the thread is committed to has been completed, just shut down.</summary>
    public abstract class ServiceControl
    {
        /// <summary>
        /// Takes no arguments, so handlers must carry their own state, for example as instance
        /// methods.
        /// </summary>
        public delegate void StopHandlerDelegate();
    }
}
