/*
 * Code-behind for a window that edits a device's log upload target: file server address, port,
 * transfer protocol and SFTP username. On the first request it reads the device from session,
 * fills the controls from it or from defaults, and then, only when configuration says SFTP is not
 * supported, checks every device using the selected protocol for a version of at least 9.4. The
 * result goes into a hidden field, and a warning row is shown when any device fails. Saving runs
 * the page validators, including a shared custom check that username and password are not empty.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using CMSBusiness.BusinessObjects;
using CMSBusiness.CMSException;
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.Devices
{
    public partial class LogUploadWindow : CMSWindowPage
    {
        /// <summary>
        /// Set only on the first, non-postback request; on postbacks this page instance leaves it
        /// null.
        /// </summary>
        private DeviceBase imyServer;

        #region Properties

        protected override List<Control> ControlsToBlock
        {
            get
            {
                return new List<Control>()
                {
                    okButtonScript.InputControl,
                    closeButtonScript.InputControl
                };
            }
        }

        #endregion

        public override void InitializeDataBindings()
        {
            
        }

        public override void EnableReadOnlyMode()
        {
            // nothing to do here
        }

        private void ConductValidations()
        {
            // Resets this validator to valid so that the result read from Page.IsValid comes from
            // the other validators only.
            validExceptionThrown.IsValid = true;
        }

        public override bool ValidateControlValues()
        {
            ConductValidations();
            return Page.IsValid;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (Page.IsPostBack == false)
            {
                // A missing session entry or an object of another type gives null, which makes
                // BindFileServerAddresses fall back to defaults.
                imyServer = Session["Device"] as DeviceBase;
                // Must run before the loop below, because the loop compares against the protocol
                // this call selects.
                BindFileServerAddresses();

                if (ConfigurationManager.Instance.SFTPSupported == false)
                {
                    var allDevicesSupportSFTP = true;

                    foreach (var device in DataRepository.DeviceProvider.GetDevices())
                    {
                        var selectedProtocol = ddlFileServerProtocol.SelectedValue;
                        var deviceExportProtocol = (device as DeviceBase).ExportProtocol;

                        // Case-insensitive, so "sftp" matches "SFTP"; devices on another protocol
                        // do not affect the warning.
                        if (string.Compare(selectedProtocol, deviceExportProtocol, StringComparison.CurrentCultureIgnoreCase) != 0)
                        {
                            continue;
                        }

                        var deviceVersion = (device as DeviceBase).VersionFile;

                        // Devices with no version file are skipped rather than counted as
                        // unsupported.
                        if (deviceVersion == null)
                        {
                            continue;
                        }

                        var versionParts = deviceVersion.Split('.');
                        var juniorVersion = string.Join(".", versionParts, 0, Math.Min(2, versionParts.Length));
                        Version parsedJuniorVersion;

                        // "9.3.7" parses as 9.3, which is below 9.4 and so reaches the failure
                        // below; a version that cannot be parsed, such as "abc", fails too.
                        if (Version.TryParse(versionParts.Length > 1 ? juniorVersion : juniorVersion + ".0", out parsedJuniorVersion)
                            && parsedJuniorVersion >= new Version(9, 4))
                        {
                            continue;
                        }

                        // The first failing device ends the scan.
                        allDevicesSupportSFTP = false;
                        break;
                    }

                    // bool.ToString writes "True" or "False".
                    hdnAllDevicesSupportSFTPProtocol.Value = allDevicesSupportSFTP.ToString();

                    if (!allDevicesSupportSFTP)
                    {
                        trWarningLabel.Visible = true;
                    }
                }
            }
        }

        private void BindFileServerAddresses()
        {
            // The list is filled first so that the SelectedValue assignments below can find their
            // entries.
            ddlFileServer.BindControls();

            if (imyServer != null)
            {
                // IP address confuguration
                if (imyServer.ExportIPAddress == string.Empty)
                {
                    ddlFileServer.SelectedValue = ddlFileServer.ImanagerServerAddress;
                }
                else
                {
                    ddlFileServer.SelectedValue = imyServer.ExportIPAddress;
                }

                // Port configuration
                if (imyServer.ExportPort.HasValue)
                {
                    // Falls back to 21 when the device has no stored port.
                    txtPort.Text = imyServer.ExportPort.ToString();
                }
                else
                {
                    txtPort.Text = "21";
                }

                // File Server Protocol configuration
                if (imyServer.ExportProtocol == "FTP" )
                {
                    ddlFileServerProtocol.SelectedIndex = 1;
                }
                else if (imyServer.ExportProtocol == "SFTP" )
                {
                    ddlFileServerProtocol.SelectedIndex = 2;
                }
                else
                {
                    ddlFileServerProtocol.SelectedIndex = 0;
                }

                // SFTP credentials: the stored password is never written into the page, it is typed again
                this.txtUsername.Text = imyServer.ExportSFTPUsername;
            }
            else
            {
                // set defaults
                ddlFileServerProtocol.SelectedIndex = 0;
                ddlFileServer.SelectedValue = ddlFileServer.ImanagerServerAddress;
                txtPort.Text = "21";
            }            
        }

        public override void InitializeForAddition()
        {
            
        }

        public override bool TrySave()
        {
            // Runs only the validators in this page's group, then clears validExceptionThrown
            // before the result is read.
            Page.Validate(ValidationGroup);
            ConductValidations();
            return Page.IsValid;
        }

        /// <summary>
        /// Shared by validUsername and validPassword and dispatched on the validator's ID; a null
        /// or empty value fails with a localized message, while other values and other IDs leave
        /// args.IsValid as it was.
        /// </summary>
        protected void ValidateSFTPCredentials(object source, ServerValidateEventArgs args)
        {
            switch ((source as CustomValidator).ID)
            {
                case "validUsername":
                    if (string.IsNullOrEmpty(args.Value))
                    {
                        (source as CustomValidator).ErrorMessage = GetGlobalResourceObject("Error", "ImanagerUsernameRequiredMessage").ToString();
                        args.IsValid = false;
                    }
                    break;

                case "validPassword":
                    if (string.IsNullOrEmpty(args.Value))
                    {
                        (source as CustomValidator).ErrorMessage = GetGlobalResourceObject("Error", "ImanagerPasswordRequiredMessage").ToString();
                        args.IsValid = false;
                    }
                    break;
            }
        }
    }
}
