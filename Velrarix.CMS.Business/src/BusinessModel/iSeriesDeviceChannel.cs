using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
	/// <summary>
	/// base class for LAN and WAN channels, holds a typed reference to the device
	/// </summary>
	public abstract class iSeriesDeviceChannel
	{
		#region Member fields 

		/// <summary>reference to the "owning" device</summary>
		protected Device m_device;
		#endregion
		
		#region Construction 

		/// <summary>
		/// The owning device is kept as given; a null device is not checked here.
		/// </summary>
		internal iSeriesDeviceChannel(Device device)
		{
			m_device=device;
		}
		#endregion
	}
}
