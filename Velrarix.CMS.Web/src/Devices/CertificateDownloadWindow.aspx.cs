using System;
using System.Net;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Audit;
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
    /// Window that asks the selected devices to download a certificate file from a file server:
    /// one of the configured file servers, or a typed TFTP/SFTP server with its port (and SFTP
    /// credentials). Each device gets a comms request, and each request is audited.
    /// </summary>
    public partial class CertificateDownloadWindow : CMSWindowPage
    {
        private const string DeviceIDsList_ViewStateKey = "DeviceIDs";
        public const string DeviceIDsList_QueryStringKey = "DeviceIds";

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

        private DeviceFileTransferProtocol SelectedProtocol
        {
            get
            {
                if (ddlFileServer.IsNoSelectionItemSelected)
                {
                    return ddlFileServerProtocol.SelectedDeviceFileTransferProtocol;
                }
                return ddlFileServer.SelectedProtocol;
            }
        }

        private string FileServerAddress
        {
            get
            {
                if (ddlFileServer.IsNoSelectionItemSelected)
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
                txtCount.Text = DeviceIDs.Length.ToString();

                bool allDevicesSupportSFTP = true;
                using (RequestSettings settings = new RequestSettings())
                {
                    BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();
                    foreach (int deviceId in DeviceIDs)
                    {
                        Device device = deviceDomain.LoadByID(deviceId);
                        if (!FirmwareCompatability.DoesDeviceSupportSFTPProtocol(device.Type, device.FirmwareVersion))
                        {
                            allDevicesSupportSFTP = false;
                        }
                    }
                }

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

            base.OnLoad(e);
        }

        protected void ProcessAction(object sender, EventArgs e)
        {
            DeviceFileTransferProtocol protocol = SelectedProtocol;
            string server = FileServerAddress;
            int port = int.Parse(txtPort.Text.Trim());
            string certificateFilename = txtCertificateFilename.Text.Trim();

            using (RequestSettings settings = new RequestSettings())
            {
                BusinessProcess.CommsRequest commsRequestDomain = settings.GetCommsRequestDomain();

                foreach (int deviceId in DeviceIDs)
                {
                    bool success = false;
                    try
                    {
                        if (protocol == DeviceFileTransferProtocol.SFTP)
                        {
                            commsRequestDomain.CreateCertificateDownloadRequest(deviceId, server, port, txtUsername.Text, txtPassword.Text, certificateFilename);
                        }
                        else
                        {
                            commsRequestDomain.CreateCertificateDownloadRequest(deviceId, IPAddress.Parse(server), port, certificateFilename);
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
                        AuditLogHelper.AuditDeviceCertificateDownload(success, deviceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }

                    if (!success)
                    {
                        return;
                    }
                }
            }

            Master.ShowSuccessView();
        }

        protected void SqlDS_Selecting_IP6Enabled(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The query parameter takes 1 or 0, not a boolean.
            e.Command.Parameters["@IPv6Enabled"].Value = WebCommon.IPv6SupportEnabled() ? 1 : 0;
        }

        protected void ValidateSFTPCredentials(object source, ServerValidateEventArgs args)
        {
            args.IsValid = SelectedProtocol != DeviceFileTransferProtocol.SFTP || !string.IsNullOrEmpty(args.Value);
        }

        #endregion
    }
}
