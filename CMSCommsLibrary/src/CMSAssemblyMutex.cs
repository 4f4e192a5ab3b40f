/*
 * Keeps one running copy of the service per machine through a named global mutex whose name comes
 * from the assembly's Guid attribute. The constructor builds the mutex, waits for it, and throws
 * TimeoutException if another holder keeps it past the timeout. A mutex abandoned by an exited
 * owner counts as acquired. Dispose releases the mutex only when this object holds it, then
 * disposes it.
 */
using System;
using System.Threading;

namespace Velrarix.CMS
{
    class CMSAssemblyMutex : IDisposable
    {
        /// <summary>
        /// Default wait for WaitOne in milliseconds (0x03E8 is 1000).
        /// </summary>
        private const int kDefaultTimeout = 0x03E8;

        private Mutex _mutex;
        private bool _hasHandle;

        /// <summary>
        /// Create the mutex, try to obtain it, and lock it down purely for this process if successful
        /// </summary>
        /// <param name="timeOut">The time to try and obtain the mutex in msec</param>
        public CMSAssemblyMutex(int timeOut = kDefaultTimeout)
        {
            InitMutex();

            try
            {
                // A negative timeout waits with no limit instead of passing the negative value to
                // WaitOne.
                if (timeOut < 0)
                {
                    _hasHandle = _mutex.WaitOne(Timeout.Infinite, false);
                }
                else
                {
                    _hasHandle = _mutex.WaitOne(timeOut, false);
                }

               
                if (!_hasHandle)
                {
                    throw new TimeoutException("Timeout waiting for exclusive access on SingleInstance");
                }
            }

            catch (AbandonedMutexException)
            {
                // An abandoned mutex is still granted to this waiter, so ownership is recorded and
                // startup continues.
                _hasHandle = true;
            }
            
        }

        private void InitMutex()
        {
            // GetValue(0) throws if the executing assembly has no Guid attribute, so that
            // attribute is required.
            string appGuid = ((System.Runtime.InteropServices.GuidAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false).GetValue(0)).Value.ToString();

            // The doubled braces are format escapes, so the name is Global\ followed by the Guid
            // in braces; the Global prefix makes it visible across sessions.
            string mutexId = string.Format("Global\\{{{0}}}", appGuid);

            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // Access rules exist only on Windows; elsewhere the named mutex alone keeps one instance.
                _mutex = new Mutex(false, mutexId);
                return;
            }

            // Everyone gets full control so a process under another account can open and wait on
            // the same mutex.
            var allowEveryoneRule = new System.Security.AccessControl.MutexAccessRule(
              new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null),
              System.Security.AccessControl.MutexRights.FullControl,
              System.Security.AccessControl.AccessControlType.Allow);

            var securitySettings = new System.Security.AccessControl.MutexSecurity();
            securitySettings.AddAccessRule(allowEveryoneRule);

            _mutex = new Mutex(false, mutexId);
            // Access rules are applied after creation, on the mutex this process created or
            // opened.
            _mutex.SetAccessControl(securitySettings);
        }


        public void Dispose()
        {
            if (_mutex!=null)
            {
                // ReleaseMutex throws when the calling thread does not own the mutex, hence the
                // check on _hasHandle.
                if (_hasHandle){_mutex.ReleaseMutex();}                
                _mutex.Dispose();
            }
        }
    }
}
