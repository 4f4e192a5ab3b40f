/*
 * Sets up a popup window for downloading certificates to a file server. Page_Load checks roles,
 * registers a script that stores the hosting RadWindow in a variable, and registers the callback
 * panel. On the first request only, SetCertificateDownloadDefaults fills in the protocol,
 * credentials, port and server choice, then builds a warning from the device list kept in session.
 * Remembered values come from the enterprise user record, looked up by enterprise name and
 * username. Hidden fields carry the port values and the all-devices-support-SFTP flag into the
 * rendered page.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Utilities;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.BO.Entities;
using Velrarix.CMS.BO.Db;
using Velrarix.CMS.BO.Exceptions;
using Velrarix.CMS.BO.Managers;
using System.Resources;
using Velrarix.CMS.BO.Utilities;
using System.Data.SqlClient;
using Velrarix.CMS.BO.Exceptions.FileServer;
using Velrarix.CMS.BO.Db.SPs;
using Velrarix.CMS.BO.DataSet;
using Velrarix.CMS.BO.DataSet.Reporting;
using System.Linq;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Devices
{
    public partial class CertificateDownloadWindow : CMSWindow
    {
        #region Page Life Cycle Element Code

        /// <summary>
        /// A user needs at least one of the two roles to stay. The startup script is registered
        /// under a fixed key, so it is emitted only once.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Redirect if user doesn't have the right to see this page
            if ((!User.RolesInclude(RoleNames.DownloadCertificateWindow)) && (!User.RolesInclude(RoleNames.DeviceViewCert)))
                RedirectToUnauthorized();

            // Emit some client-side scripts
            if (!Page.ClientScript.IsStartupScriptRegistered("GetCertificateDownloadWindow"))
                Page.ClientScript.RegisterStartupScript(GetType(), "GetCertificateDownloadWindow", "<script language='javascript'>var certificateDownload = GetRadWindow();</script>");

            // Some UI controls are updated by this page; register it with the callback engine
            RegisterCallbackPanel(CallbackMgr);
        }

        /// <summary>
        /// Defaults are set only on the first request, so a postback keeps whatever the user
        /// changed.
        /// </summary>
        protected override void SetCertificateDownloadDefaults()
        {
            if (!Page.IsPostBack)
            {
                // These steps depend on their order. The port is filled in for the protocol
                // set first (index 1), which the file server default then leaves as it is.
                SetDefaultServerProtocol();
                SetPreviouslyEnteredCredentials();
                SetPreviouslyEnteredPort();
                SetDefaultFileServer();
                CreateWarningLabel();
            }
        }

        private void SetDefaultServerProtocol()
        {
            ddlFileServerProtocol.SelectedIndex = 1;
        }

        private void SetPreviouslyEnteredCredentials()
        {
            SetUserName(PreviouslyEnteredUsername());
            SetPassword(PreviouslyEnteredPassword());
        }

        private void SetDefaultFileServer()
        {
            ddlFileServer.SelectedIndex = 0;
        }

        private void CreateWarningLabel()
        {
            if (HttpContext.Current.Session["Certificates"] != null)
            {
                List<Velrarix.CMS.BO.DataSet.Device> certificatedDevices = (List<Velrarix.CMS.BO.DataSet.Device>)HttpContext.Current.Session["Certificates"];

                List<String> devicesWithoutSFTPSupport = new List<String>();

                foreach (Velrarix.CMS.BO.DataSet.Device device in certificatedDevices)
                {
                    // Each device whose SFTPSupportDeterminer returns false is added by its
                    // DisplayString. For example, with three devices of which one lacks support,
                    // the warning lists one name and the flag becomes "False".
                    if (!device.SFTPSupportDeterminer())
                    {
                        devicesWithoutSFTPSupport.Add(device.DisplayString);
                    }
                }

                if (devicesWithoutSFTPSupport.Count > 0)
                {
                    hdnAllDevicesSupportSFTPProtocol.Value = "False";
                    StringBuilder sbWarning = new StringBuilder();
                    sbWarning.Append(@"Displaying proposed filepath for devices is not supported by the secure file transfer protocol (SFTP) for the following device(s): <br \><br \>");
                    foreach (String device in devicesWithoutSFTPSupport)
                    {
                        // Device names are HTML-encoded because the label renders its text as
                        // markup. The fixed text with its break tags is appended as is.
                        sbWarning.Append(HttpUtility.HtmlEncode(device) + @"; <br \>");
                    }
                    sbWarning.Append(@"<br \> Please ensure that the downloaded configuration file(s) are placed in the folder specified in " + 
                        "the device fast transfer file setting or TC folder.");

                    lblWarning.Text = sbWarning.ToString();
                }
                else
                {
                    // This branch is also reached for an empty session list, so no devices still
                    // yields "True" and a hidden row.
                    hdnAllDevicesSupportSFTPProtocol.Value = "True";
                    trWarningLabel.Visible = false;
                }
            }
            else
            {
                // With no "Certificates" entry in session, the row is hidden and the SFTP flag
                // keeps its value from the markup.
                trWarningLabel.Visible = false;
            }
        }

        private void SetPreviouslyEnteredPort()
        {
            // The SFTP field gets the saved port or "22", and the TFTP field always gets "69".
            hdnLastEnteredSFTPPort.Value = PreviouslyEnteredSFTPPort();
            hdnLastEnteredTFTPPort.Value = PreviouslyEnteredTFTPPort();
            SetTFTPPort();
        }

        private void SetTFTPPort()
        {
            // A protocol value of "1" gets the fixed port 69; any other value gets the saved SFTP
            // port, or "22" if none is saved. This repeats the user lookup that
            // PreviouslyEnteredSFTPPort makes.
            if (ddlFileServerProtocol.SelectedItem.Value == "1")
                txtPort.Text = "69";
            else
                txtPort.Text = PreviouslyEnteredSFTPPort();
        }

        protected String PreviouslyEnteredUsername()
        {
            // Each PreviouslyEntered method fetches the user again, and none checks the result for
            // null before use.
            EnterpriseUser user = UserMgr.GetEnterpriseUserByUsername(EnterpriseName, User.Username);
            return user.PreviouslyEnteredFileServerUsername();
        }

        protected String PreviouslyEnteredPassword()
        {
            EnterpriseUser user = UserMgr.GetEnterpriseUserByUsername(EnterpriseName, User.Username);
            return user.PreviouslyEnteredFileServerPassword();
        }

        protected String PreviouslyEnteredSFTPPort()
        {
            EnterpriseUser user = UserMgr.GetEnterpriseUserByUsername(EnterpriseName, User.Username);
            String port = user.PreviouslyEnteredFileServerPort();

            // A null or empty saved port falls back to "22".
            if (!String.IsNullOrEmpty(port))
                return port;
            else
                return "22";
        }

        protected String PreviouslyEnteredTFTPPort()
        {
            // No saved TFTP port is read; the value is always "69".
            return "69";
        }

        #endregion

    }
}
