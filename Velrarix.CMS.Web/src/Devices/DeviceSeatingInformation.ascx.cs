/*
 * Fills a user control that shows who is seated at a device and, depending on that device's role,
 * which device hosts it or which device it hosts. ShowInfo branches on the business-model seating
 * object. A thin client shows the host-device row, and a host device shows the hosting-device row.
 * A plain deskstation shows neither row, and with no seated user a localized "not seated" text is
 * shown. Each branch shows at most one row through ShowInfoField and clears the other through
 * HideInfoField, so text from an earlier call does not linger. HideInfo collapses the whole
 * fieldset.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Velrarix.CMS.Web.Devices
{
    public partial class DeviceSeatingInformation : UserControl
    {
        /// <summary>
        /// The parameter type is fully qualified because this control class shares the name
        /// DeviceSeatingInformation with the business-model type.
        /// </summary>
        public void ShowInfo(Velrarix.CMS.BusinessModel.Devices.DeviceSeatingInformation seatingInfo)
        {
            fsSeatingInfo.Visible = true;
            urlUser.Visible = seatingInfo.HasSeatedUser;

            if (seatingInfo.HasSeatedUser)
            {
                SetSeatedUserText (seatingInfo.User.Name);

                urlUser.ConfigureAsGotoUser(seatingInfo.User.Id, false);

                // The thin-client check comes first and returns, so if both flags were set only
                // the thin-client layout would be shown.
                if (seatingInfo.IsThinClientDevice)
                {
                    ShowSeatedAtThinClientDevice(seatingInfo.User, seatingInfo.ThinClientDevice, seatingInfo.DeskstationDevice);
                    return;
                }
                if (seatingInfo.IsHostDevice)
                {
                    ShowSeatedAtHostDevice(seatingInfo.User, seatingInfo.ThinClientDevice, seatingInfo.DeskstationDevice, seatingInfo.BrowserAddress);
                    return;
                }
                ShowSeatedAtDeskstationDevice(seatingInfo.User);
            }
            else
            {
                ShowNotSeated();
            }

        }

        public void HideInfo()
        {
            fsSeatingInfo.Visible = false;
            SetSeatedUserText(string.Empty);
            HideInfoField(trHostDevice, txtHostDevice);
            HideInfoField(trHostingDevice, txtHostingDevice);
        }

        private void ShowSeatedAtThinClientDevice (User user, Device thinClientDevice, Device hostDeskstationDevice)
        {
            // With no host deskstation the row still appears, showing a localized placeholder
            // text, but its link stays hidden because the id passed is null.
            string vtDeviceName = (hostDeskstationDevice == null) ? GetLocalResourceObject("NoHostDeviceText").ToString() : hostDeskstationDevice.UnitName;            
            // The AriaDevice fallback is never used when the host is null, because ShowInfoField
            // configures the link only when an id has a value.
            ShowInfoField(trHostDevice, txtHostDevice, urlHostDevice, hostDeskstationDevice?.Id, vtDeviceName, hostDeskstationDevice?.Type ?? DeviceType.AriaDevice, hostDeskstationDevice?.SiteId);
            HideInfoField(trHostingDevice, txtHostingDevice);
        }

        private void ShowSeatedAtHostDevice (User user, Device thinClientDevice, Device hostDeskstationDevice, string ariaClientIpAddress)
        {
            // When there is no thin-client device record, the hosting side is described by
            // localized text followed by the browser address in parentheses.
            string hostingDeviceName = 
                (thinClientDevice == null) ? GetLocalResourceObject("HostingAriaText").ToString() + " (" + ariaClientIpAddress + ")" : thinClientDevice.UnitName;

            ShowInfoField(trHostingDevice, txtHostingDevice, urlHostingDevice, thinClientDevice?.Id, hostingDeviceName, thinClientDevice?.Type ?? DeviceType.Unknown, thinClientDevice?.SiteId);
            HideInfoField(trHostDevice, txtHostDevice);
        }

        private void ShowSeatedAtDeskstationDevice(User user)
        {
            HideInfoField(trHostDevice, txtHostDevice);
            HideInfoField(trHostingDevice, txtHostingDevice);
        }

        private void ShowNotSeated ()
        {
            SetSeatedUserText(GetLocalResourceObject("NoSeatedUserText").ToString());
            HideInfoField(trHostDevice, txtHostDevice);
            HideInfoField(trHostingDevice, txtHostingDevice);
        }

        private void SetSeatedUserText(string text)
        {
            txtSeatedUser.Text = text;

        }

        /// <summary>
        /// The row and its text are always shown. The link is made visible and pointed at the
        /// device only when an id is known, so a null id gives a text-only row.
        /// </summary>
        private void ShowInfoField(HtmlTableRow row, Controls.CMSTextBox txt, Controls.CMSLink lnk, 
            int? id, string text,  DeviceType deviceType,  int? deviceSiteId)
        {
            row.Visible = true;
            txt.Text = text;
            
            lnk.Visible = id.HasValue;

            if (id.HasValue)
                { lnk.ConfigureAsGotoDevice(id.Value, deviceType, deviceSiteId); }               
        }

        /// <summary>
        /// The text is cleared as well as the row hidden, so a hidden row keeps no name left over
        /// from an earlier call.
        /// </summary>
        private void HideInfoField(HtmlTableRow row, Controls.CMSTextBox txt)
        {
            row.Visible = false;
            txt.Text = string.Empty;
        }
    }
}
