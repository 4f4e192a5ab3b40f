using System;
using System.Web.UI.WebControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Window (~/Controls/ChangePasswordWindow.aspx) that sets one password or PIN of a record. The
    /// opener names which one in the WindowType query string value and the record in RecordId, and
    /// passes the record's name in RecordName for display.
    /// </summary>
    /// <remarks>
    /// Base Class Hierarchy: ChangePasswordWindow &gt;&gt; CMSWindowPage
    /// </remarks>
    public partial class ChangePasswordWindow : CMSWindowPage
    {
        /// <summary>
        /// The password or PIN the window sets; the value names the record type and the business
        /// call that stores it.
        /// </summary>
        public enum WindowType
        {
            TurretLogon,
            ISeriesPIN,
            IntercomPIN,
            IntercomAuthentication,
            MasterAuthentication,
            AppearanceAuthentication,
            GatewayAuthentication,
            VoiceServiceAuthentication,
            SNMPAuthentication,
            SNMPEncryption,
            SMTPServerLogon,
            LDAPDirectoryLogon,
            ComITServerPassword
        }

        public const string WindowType_QueryStringKey = "WindowType";
        public const string RecordName_QueryStringKey = "RecordName";
        public const string RecordId_QueryStringKey = "RecordId";

        /// <summary>
        /// Gets a reference to the master page
        /// </summary>
        public new CMSWindowMaster Master
        {
            get { return (CMSWindowMaster)base.Master; }
        }

        /// <summary>
        /// Gets a reference to the exception thrown validator on the page
        /// </summary>
        protected override CustomValidator ExceptionThrownValidator
        {
            get { return validExceptionThrown; }
        }

        private WindowType PasswordType
        {
            get { return (WindowType)Enum.Parse(typeof(WindowType), Request.QueryString[WindowType_QueryStringKey]); }
        }

        private int RecordId
        {
            get { return int.Parse(Request.QueryString[RecordId_QueryStringKey]); }
        }

        /// <summary>
        /// The record type the password belongs to, for the audit log.
        /// </summary>
        private CMSRecordType RecordType
        {
            get
            {
                switch (PasswordType)
                {
                    case WindowType.AppearanceAuthentication:
                        return CMSRecordType.PBXAppearance;
                    case WindowType.GatewayAuthentication:
                        return CMSRecordType.Device;
                    case WindowType.VoiceServiceAuthentication:
                        return CMSRecordType.VoiceService;
                    case WindowType.SNMPAuthentication:
                    case WindowType.SNMPEncryption:
                        return CMSRecordType.Snmp;
                    case WindowType.SMTPServerLogon:
                        return CMSRecordType.SMTPServer;
                    case WindowType.LDAPDirectoryLogon:
                        return CMSRecordType.LDAPDirectory;
                    case WindowType.ComITServerPassword:
                        return CMSRecordType.ComITServer;
                    default:
                        return CMSRecordType.User;
                }
            }
        }

        /// <summary>
        /// Performs logic when the page is initialized
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            Master.MinimumRequiredWritePermission = eWritePermission.AmendOnly;
            Master.ProcessAction += ProcessAction;
            Master.SuccessOKClick += SuccessOKClick;

            base.OnInit(e);
        }

        /// <summary>
        /// Performs logic before the page is rendered
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                txtRecordName.Text = Server.UrlDecode(Request.QueryString[RecordName_QueryStringKey]);
            }

            base.OnPreRender(e);
        }

        /// <summary>
        /// Stores the new password through the business call of the window's type.
        /// </summary>
        private void UpdatePassword(RequestSettings settings, string password)
        {
            switch (PasswordType)
            {
                case WindowType.TurretLogon:
                    settings.GetUserDomain().UpdateLogonPassword(RecordId, password);
                    break;
                case WindowType.ISeriesPIN:
                    settings.GetUserDomain().UpdateLogonPin(RecordId, password);
                    break;
                case WindowType.IntercomPIN:
                    settings.GetUserDomain().UpdateIntercomLogonPin(RecordId, password);
                    break;
                case WindowType.IntercomAuthentication:
                    settings.GetUserDomain().UpdateSipAuthenticationPassword(RecordId, password);
                    break;
                case WindowType.MasterAuthentication:
                    settings.GetUserDomain().UpdateMasterAuthenticationPassword(RecordId, password);
                    break;
                case WindowType.AppearanceAuthentication:
                    settings.GetSIP_PBXDomain().UpdateAuthenticationPassword(RecordId, password);
                    break;
                case WindowType.GatewayAuthentication:
                    settings.GetDeviceDomain().UpdateIG330AuthenticationPassword(RecordId, password);
                    break;
                case WindowType.VoiceServiceAuthentication:
                    settings.GetVoiceServiceDomain().UpdateVoiceServiceAuthenticationPassword(RecordId, password);
                    break;
                case WindowType.SNMPAuthentication:
                    ((DevicePoliciesDomain)settings.GetDevicePolicyDomainByType(DevicePolicyType.Snmp)).UpdateSnmpAuthenticationPassword(RecordId, password);
                    break;
                case WindowType.SNMPEncryption:
                    ((DevicePoliciesDomain)settings.GetDevicePolicyDomainByType(DevicePolicyType.Snmp)).UpdateSnmpEncryptionPassword(RecordId, password);
                    break;
                case WindowType.SMTPServerLogon:
                    ((NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.SMTPServer)).UpdateSMTPServerPassword(RecordId, password);
                    break;
                case WindowType.LDAPDirectoryLogon:
                    ((NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.LDAPDirectory)).UpdateLDAPDirectoryPassword(RecordId, password);
                    break;
                case WindowType.ComITServerPassword:
                    ((NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.ComITServer)).UpdateComITServerPassword(RecordId, password);
                    break;
            }
        }

        /// <summary>
        /// Performs logic when the process button is clicked
        /// </summary>
        protected void ProcessAction(object sender, EventArgs e)
        {
            bool success = false;
            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    UpdatePassword(settings, passwordDEC.Password);
                }
                success = true;
                Master.ShowSuccessView();
            }
            catch (Common.Exceptions.VelrarixException ex)
            {
                DisplayCustomError(ex.Message);
            }
            finally
            {
                AuditLogHelper.AuditAmendRecord(success, RecordType, RecordId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// Performs logic when the success OK button is clicked
        /// </summary>
        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript(string.Empty, string.Empty);
        }
    }
}
