/*
 * Shows and edits the redundancy settings of a gateway whose configuration mode is CMS, and hides
 * itself for any other gateway. On the first load it fills the paired-device query parameters with
 * the device's own ID and its region ID. For backup gateways it also limits the paired-device
 * dropdown to the user's write permission. Every load ends in DataBind, which calls
 * UISetForSqlAction with whether a paired device beyond the first list entry is selected. That
 * call switches between requiring a pair and requiring shared IPv4, IPv6 and port fields, and
 * stores the choice in ViewState["redundancy"] for the next load to check.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Velrarix.CMS.Devices;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices
{
    public partial class RedundancyDataEntry : CMSDataEntryControl
    {
        /// <summary>
        /// Set on each Page_Load from the gateway's configuration mode, and read by
        /// OnDeviceTypeChanged and DataBind, so those rely on Page_Load having run earlier in the
        /// request.
        /// </summary>
        bool isConfigured;

        protected void Page_Load(Object sender, EventArgs e)
        {
            // Both casts throw InvalidCastException unless the host page is a DeviceBasePage and
            // its target device is a Gateway.
            DeviceBasePage dbpage = (DeviceBasePage)Page;
            Gateway gateway = (Gateway)dbpage.TargetDevice;
            isConfigured = (gateway.ConfigurationMode == GatewayConfigurationMode.CMS);
            if (!isConfigured)
            {
                this.Visible = false;
                return; //Redundancy only applicable for CMS Gateways - nothing else to do here
            }
            if (!IsPostBack)
            {
                if (gateway.IsBackup)
                {
                    DataEntryConfiguration config = DataEntryManager.GetConfiguration(ActiveView.Type, AppSession.User);
                    // Write access comes from the data-entry configuration entry keyed by the
                    // dropdown's ID; for gateways that are not backups, Enabled keeps its markup
                    // value.
                    ddlPairedDevice.Enabled = config[ddlPairedDevice.ID].AllowWrite;
                }
                // Set only on the first load; postbacks do not assign these defaults again here.
                sqlPairedDevice.SelectParameters["OwnDeviceID"].DefaultValue = Convert.ToString(dbpage.TargetDevice.ID);
                sqlPairedDevice.SelectParameters["RegionID"].DefaultValue = Convert.ToString(gateway.RegionID);
            }

            // verify redundancy mode        
            if (ViewState["redundancy"] != null)
            {
                // Only when the previous request left redundancy on is the current index compared
                // with the one stored under "paireddevice"; index -1 means no item is selected and
                // triggers nothing.
                if ((bool)ViewState["redundancy"])
                {
                    if (ddlPairedDevice.SelectedIndex == -1)
                    {
                        // paired device no longer in dropdown list
                    }
                    else if (ddlPairedDevice.SelectedIndex != (int)ViewState["paireddevice"])
                    {
                        // paired device changed
                        RedundancyMode();
                    }
                }
            }
            // Runs on every load of a CMS gateway, so the UI state is recomputed after the check
            // above.
            DataBind();
        }

        // when device type is changed (or new device to be added), redundancy mode is cancelled, so allow entering IP address
        protected override void OnDeviceTypeChanged()
        {
            base.OnDeviceTypeChanged();
            if (isConfigured)
            {
                // Skipped for gateways that are not CMS, where the control is hidden.
                panelUpdate.Update();
            }
        }

        /// <summary>
        /// Adjusts the UI according to the next CMSDataSource.Selecting event handlers and occasionally other operations.
        /// </summary>
        /// <param name="redunEnable">If redundancy is enabled</param>
        private void UISetForSqlAction(bool redunEnable)
        {
            if (redunEnable)
            {
                // With a pair chosen, the shared address and port fields are disabled along with
                // their validators, so their values cannot fail page validation; the status text
                // and the four warning images are cleared.
                lblPairedDevice.CssClass = "labelRequired";
                ddlPairedDevice.CssClass = "controlRequired";
                urlPairedDevice.CssClass = "controlRequired";
                imgPrimaryOfflineWarning.Visible = false;
                imgPrimaryOnlineWarning.Visible = false;
                imgBackupOfflineWarning.Visible = false;
                imgBackupOnlineWarning.Visible = false;
                txtStatus.Text = "";

                lblSharedIPAddress.CssClass = "labelInline";
                lblSharedIP6Address.CssClass = "labelInline";
                lblPort.CssClass = "labelInline";
                txtSharedIPAddress.Enabled = false;
                txtSharedIP6Address.Enabled = false;
                txtPort.Enabled = false;
                validRequiredPort.Enabled = false;
                validRangePort.Enabled = false;
                validRegexSharedIPAddress.Enabled = false;
                validRegexSharedIP6Address.Enabled = false;
                // use redundancy state to invalidate form submits
                ViewState["redundancy"] = true;
            }
            else
            {
                lblPairedDevice.CssClass = "";
                ddlPairedDevice.CssClass = "";
                urlPairedDevice.CssClass = "";

                // Without a pair, the shared IPv4, IPv6 and port fields become editable and
                // required again, and their validators are re-enabled.
                lblSharedIPAddress.CssClass = "labelInlineRequired";
                lblSharedIP6Address.CssClass = "labelInlineRequired";
                lblPort.CssClass = "labelInlineRequired";
                txtSharedIPAddress.Enabled = true;
                txtSharedIP6Address.Enabled = true;
                txtPort.Enabled = true;
                validRequiredPort.Enabled = true;
                validRangePort.Enabled = true;
                validRegexSharedIPAddress.Enabled = true;
                validRegexSharedIP6Address.Enabled = true;
                // use redundancy state to invalidate form submits
                ViewState["redundancy"] = false;
            }
            // Refreshes the update panel so the new styles and enabled states reach the browser on
            // partial postbacks.
            panelUpdate.Update();
        }

        #region Events



        protected void ddlPairedDevice_DataBound(object sender, EventArgs e)
        {
            // int.Parse throws on an empty or non-numeric value; for example "-1" hides the link,
            // while "42" points it at record 42.
            int selectedGatewayID = int.Parse(ddlPairedDevice.SelectedValue);
            if (selectedGatewayID < 0)
            {
                urlPairedDevice.Visible = false;
            }
            else
            {
                urlPairedDevice.NavigationTargetRecordID = selectedGatewayID;
                urlPairedDevice.Visible = true;
            }
        }

        protected void DataBind()
        {
            // Example: index 0 turns redundancy off and index 2 turns it on; this runs before the
            // dropdown rebinds, so it uses the selection from before binding.
            UISetForSqlAction(isConfigured && (ddlPairedDevice.SelectedItem != null) && (ddlPairedDevice.SelectedIndex > 0));
            ddlPairedDevice.DataBind();
            urlPairedDevice.DataBind();
            txtSharedIPAddress.DataBind();
            txtSharedIP6Address.DataBind();
            txtPort.DataBind();
            chkMaintenanceMode.DataBind();
        }
        #endregion
    }
}
