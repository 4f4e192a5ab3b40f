/*
 * Ties the shared devices content helper to the Gateways page and the Gateway device class,
 * passing construction straight to the base helper.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices
{
    public class GatewaysContentHelper :
        DevicesContentHelper
    {
        public GatewaysContentHelper(ContentControl theContentControl, System.Web.UI.StateBag theViewState) : base(theContentControl, theViewState)
        {
        }

        public override string PrimaryContentUrl
        {
            get
            {
                return Velrarix.CMS.Web.ContentUrl.Gateways.ToString();
            }
        }

        /// <summary>
        /// Tells the base helper which class of device this page handles.
        /// </summary>
        public override DeviceClass DeviceClass
        {
            get
            {
                return DeviceClass.Gateway;
            }
        }
    }
}
