/*
 * Base type that only declares a stop-callback delegate.
 */
namespace Velrarix.CMS.ServiceProcess
{
    abstract public class ServiceControl
	{
		/// <summary>
		/// Parameterless callback with no result, for stopping a service.
		/// </summary>
		public delegate void StopHandlerDelegate();
	}
}
