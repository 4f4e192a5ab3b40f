/*
 * Serves as a base for device content controls: it wraps a device-specific helper in a clustered
 * helper, then enables navigation bar buttons for the selected device.
 */
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices
{
	public abstract class DevicesContentControl : ContentControlGridAndForm
	{
		protected override ContentHelper CreateHelper()
		{
			return new ClusteredContentHelper(this, ViewState, new DevicesContentHelper(this, ViewState), false);
		}

		public override void Initialise(NavigationCommand theNavCmd)
		{
			base.Initialise(theNavCmd);
			this.NavigationBar.EnableButtonsForDevice(this.SelectedDeviceInfo);
		}

		protected abstract DevicesNavigationBar NavigationBar { get; }

		protected DeviceInfo GetSelectedDeviceInfo()
		{
			// If DomainContentHelper is not a DevicesContentHelper, the as-cast yields null and
			// the property access throws.
			return (this.DomainContentHelper as DevicesContentHelper).SelectedDeviceInfo;
		}

		protected DeviceInfo SelectedDeviceInfo => (this.DomainContentHelper as DevicesContentHelper).SelectedDeviceInfo;
	}
}
