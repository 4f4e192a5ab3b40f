/*
 * Process-wide identity of the service, holding a record id and a host name, that can be set
 * exactly once.
 */
using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.ServiceProcess
{
    public sealed class ServiceIdentity
    {
		/// <summary>
		/// Guards both Create and Get, so when calls race only one Create succeeds.
		/// </summary>
		static private readonly object _instanceLock = new object();
		static private ServiceIdentity _instance;

        private ServiceIdentity(int recordId, string hostname)
		{
            RecordId = recordId;
            Hostname = hostname;
        }

        public int RecordId { get; private set; }
        
        public string Hostname { get; private set; }

		/// <summary>
		/// A null host name throws ArgumentNullException before the lock is taken. A second call
		/// throws BadLogicException, so the values can never change after the first call.
		/// </summary>
		static public void Create(int recordId, string hostname)
		{
            if (hostname == null)
                throw new System.ArgumentNullException("hostname");

            lock (_instanceLock)
            {
                if (_instance != null)
                    throw new BadLogicException("Can't change ServiceIdentity instance after it has been created.");
                _instance = new ServiceIdentity(recordId, hostname);
            }
		}
		
		/// <summary>
		/// Throws BadLogicException if Create has not run yet, so Create must be called first.
		/// </summary>
		static public ServiceIdentity Get()
		{
			lock(_instanceLock)
			{
				if(_instance == null)
					throw new BadLogicException("Can't get ServiceIdentity instance before it has been created.");
				return _instance;
			}
		}
    }
}
