/*
 * Edits one device type's default for automatic firmware download, using an enable checkbox, a
 * filename textbox and a file server dropdown. DeviceType must be set before OnLoad runs, because
 * OnLoad uses it for the label, the server list's SFTP and IPv6 options and the error text.
 * LoadData also uses it to pick the stored filename and server. The checkbox decides whether the
 * other two inputs are enabled, both when it is set in code and when it changes on postback. The
 * custom validator rejects an enabled download whose filename fails the model's check.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Classes;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class FirmwareFilenameEntry : System.Web.UI.UserControl
    {
        private DeviceType _deviceType;

        public FileServerAddressDropDownList DdlControl
        {
            get
            {
                return ddlFileServer;
            }
        }

        public DeviceType DeviceType
        {
            set
            {
                _deviceType = value;
            }
            get
            {
                return _deviceType;
            }
        }

        private bool DownloadEnabled
        {
            get
            {
                return chkEnabled.Checked;
            }

            // Setting this also enables or disables the filename box and the server list, keeping
            // them in step with the checkbox.
            set
            {
                chkEnabled.Checked = value;
                txtFirmwareFilename.Enabled = value;
                ddlFileServer.Enabled = value;
            }
        }

        public string Filename
        {
            get
            {
                return txtFirmwareFilename.Text;
            }
            set
            {
                txtFirmwareFilename.Text = value;
            }
        }
        
        public int? FileServerAddressID
        {
            get
            {
                // Choosing the no-selection item reads as null rather than as an id.
                if (ddlFileServer.IsNoSelectionItemSelected)
                {
                    return null;
                }
                else
                {
                    return ddlFileServer.SelectedId;
                }
            }
            
            set 
            {
                // Null leaves the current selection as it is rather than clearing it.
                if (value.HasValue)
                {
                    ddlFileServer.SelectedId = value.GetValueOrDefault();
                }
            }
        }

        public void LoadData(FirmwareDefaultsModel firmwareDefaults)
        {
            // Order matters: DownloadEnabled is derived from the filename just loaded, so Filename
            // must be set first.
            Filename = firmwareDefaults.GetFilenameByDeviceType(DeviceType);
            DownloadEnabled = FirmwareDefaultsModel.IsAutoFirmwareDownloadEnabled(DeviceType, Filename);
            FileServerAddressID = firmwareDefaults.GetFileServerAddressIDByDeviceType(DeviceType);
        }

        protected override void OnLoad(EventArgs e)
        {
            lblFirmwareFilename.Text = UIDescriptionAttribute.GetString(DeviceType);
            // The server list is filled only when its single item is the no-selection item, so a
            // list that already holds servers isn't filled again.
            if (ddlFileServer.Items.Count == 1 && ddlFileServer.IsNoSelectionItemSelected)
            {
                FileServerAddressDropDownListHelper.PopulateDropDownList(ddlFileServer, DeviceType.DoesDeviceSupportSFTPProtocol(), DeviceType.SupportsIPv6());
            }
            txtFirmwareFilename.MaxLength = BusinessModel.Device.MaxFirmwareFilenameLength;
            validFirmwareFilename.ErrorMessage = String.Format(Resources.Error.InvalidFirmwareFileName, UIDescriptionAttribute.GetString(DeviceType));
            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            WebCommon.AddAjaxSetting(chkEnabled, txtFirmwareFilename, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(chkEnabled, ddlFileServer, LoadingPanelType.SingleControl);
            base.OnPreRender(e);
        }

        public void ValidateFirmwareFilename(object source, ServerValidateEventArgs args)
        {
            // Only ever sets IsValid to false; when the download is off or the filename passes the
            // check, args keeps the value it came in with.
            if (DownloadEnabled && !FirmwareDefaultsModel.IsAutoFirmwareDownloadEnabled(DeviceType, Filename))
            {
                args.IsValid = false;
            }
        }

        protected void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Re-reads the checkbox here because a postback changes Checked without going through
            // the DownloadEnabled setter.
            txtFirmwareFilename.Enabled = DownloadEnabled;
            ddlFileServer.Enabled = DownloadEnabled;
            // Turning the download off resets the filename to the device type's default format and
            // clears the server selection, so values entered while it was enabled are dropped.
            if (!DownloadEnabled)
            {
                Filename = FirmwareDefaultsModel.GetFirmwareFilenameDefaultFormat(DeviceType);
                ddlFileServer.ClearSelection();

            }
        }
    }
}
