/*
 * Configures the device pages' navigation bar, which has devices, channels and connections
 * buttons. ActiveButton marks one button active, and DeviceClass relabels the devices button for
 * deskstations or gateways. EnableButtonsForDevice decides which of the channel and connection
 * buttons can be used, based on the device's type, site, region and type-specific settings. Both
 * button properties have only setters, so every state change lands directly on the child buttons.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Classes;

namespace Velrarix.CMS.Web.Devices
{
    public partial class DevicesNavigationBar : System.Web.UI.UserControl
    {
        public enum ButtonType
        {
            Devices,
            Channels,
            Connections
        };

        public NavigationBarControl NavigationBar
        {
            get
            {
                return DevicesNavBar;
            }
        }

        public ButtonType ActiveButton
        {
            set
            {
                // Only the Devices case also calls DisableAllButtons on the bar, after marking its
                // button active; the other cases only mark their own button.
                switch (value)
                {
                    case ButtonType.Devices:
                        DevicesButton.Active = true;
                        NavigationBar.DisableAllButtons();
                        break;
                    case ButtonType.Channels:
                        ChannelsButton.Active = true;
                        break;
                    case ButtonType.Connections:
                        ConnectionsButton.Active = true;
                        break;
                }
            }
        }

        public DeviceClass DeviceClass
        {
            set
            {
                // Any class other than Deskstation or Gateway leaves the button's existing text.
                switch (value)
                {
                    case DeviceClass.Deskstation:
                        DevicesButton.Text = Resources.NavigationBar.DeskstationsButtonText;
                        break;
                    case DeviceClass.Gateway:
                        DevicesButton.Text = Resources.NavigationBar.GatewaysButtonText;
                        break;
                }
            }
        }

        public void EnableButtonsForDevice(DeviceInfo deviceInfo)
        {
            // The label is set before the site and region check, so it is applied even when the
            // method returns early.
            DeviceClass = DeviceClassAttribute.GetDeviceClass(deviceInfo.Type);

            // A device that lacks either a site or a region gets neither channels nor connections,
            // whatever its type.
            if ((null == deviceInfo.SiteId) || (null == deviceInfo.RegionId))
            {
                ConnectionsButton.Enabled = false;
                ChannelsButton.Enabled = false;
                return;
            }

            // Device types not listed below keep whatever enabled state the two buttons already
            // had.
            switch (deviceInfo.Type)
            {
                case DeviceType.IG330:
                    var ig330 = deviceInfo as IG330DeviceInfo;
                    // Both buttons need a non-backup device in iCMS config mode; for example,
                    // IsBackup true or any other config mode disables both.
                    ConnectionsButton.Enabled = (ig330.IsBackup == false && ig330.ConfigMode == eiG330ConfigMode.iCMS);
                    ChannelsButton.Enabled = (ig330.IsBackup == false && ig330.ConfigMode == eiG330ConfigMode.iCMS);
                    // Channels for this type point to the IG330 channel content.
                    ChannelsButton.BaseContentUrl = ContentUrl.IG330Channels;
                    break;

                case DeviceType.ID808:
                case DeviceType.IDUCX:
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID924:
                case DeviceType.ID704:
                    // These types never offer channels or connections.
                    ConnectionsButton.Enabled = false;
                    ChannelsButton.Enabled = false;
                    break;

                case DeviceType.IG114:
                case DeviceType.IG124:
                case DeviceType.IG214:
                case DeviceType.ID114:
                case DeviceType.ID101:
                case DeviceType.ID100:
                    var series = deviceInfo as ISeriesDeviceInfo;
                    // Connections depend on the gateway mode, so GatewayMode.Off disables the
                    // button, while channels stay enabled for every type in this group.
                    ConnectionsButton.Enabled = (series.GatewayMode != GatewayMode.Off);
                    ChannelsButton.Enabled = true;
                    break;
            }
        }
    }
}
