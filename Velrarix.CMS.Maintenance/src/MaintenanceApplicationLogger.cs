using log4net;

namespace Velrarix.CMS.Maintenance
{
	/// <summary>
	/// This class simply exists so that we're not tied to a specific logger name in our logging.
	/// </summary>
	public class MaintenanceApplicationLogger
	{
		public static ILog Log
		{
			// A new logger is fetched on every access, so configuration applied after startup is
			// picked up without holding a stale reference.
			get { return LogManager.GetLogger("Maintenance.Application"); }
		}
	}
}
