using System;
using System.Net;
using System.Net.Sockets;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Common;
using CommonEnumHelper = Velrarix.CMS.Common.EnumHelper;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.SIP.Settings;

namespace Velrarix.CMS.Web.SIP
{
    /// <summary>
    /// Settings of a Cisco PBX (~/SIP/CiscoPBXSettings.ascx): the TFTP servers the phones load their
    /// configuration from, registration timings, the SIP signalling protocol and Meet-Me
    /// conferencing. Hosted by PbxsDataEntry, which hands it the PBX domain to create or update with.
    /// </summary>
    public class CiscoPBXSettings : PBXSettings, IDefaultPbxSettings
    {
        #region Members

        protected Label lblTFTPServer;
        protected CMSTextBox txtTFTPServer;
        protected RequiredFieldValidator reqTFTPServer;
        protected CustomValidator validTFTPServer;
        protected HtmlTableRow trTFTP_IP6Server;
        protected Label lblTFTP_IP6Server;
        protected CMSTextBox txtTFTP_IP6Server;
        protected RegularExpressionValidator validRegexTFTP_IP6Server;
        protected Label lblBackupTFTPServer;
        protected CMSTextBox txtBackupTFTPServer;
        protected CustomValidator validBackupTFTPServer;
        protected CustomValidator validBackupTFTPServerRequiresPrimary;
        protected HtmlTableRow trBackupTFTP_IP6Server;
        protected Label lblBackupTFTP_IP6Server;
        protected CMSTextBox txtBackupTFTP_IP6Server;
        protected RegularExpressionValidator validBackupRegexTFTP_IP6Server;
        protected Label lblRegistrationDelay;
        protected CMSNumericTextBox txtRegistrationDelay;
        protected RequiredFieldValidator valRequiredRegistrationDelay;
        protected RangeValidator valRangeRegistrationDelay;
        protected Label lblRegistrationTimeout;
        protected CMSNumericTextBox txtRegistrationTimeout;
        protected RequiredFieldValidator valRequiredRegistrationTimeout;
        protected RangeValidator valRangeRegistrationTimeout;
        protected Label lblRegistrationAttempts;
        protected CMSNumericTextBox txtRegistrationAttempts;
        protected RequiredFieldValidator valRequiredRegistrationAttempts;
        protected RangeValidator valRangeRegistrationAttempts;
        protected Label lblSipSignallingProtocol;
        protected CMSDropDownList ddlSipSignallingProtocol;
        protected Label lblMeetMeEnabled;
        protected CMSCheckBox chkMeetMeEnabled;
        protected HtmlTableRow trAdHoc;
        protected Label lblAdHocEnabled;
        protected CMSCheckBox chkAdHocEnabled;

        #endregion

        #region Properties

        private string TftpServer
        {
            get { return txtTFTPServer.Text; }
            set { txtTFTPServer.Text = value; }
        }

        private IPAddress TftpIP6Server
        {
            get { return ToIPAddress(txtTFTP_IP6Server.Text); }
            set { txtTFTP_IP6Server.Text = (value == null) ? string.Empty : value.ToString(); }
        }

        private string BackupTftpServer
        {
            get { return txtBackupTFTPServer.Text; }
            set { txtBackupTFTPServer.Text = value; }
        }

        private IPAddress BackupTftpIP6Server
        {
            get { return ToIPAddress(txtBackupTFTP_IP6Server.Text); }
            set { txtBackupTFTP_IP6Server.Text = (value == null) ? string.Empty : value.ToString(); }
        }

        private int RegistrationDelay
        {
            get { return Int32.Parse(txtRegistrationDelay.Text); }
            set { txtRegistrationDelay.Text = value.ToString(); }
        }

        private int RegistrationTimeout
        {
            get { return Int32.Parse(txtRegistrationTimeout.Text); }
            set { txtRegistrationTimeout.Text = value.ToString(); }
        }

        private int RegistrationAttempts
        {
            get { return Int32.Parse(txtRegistrationAttempts.Text); }
            set { txtRegistrationAttempts.Text = value.ToString(); }
        }

