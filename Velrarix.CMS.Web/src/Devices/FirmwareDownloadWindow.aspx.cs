using System;
using System.Collections.Generic;
using System.Net;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Classes;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// The firmware download window (~/Devices/FirmwareDownloadWindow.aspx): the file server to download
    /// from and one firmware file name per type of the selected devices; OK queues a firmware download
    /// request for each device.
    /// </summary>
    public partial class FirmwareDownloadWindow : CMSWindowPage
    {
        private const string DeviceIDsList_ViewStateKey = "DeviceIDs";
        public const string DeviceIDsList_QueryStringKey = "DeviceIDs";
        private const string FirmwareDownloadDataEntry_ControlPath = "~/Devices/FirmwareDownloadDataEntry.ascx";

        #region Controls

        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Label lblFileServer;
        protected global::Velrarix.CMS.Web.Controls.FileServerAddressDropDownList ddlFileServer;
        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
        protected global::System.Web.UI.WebControls.Label lblProtocol;
        protected global::Velrarix.CMS.Web.Controls.DeviceFileTransferProtocolDropDownList ddlFileServerProtocol;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFileServerProtocol;
        protected global::System.Web.UI.WebControls.Label lblCustomFileServer;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtFileServer;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator validRequireFileServer;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator validIPAddress;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFileFileServer;
        protected global::System.Web.UI.WebControls.Label lblPort;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPort;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator reqPort;
        protected global::System.Web.UI.WebControls.RangeValidator rngPort;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFileServerPort;
        protected global::System.Web.UI.WebControls.Label lblUsername;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtUsername;
        protected global::System.Web.UI.WebControls.CustomValidator validUsername;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFileServerUsername;
        protected global::System.Web.UI.WebControls.Label lblPassword;
        protected global::Velrarix.CMS.Web.Controls.CMSTextBox txtPassword;
        protected global::System.Web.UI.WebControls.CustomValidator validPassword;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trFileServerPassword;
        protected global::System.Web.UI.WebControls.Label lblWarning;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trWarningLabel;
        protected global::System.Web.UI.WebControls.HiddenField hdnAllDevicesSupportSFTPProtocol;
        protected global::System.Web.UI.WebControls.HiddenField hdnLastEnteredSFTPPort;
        protected global::System.Web.UI.WebControls.HiddenField hdnLastEnteredTFTPPort;
        protected global::System.Web.UI.WebControls.PlaceHolder fileNamesPlaceHolder;

        #endregion

        protected override CustomValidator ExceptionThrownValidator
        {
            get { return validExceptionThrown; }
        }

        #region Properties

        private int[] DeviceIDs
        {
            get { return ViewState[DeviceIDsList_ViewStateKey] as int[]; }
            set { ViewState[DeviceIDsList_ViewStateKey] = value; }
        }

        /// <summary>
        /// True when no listed server is chosen (or none is listed): the server is entered by hand.
        /// </summary>
        private bool IsServerEnteredByHand
        {
            get { return ddlFileServer.SelectedIndex < 0 || ddlFileServer.IsNoSelectionItemSelected; }
        }

        /// <summary>
        /// The protocol of the file server: the chosen server's, or for a server entered by hand (no
        /// server chosen) the protocol chosen for it.
        /// </summary>
        private DeviceFileTransferProtocol SelectedProtocol
        {
            get
            {
                if (IsServerEnteredByHand)
                {
                    return ddlFileServerProtocol.SelectedDeviceFileTransferProtocol;
                }
                return ddlFileServer.SelectedProtocol;
            }
        }

        /// <summary>
        /// The address of the file server: the chosen server's, or the one entered by hand.
        /// </summary>
        private string FileServerAddress
        {
            get
            {
                if (IsServerEnteredByHand)
                {
                    return txtFileServer.Text.Trim();
                }
                return ddlFileServer.SelectedItem.Text;
            }
        }

        public new CMSWindowMaster Master
        {
            get { return (CMSWindowMaster)base.Master; }
        }

        #endregion

        #region Event Methods

        protected override void OnInit(EventArgs e)
        {
            Master.GetParentContentAccessListMethod = GetParentContentAccessList;
            Master.ProcessAction += ProcessAction;
            Master.SuccessOKClick += SuccessOKClick;

            base.OnInit(e);
        }

        private AccessControlList GetParentContentAccessList()
        {
            return new AccessControlList(new RoleAccessLevel[] { new RoleAccessLevel("System Administrator", eWritePermission.FullAccess) });
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack)
            {
                DeviceIDs = Utils.StringToIntegers(Server.UrlDecode(Request.QueryString[DeviceIDsList_QueryStringKey]));
            }

            // The file name entries are dynamic controls, so they are made again on every request,
            // one per device type of the selected devices, in the same order.
            bool allDevicesSupportSFTP = true;
            using (RequestSettings settings = new RequestSettings())
            {
                BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();
                FirmwareDefaultsModel firmwareDefaults = settings.GetDeviceDefaultsDomain().LoadFirmwareDefaults();
                SortedDictionary<DeviceType, int> deviceCounts = new SortedDictionary<DeviceType, int>();

                foreach (int deviceId in DeviceIDs)
                {
                    Device device = deviceDomain.LoadByID(deviceId);
                    deviceCounts[device.Type] = deviceCounts.ContainsKey(device.Type) ? deviceCounts[device.Type] + 1 : 1;
                    if (!FirmwareCompatability.DoesDeviceSupportSFTPProtocol(device.Type, device.FirmwareVersion))
                    {
                        allDevicesSupportSFTP = false;
                    }
                }

                foreach (KeyValuePair<DeviceType, int> deviceCount in deviceCounts)
                {
                    FirmwareDownloadDataEntry entry = (FirmwareDownloadDataEntry)LoadControl(FirmwareDownloadDataEntry_ControlPath);
                    entry.ID = "fileName" + ((int)deviceCount.Key).ToString();
                    fileNamesPlaceHolder.Controls.Add(entry);
                    entry.InitialiseFilenameEntry(deviceCount.Key, firmwareDefaults);
                    entry.DeviceCount = deviceCount.Value;
                }
            }

            if (!IsPostBack)
            {
                FileServerAddressDropDownListHelper.PopulateDropDownList(ddlFileServer, allDevicesSupportSFTP, true);
                ddlFileServerProtocol.AddItemByEnum(DeviceFileTransferProtocol.TFTP);
                if (allDevicesSupportSFTP)
                {
                    ddlFileServerProtocol.AddItemByEnum(DeviceFileTransferProtocol.SFTP);
                }
                hdnAllDevicesSupportSFTPProtocol.Value = allDevicesSupportSFTP.ToString();
                // Some selected devices can only download by TFTP.
                trWarningLabel.Visible = !allDevicesSupportSFTP;
            }

            // Set from the posted choices before the validators run: a server entered by hand has its
            // address and protocol rows, an SFTP server its user name and password rows (hidden rows
            // leave their validators out).
            trFileFileServer.Visible = IsServerEnteredByHand;
            trFileServerProtocol.Visible = IsServerEnteredByHand;
            bool sftp = SelectedProtocol == DeviceFileTransferProtocol.SFTP;
            trFileServerUsername.Visible = sftp;
            trFileServerPassword.Visible = sftp;

            base.OnLoad(e);
        }

        protected void ProcessAction(object sender, EventArgs e)
        {
            DeviceFileTransferProtocol protocol = SelectedProtocol;
            string server = FileServerAddress;
            int port = int.Parse(txtPort.Text.Trim());

            using (RequestSettings settings = new RequestSettings())
            {
                BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();
                BusinessProcess.CommsRequest commsRequestDomain = settings.GetCommsRequestDomain();

                foreach (int deviceId in DeviceIDs)
                {
                    bool success = false;
                    try
                    {
                        Device device = deviceDomain.LoadByID(deviceId);
                        FirmwareDownloadDataEntry entry = (FirmwareDownloadDataEntry)fileNamesPlaceHolder.FindControl("fileName" + ((int)device.Type).ToString());

                        if (protocol == DeviceFileTransferProtocol.SFTP)
                        {
                            commsRequestDomain.CreateFirmwareDownloadRequest(deviceId, server, port, entry.Filename, txtUsername.Text, txtPassword.Text);
                        }
                        else
                        {
                            commsRequestDomain.CreateFirmwareDownloadRequest(deviceId, IPAddress.Parse(server), port, entry.Filename);
                        }
                        success = true;
                    }
                    catch (RowDoesNotExistException ex)
                    {
                        DisplayCustomError(ex.Message);
                    }
                    catch (VelrarixException ex)
                    {
                        DisplayCustomError(ex.Message);
                    }
                    finally
                    {
                        AuditLogHelper.AuditDeviceFirmwareDownload(success, deviceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }

                    if (!success)
                    {
                        return;
                    }
                }
            }

            Master.ShowSuccessView();
        }

        /// <summary>
        /// An SFTP server needs a user name and a password.
        /// </summary>
        protected void ValidateSFTPCredentials(object source, ServerValidateEventArgs args)
        {
            args.IsValid = SelectedProtocol != DeviceFileTransferProtocol.SFTP || !string.IsNullOrEmpty(args.Value);
        }

        #endregion
    }
}
