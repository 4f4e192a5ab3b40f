/*
 * Abstract base that holds a stop-handler delegate type with no parameters.
 */
namespace Velrarix.CMS.ServiceProcess
{
	public abstract class ServiceControl
	{
		protected ServiceControl()
		{
		}

		public delegate void StopHandlerDelegate();
	}
}
