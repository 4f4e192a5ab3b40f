using System;
using System.Net;
using System.Net.Sockets;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Common;
using CommonEnumHelper = Velrarix.CMS.Common.EnumHelper;

namespace Velrarix.CMS.Web.SIP
{
    /// <summary>
    /// Settings of an Avaya PBX (~/SIP/AvayaPBXSettings.ascx): registrar, SIP domain, the secondary
    /// and tertiary Avaya PBXs, registration timings and ad hoc conferencing. The part in 054 binds
    /// the list of the other Avaya PBXs; this part loads and saves the PBX for PbxsDataEntry.
    /// </summary>
    public partial class AvayaPBXSettings
    {
        private string _validationGroup;

        #region Properties

        /// <summary>
        /// The validation group of every validator of this control.
        /// </summary>
        public string ValidationGroup
        {
            get { return _validationGroup; }
            set
            {
                _validationGroup = value;
                SetValidationGroup(this, value);
            }
        }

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

        #endregion

        #region Methods

        private static void SetValidationGroup(Control parent, string validationGroup)
        {
            foreach (Control control in parent.Controls)
            {
                var validator = control as BaseValidator;
                if (validator != null)
                {
                    validator.ValidationGroup = validationGroup;
                }
                SetValidationGroup(control, validationGroup);
            }
        }

        /// <summary>
        /// Sets up the list of the other Avaya PBXs; with cancelSelectOnNullParameter false the
        /// list is read even before a PBX id is given.
        /// </summary>
        private void PbxList_SqlDS_Init(bool cancelSelectOnNullParameter)
        {
            PbxList_SqlDS.CancelSelectOnNullParameter = cancelSelectOnNullParameter;
        }

        /// <summary>
        /// Makes the PBX being edited the default of the list's @pbxId parameter, so it is left out
        /// of its own backup lists.
        /// </summary>
        private void Pbx_SqlDS_Init(int pbxId)
        {
            PbxList_SqlDS.SelectParameters["pbxId"].DefaultValue = pbxId.ToString();
        }

        public override void LoadPBX(PBX thePBX, PBXType thePBXType)
        {
            PopulateSipSignallingProtocolCombo(ddlSipSignallingProtocol);

            trRegistrarIP6Address.Visible = WebCommon.IPv6SupportEnabled();
            trSipSignallingProtocol.Visible = PBX.NonIcsPbxSupportsSipSignallingOverTcp(thePBXType);

            // -1 (a new PBX) leaves no PBX out of the backup lists.
            Bind(thePBX == null ? -1 : thePBX.Id);
            ddlSecondaryPbx.DataBind();
            ddlTertiaryPbx.DataBind();

            if (thePBX == null)
            {
                RegistrarAddress = string.Empty;
                RegistrarIP6Address = null;
                SipDomain = string.Empty;
                SipSignallingProtocol = DefaultColumn.ToEnum<TransportProtocol>("SipSignallingProtocol");
                ddlSecondaryPbx.SetSelectedItemToNoSelectionItem();
                ddlTertiaryPbx.SetSelectedItemToNoSelectionItem();
                RegistrationDelay = DefaultColumn.ToInt32("RegistrationDelay");
                RegistrationTimeout = DefaultColumn.ToInt32("RegistrationTimeout");
                RegistrationAttempts = DefaultColumn.ToInt32("RegistrationAttempts");
                chkAdHocEnabled.Checked = DefaultColumn.ToBool("AdHocEnabled");
            }
            else
            {
                RegistrarAddress = thePBX.RegistrarAddress;
                RegistrarIP6Address = thePBX.RegistrarIP6Address;
                SipDomain = thePBX.Domain;
                SipSignallingProtocol = thePBX.SipSignallingProtocol;
                ddlSecondaryPbx.SelectedValueAsNullableInt32 = thePBX.SecondaryPbxId;
                ddlTertiaryPbx.SelectedValueAsNullableInt32 = thePBX.TertiaryPbxId;
                RegistrationDelay = thePBX.RegistrationDelay;
                RegistrationTimeout = thePBX.RegistrationTimeout;
                RegistrationAttempts = thePBX.RegistrationAttempts;
                chkAdHocEnabled.Checked = thePBX.AdHocEnabled;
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

        private AvayaPbxParams GetParams(PbxParams pbxParams, DialCodeParams dialCodeParams)
        {
            var generalParams = new PbxGeneralParams(RegistrarAddress, RegistrarIP6Address, SipDomain, SipSignallingProtocol);
            var avayaParams = new AvayaPbxGeneralParams(ddlSecondaryPbx.SelectedValueAsNullableInt32,
                ddlTertiaryPbx.SelectedValueAsNullableInt32, chkAdHocEnabled.Checked);
            var registrationDelayParams = new RegistrationDelayParams(RegistrationDelay, RegistrationTimeout, RegistrationAttempts);

            return new AvayaPbxParams(pbxParams, generalParams, avayaParams, registrationDelayParams, dialCodeParams);
        }

        #endregion

        #region Event Handlers

        protected void validAddress_ServerValidate(object source, ServerValidateEventArgs args)
        {
            args.IsValid = NetworkAddress.ValidAddress(args.Value, AddressFamily.InterNetwork);
        }

        #endregion
    }

    /// <summary>
    /// Helpers shared by the settings controls of a page.
    /// </summary>
    public static class PageUtils
    {
        /// <summary>
        /// A validation group name of its own, so validators given it are checked apart from the
        /// other panels of the page.
        /// </summary>
        public static string GenerateValidationGroup()
        {
            return "ValidationGroup" + Guid.NewGuid().ToString("N");
        }
    }
}
