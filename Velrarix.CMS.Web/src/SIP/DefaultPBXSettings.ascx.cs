using System;
using System.Net;
using System.Net.Sockets;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Common;
using CommonEnumHelper = Velrarix.CMS.Common.EnumHelper;
using Velrarix.CMS.Web.SIP.Settings;

namespace Velrarix.CMS.Web.SIP
{
    /// <summary>
    /// Settings of a PBX of any type without its own settings control (~/SIP/DefaultPBXSettings.ascx):
    /// registrar address, SIP domain and SIP signalling protocol. The fields are in the designer part
    /// (054). The form shows no registration timings, so those of the loaded PBX (or the column
    /// defaults for a new one) are kept in view state and saved back unchanged.
    /// </summary>
    public partial class DefaultPBXSettings : PBXSettings, IDefaultPbxSettings
    {
        private const string RegistrationDelay_ViewStateKey = "RegistrationDelay";
        private const string RegistrationTimeout_ViewStateKey = "RegistrationTimeout";
        private const string RegistrationAttempts_ViewStateKey = "RegistrationAttempts";

        #region Properties

        private string RegistrarAddress
        {
            get { return txtRegistrarAddress.Text; }
            set { txtRegistrarAddress.Text = value; }
        }

        private IPAddress RegistrarIP6Address
        {
            get
            {
                IPAddress result;
                return IPAddress.TryParse(txtRegistrarIP6Address.Text, out result) ? result : null;
            }
            set { txtRegistrarIP6Address.Text = (value == null) ? string.Empty : value.ToString(); }
        }

        private string SipDomain
        {
            get { return txtSIPDomain.Text; }
            set { txtSIPDomain.Text = value; }
        }

        private TransportProtocol SipSignallingProtocol
        {
            get { return (TransportProtocol)ddlSipSignallingProtocol.SelectedValueAsInt32; }
            set { ddlSipSignallingProtocol.SelectedValue = CommonEnumHelper.ConvertToString(value); }
        }

        private int RegistrationDelay
        {
            get { return (int)ViewState[RegistrationDelay_ViewStateKey]; }
            set { ViewState[RegistrationDelay_ViewStateKey] = value; }
        }

        private int RegistrationTimeout
        {
            get { return (int)ViewState[RegistrationTimeout_ViewStateKey]; }
            set { ViewState[RegistrationTimeout_ViewStateKey] = value; }
        }

        private int RegistrationAttempts
        {
            get { return (int)ViewState[RegistrationAttempts_ViewStateKey]; }
            set { ViewState[RegistrationAttempts_ViewStateKey] = value; }
        }

        #endregion

        #region Events

        protected void validAddress_ServerValidate(object source, ServerValidateEventArgs args)
        {
            args.IsValid = NetworkAddress.ValidAddress(args.Value, AddressFamily.InterNetwork);
        }

        #endregion

        #region Public methods

        public override void LoadPBX(PBX thePBX, PBXType thePBXType)
        {
            PopulateSipSignallingProtocolCombo(ddlSipSignallingProtocol);

            trRegistrarIP6Address.Visible = WebCommon.IPv6SupportEnabled();
            // Only the types that support TCP signalling offer a choice of protocol.
            trSipSignallingProtocol.Visible = PBX.NonIcsPbxSupportsSipSignallingOverTcp(thePBXType);

            if (thePBX == null)
            {
                RegistrarAddress = string.Empty;
                RegistrarIP6Address = null;
                SipDomain = string.Empty;
                SipSignallingProtocol = DefaultColumn.ToEnum<TransportProtocol>("SipSignallingProtocol");
                RegistrationDelay = DefaultColumn.ToInt32("RegistrationDelay");
                RegistrationTimeout = DefaultColumn.ToInt32("RegistrationTimeout");
                RegistrationAttempts = DefaultColumn.ToInt32("RegistrationAttempts");
            }
            else
            {
                RegistrarAddress = thePBX.RegistrarAddress;
                RegistrarIP6Address = thePBX.RegistrarIP6Address;
                SipDomain = thePBX.Domain;
                SipSignallingProtocol = thePBX.SipSignallingProtocol;
                RegistrationDelay = thePBX.RegistrationDelay;
                RegistrationTimeout = thePBX.RegistrationTimeout;
                RegistrationAttempts = thePBX.RegistrationAttempts;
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

        private DefaultPbxParams GetParams(PbxParams pbxParams, DialCodeParams dialCodeParams)
        {
            var generalParams = new PbxGeneralParams(RegistrarAddress, RegistrarIP6Address, SipDomain, SipSignallingProtocol);
            var registrationDelayParams = new RegistrationDelayParams(RegistrationDelay, RegistrationTimeout, RegistrationAttempts);

            return new DefaultPbxParams(pbxParams, generalParams, registrationDelayParams, dialCodeParams);
        }
    }
}
