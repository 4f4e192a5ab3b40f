/*
 * Sets up the network services navigation bar. ActiveButton marks which of its four buttons is
 * current, and NetworkServiceType enables only the buttons that apply to the service on show. Both
 * properties are write-only and act directly on the button controls declared in the designer
 * partial class. NetworkServicesContentHelper.Initialise sets NetworkServiceType for detail pages.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class NetworkServicesNavigationBar : System.Web.UI.UserControl
    {
        public enum ButtonType
        {
            NetworkServices = 0,
            Devices = 1,
            Regions = 2,
            CloudBaseCollections = 3
        }

        #region Properties

        public NavigationBarControl NavigationBar
        {
            get { return this.NetworkServicesNavBar; }
        }

        public ButtonType ActiveButton
        {
            set
            {
                // Only the chosen button is made active; this setter never clears the others.
                // Choosing NetworkServices also calls DisableAllButtons on the inner bar, after
                // marking the button active.
                switch (value)
                {
                    case NetworkServicesNavigationBar.ButtonType.NetworkServices:
                        this.NetworkServicesButton.Active = true;
                        this.NavigationBar.DisableAllButtons();
                        break;
                    case NetworkServicesNavigationBar.ButtonType.Devices:
                        this.DevicesButton.Active = true;
                        break;
                    case NetworkServicesNavigationBar.ButtonType.Regions:
                        this.RegionsButton.Active = true;
                        break;
                    case NetworkServicesNavigationBar.ButtonType.CloudBaseCollections:
                        this.CloudBaseCollectionsButton.Active = true;
                        break;
                    // A value outside the four members changes nothing.
                    default:
                        break;
                }
            }
        }
        public NetworkServiceType NetworkServiceType
        {
            set
            {
                // Devices is enabled for the ten types that GetDeviceColumnForNetworkService maps
                // to a device column, so it is never enabled for a type that lookup rejects.
                this.DevicesButton.Enabled = (value == NetworkServiceType.CMSCommunicationsServer ||
                                              value == NetworkServiceType.NTPServer ||
                                              value == NetworkServiceType.DefaultGateway ||
                                              value == NetworkServiceType.DNSServer ||
                                              value == NetworkServiceType.TFTPServer ||
                                              value == NetworkServiceType.SysLogServer ||
                                              value == NetworkServiceType.SNMPRelay ||
                                              value == NetworkServiceType.ComITServer ||
                                              value == NetworkServiceType.SoftClientWebServer ||
                                              value == NetworkServiceType.SFTPServer);
                // Regions applies to WebRTCGateway alone.
                this.RegionsButton.Enabled = value == NetworkServiceType.WebRTCGateway;
                // Cloud Base Collections is enabled for exactly the six types
                // GetCloudBaseCollectionColumnForNetworkService handles.
                this.CloudBaseCollectionsButton.Enabled = value == NetworkServiceType.CMSCommunicationsServer ||
                                                            value == NetworkServiceType.NTPServer ||
                                                            value == NetworkServiceType.TFTPServer ||
                                                            value == NetworkServiceType.SysLogServer ||
                                                            value == NetworkServiceType.ComITServer ||
                                                            value == NetworkServiceType.SFTPServer;

                // The services button is enabled for every type.
                this.NetworkServicesButton.Enabled = true;
            }
        }

        #endregion
    }
}