        private TransportProtocol SipSignallingProtocol
        {
            get { return (TransportProtocol)ddlSipSignallingProtocol.SelectedValueAsInt32; }
            set { ddlSipSignallingProtocol.SelectedValue = CommonEnumHelper.ConvertToString(value); }
        }

        private bool MeetMeEnabled
        {
            get { return chkMeetMeEnabled.Checked; }
            set { chkMeetMeEnabled.Checked = value; }
        }

        #endregion

        #region Events

        protected void validTFTPServerAddress_ServerValidate(object source, ServerValidateEventArgs args)
        {
            args.IsValid = NetworkAddress.ValidAddress(args.Value, AddressFamily.InterNetwork);
        }

        /// <summary>
        /// A backup TFTP server is only accepted when a primary one is given.
        /// </summary>
        protected void validBackupTFTPRequiresPrimary_ServerValidate(object source, ServerValidateEventArgs args)
        {
            args.IsValid = (BackupTftpServer.Length == 0) || (TftpServer.Length > 0);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// A null PBX (create mode) shows the column defaults of the PBX table.
        /// </summary>
        public override void LoadPBX(PBX thePBX, PBXType thePBXType)
        {
            PopulateSipSignallingProtocolCombo(ddlSipSignallingProtocol);

            trTFTP_IP6Server.Visible = trBackupTFTP_IP6Server.Visible = WebCommon.IPv6SupportEnabled();
            // Cisco PBXs carry no ad hoc conferencing setting.
            trAdHoc.Visible = false;

            if (thePBX == null)
            {
                TftpServer = string.Empty;
                TftpIP6Server = null;
                BackupTftpServer = string.Empty;
                BackupTftpIP6Server = null;
                RegistrationDelay = DefaultColumn.ToInt32("RegistrationDelay");
                RegistrationTimeout = DefaultColumn.ToInt32("RegistrationTimeout");
                RegistrationAttempts = DefaultColumn.ToInt32("RegistrationAttempts");
                SipSignallingProtocol = DefaultColumn.ToEnum<TransportProtocol>("SipSignallingProtocol");
                MeetMeEnabled = DefaultColumn.ToBool("MeetMeEnabled");
            }
            else
            {
                TftpServer = thePBX.TftpServer;
                TftpIP6Server = thePBX.TftpIP6Server;
                BackupTftpServer = thePBX.BackupTftpServer;
                BackupTftpIP6Server = thePBX.BackupTftpIP6Server;
                RegistrationDelay = thePBX.RegistrationDelay;
                RegistrationTimeout = thePBX.RegistrationTimeout;
                RegistrationAttempts = thePBX.RegistrationAttempts;
                SipSignallingProtocol = thePBX.SipSignallingProtocol;
                MeetMeEnabled = thePBX.MeetMeEnabled;
            }
        }

        public PBX CreatePbx(ISipDomain sipDomain, PbxParams pbxParams, DialCodeParams dialCodeParams)
        {
            return ((IPbxRepository)sipDomain).Create(GetParams(pbxParams, dialCodeParams));
        }

        public void UpdatePbx(ISipDomain sipDomain, PbxParams pbxParams, DialCodeParams dialCodeParams)
        {
            ((IPbxRepository)sipDomain).Update(GetParams(pbxParams, dialCodeParams));
        }

        #endregion

        #region Private methods

        private CiscoPbxParams GetParams(PbxParams pbxParams, DialCodeParams dialCodeParams)
        {
            var generalParams = new CiscoPbxGeneralParams(TftpServer, TftpIP6Server, BackupTftpServer, BackupTftpIP6Server,
                MeetMeEnabled, SipSignallingProtocol);
            var registrationDelayParams = new RegistrationDelayParams(RegistrationDelay, RegistrationTimeout, RegistrationAttempts);

            return new CiscoPbxParams(pbxParams, generalParams, registrationDelayParams, dialCodeParams);
        }

        /// <summary>
        /// An empty box, or text that is not an address, gives null.
        /// </summary>
        private static IPAddress ToIPAddress(string text)
        {
            IPAddress result;
            return IPAddress.TryParse(text, out result) ? result : null;
        }

        #endregion
    }
}
