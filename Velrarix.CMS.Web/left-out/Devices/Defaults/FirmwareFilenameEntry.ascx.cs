using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using CMS.CMSHelper;
using CMS.ExtendedControls;
using CMS.GlobalHelper;
using CMS.UIControls;
using CMS.WebAnalytics;
using CMS.WebAnalyticsUI;
using System.Web.UI.HtmlControls;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class FirmwareFilenameEntry : FirmwareFilenameEntryBase
    {
        #region " Protected Methods "

        protected void Page_LoadControl(object sender, EventArgs e)
        {
            CheckEnabled();
        }

        /// <summary>
        /// Event, which handles check for Enabled state of checkbox.
        /// </summary>
        protected void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            ddlFileServer.Visible = chkEnabled.Checked;
            txtFirmwareFilename.Visible = chkEnabled.Checked;

            // Validation runs here so the control's valid state matches the new visibility before
            // listeners are told of the change.
            this.Page.Validate();

            if (!chkEnabled.Checked)
            {
                // Clearing resets the list to its first item and empties the name, so a later
                // re-enable does not bring back old values.
                ddlFileServer.SelectedIndex = 0;
                txtFirmwareFilename.Value = "";
            }
            

            if (SelectedValueChanged != null)
            {
                SelectedValueChanged(this, e);
            }
        }

        /// <summary>
        /// Event, which handles validating firmware filenames by checking to see if there is a 
        /// folder existing in the file structure with the provided name, then checking within 
        /// that folder to see if it contains a valid firmware binary file.
        /// </summary>
        protected void ValidateFirmwareFilename(object sender, ServerValidateEventArgs args)
        {
            if (chkEnabled.Checked)
            {
                try
                {
                    // Validation runs only while the checkbox is ticked; when it is cleared, args
                    // keeps its default and the entry passes.
                    if (txtFirmwareFilename.Value.ToString() != "" && ddlFileServer.SelectedValue != "")
                    {
                        string filePath = FirmwareDirectoryHelper.GetAbsoluteFirmwarePath(txtFirmwareFilename.Value.ToString());

                        // An empty path means the firmware folder was not found; a name is
                        // accepted only if both the folder and a matching file exist.
                        if (filePath == "")
                        {
                            args.IsValid = false; // Invalid, folder itself does not exist
                        }
                        else if (FirmwareDirectoryHelper.GetFirmwareFile(txtFirmwareFilename.Value.ToString()) == "")
                        {
                            args.IsValid = false; // Invalid, folder does not contain a matching firmware file
                        }
                    }
                    else if (txtFirmwareFilename.Visible && ddlFileServer.Visible)
                    {
                        args.IsValid = false; // Invalid, nothing has been selected for the device's new campus network address or the new firmware filename
                    }
                }
                catch (Exception ex)
                {
                    CoreServices.EventLog.LogException("Firmware Filename Entry", "VALIDATE", ex);
                    args.IsValid = false;
                }
            }
        }

        #endregion
    }
}
