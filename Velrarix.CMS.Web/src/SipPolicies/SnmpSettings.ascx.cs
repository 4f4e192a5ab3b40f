/*
 * Edits an SNMP device policy inside the call-server policy editor and turns the form into
 * SnmpPolicyParams for create, update and copy calls to the device-policy domain. Page_Load fills
 * the enum drop-downs and builds the two slot dictionaries that map positions 1 to 10 to the
 * manager address drop-downs and their links. LoadPolicy then either loads an existing policy into
 * the controls through EditMode or resets them through GetDefaultValues. The policy id and the
 * per-slot address-link row versions are kept in ViewState, so they survive postbacks and come
 * back when GetSNMPParams builds the parameters. Page_PreRender wires the AJAX links, client
 * script and change-password popups from whatever state those steps left.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.SipPolicies;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using ChangePasswordWindow = Velrarix.CMS.Web.Controls.ChangePasswordWindow;

#endregion

namespace Velrarix.CMS.Web.SipPolicies
{
    /// <summary>
    /// This SIP policy form provides the SNMP SIP policy set up.
    /// </summary>
    public class SnmpSettings : SipPolicySettings, IOptionalValidation
    {
        /// <summary>
        /// ViewState key for the loaded policy id; the key is absent whenever no policy is loaded.
        /// </summary>
        private const string SnmpPolicyId_ViewStateKey = "SnmpPolicyId";
        /// <summary>
        /// ViewState key for the slot-number-to-row-version dictionary of the manager address
        /// links.
        /// </summary>
        private const string AddressLinksRowversions_ViewStateKey = "AddressLinksRowversions";
        /// <summary>
        /// Registration keys for the client script block and the startup call, so each is
        /// registered once per page under a fixed name.
        /// </summary>
        private const string SnmpSettings_ScriptBlockKey = "SnmpSettings";
        private const string SnmpSettingsVisibility_StartupScriptKey = "SnmpSettingsVisibility";
        /// <summary>
        /// Slot number (1 to 10) to manager address drop-down, rebuilt in every Page_Load because
        /// plain fields are not kept across requests; any method that reads it needs Page_Load to
        /// have run first.
        /// </summary>
        private Dictionary<int, CMSDropDownList> _addressDropDownListCollection;
        /// <summary>
        /// Slot number (1 to 10) to the link paired with the drop-down of the same slot in
        /// Page_PreRender.
        /// </summary>
        private Dictionary<int, CMSLink> _addressLinkCollection;

        #region Controls

        protected HtmlTableRow trVersion;
        protected Label lblversion;
        protected CMSDropDownList ddlVersion;
        protected HtmlTableRow trAuthScheme;
        protected Label lblAuthScheme;
        protected CMSDropDownList ddlAuthScheme;
        protected HtmlTableRow trAuthName;
        protected Label lblAuthName;
        protected CMSTextBox txtAuthName;
        protected RequiredFieldValidator valRequiredAuthName;
        protected HtmlTableRow trChangePassword;
        protected FormButton btnChangePassword;
        protected HtmlTableRow trAuthPassword;
        protected Label lblAuthPassword;
        protected CMSTextBox txtAuthPassword;
        protected RequiredFieldValidator valRequiredAuthPassword;
        protected RegularExpressionValidator valRegexAuthPassword;
        protected HtmlTableRow trVerifyAuthPassword;
        protected Label lblVerifyPassword;
        protected CMSTextBox txtAuthPasswordConfirm;
        protected CompareValidator valConfirmAuthPassword;
        protected HtmlTableRow trEncryptionScheme;
        protected Label lblEncryptionScheme;
        protected CMSDropDownList ddlEncryptionScheme;
        protected HtmlTableRow trChangeEncryptionPassword;
        protected FormButton btnChangeEncryptionPassword;
        protected HtmlTableRow trEncryptionPassword;
        protected Label lblEncryptionPassword;
        protected CMSTextBox txtEncryptionPassword;
        protected RequiredFieldValidator valEncryptionPassword;
        protected RegularExpressionValidator valRegexEncryptionPassword;
        protected HtmlTableRow trVerifyEncryptionPassword;
        protected Label lblVerifyEncryptionPassword;
        protected CMSTextBox txtVerifyEncryptionPassword;
        protected CompareValidator valVerifyEncryptionPassword;
        protected Label lblSnmp1;
        protected CMSDropDownList ddlManager1;
        protected CMSLink urlManager1;
        protected Label lblSnmp2;
        protected CMSDropDownList ddlManager2;
        protected CMSLink urlManager2;
        protected Label lblSnmp3;
        protected CMSDropDownList ddlManager3;
        protected CMSLink urlManager3;
        protected Label lblSnmp4;
        protected CMSDropDownList ddlManager4;
        protected CMSLink urlManager4;
        protected Label lblSnmp5;
        protected CMSDropDownList ddlManager5;
        protected CMSLink urlManager5;
        protected Label lblSnmp6;
        protected CMSDropDownList ddlManager6;
        protected CMSLink urlManager6;
        protected Label lblSnmp7;
        protected CMSDropDownList ddlManager7;
        protected CMSLink urlManager7;
        protected Label lblSnmp8;
        protected CMSDropDownList ddlManager8;
        protected CMSLink urlManager8;
        protected Label lblSnmp9;
        protected CMSDropDownList ddlManager9;
        protected CMSLink urlManager9;
        protected Label lblSnmp10;
        protected CMSDropDownList ddlManager10;
        protected CMSLink urlManager10;
        protected CMSSqlDataSource List_SqlDS;

        #endregion

        #region Private Properties

        /// <summary>
        /// Gets or sets the selected SNMP policy ID and stores it in ViewState.
        /// </summary>
        /// <value>The selected SNMP policy ID or -1 if the SNMP policy has not yet been created.</value>
        private int SnmpPolicyId
        {
            get
            {
                // A missing key means no policy is loaded, so -1 is the sentinel for a new,
                // unsaved policy.
                if (this.ViewState[SnmpPolicyId_ViewStateKey] == null)
                    return -1;
                return (int)this.ViewState[SnmpPolicyId_ViewStateKey];
            }

            set
            {
                // Setting -1 removes the key instead of storing it, so the getter's null check
                // alone decides "no policy" and no stale id stays in ViewState.
                if (value == -1)
                {
                    this.ViewState.Remove(SnmpPolicyId_ViewStateKey);
                }
                else
                {
                    this.ViewState[SnmpPolicyId_ViewStateKey] = value;
                }
            }
        }

        /// <summary>
        /// Gets the address links rowversions dictionary from ViewState.
        /// </summary>
        /// <value>The version rowversions dictionary.</value>
        private Dictionary<int, string> AddressLinksRowversions
        {
            get
            {
                // Created lazily and stored back in ViewState, so later reads and writes on the
                // returned dictionary change the instance that is kept across postbacks.
                if (this.ViewState[AddressLinksRowversions_ViewStateKey] == null)
                {
                    this.ViewState[AddressLinksRowversions_ViewStateKey] = new Dictionary<int, string>();
                }
                return (Dictionary<int, string>)this.ViewState[AddressLinksRowversions_ViewStateKey];
            }
        }

        /// <summary>
        /// Gets or sets the SNMP version.
        /// </summary>
        /// <value>The SNMP version.</value>
        private SNMPVersion SnmpVersion
        {
            // Casts the selected item's integer value straight to the enum, so item values must be
            // the enum's numeric values.
            get { return (SNMPVersion)ddlVersion.SelectedValueAsInt32; }
            set { ddlVersion.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// Gets or sets the SNMP authentication name.
        /// </summary>
        /// <value>The authentication name.</value>
        private string AuthenticationName
        {
            get { return txtAuthName.Text; }
            set { txtAuthName.Text = value; }
        }

        /// <summary>
        /// Gets the SNMP authentication password.
        /// </summary>
        /// <value>The authentication password.</value>
        private string AuthenticationPassword
        {
            get
            {
                // The entry row is hidden when the policy already has authentication (see
                // SetPasswordRowVisibility), and the empty string then goes into the params
                // instead of any stale text box content.
                if (trAuthPassword.Visible)
                {
                    return txtAuthPassword.Text;
                }
                // password hidden (password cannot be updated)
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets the SNMP authentication scheme.
        /// </summary>
        /// <value>The authentication scheme.</value>
        private SNMPAuthenticationScheme AuthenticationScheme
        {
            get { return (SNMPAuthenticationScheme)ddlAuthScheme.SelectedValueAsInt32; }
            set { ddlAuthScheme.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// Gets or sets the SNMP encryption scheme.
        /// </summary>
        /// <value>The encryption scheme.</value>
        private SNMPEncryptionScheme EncryptionScheme
        {
            get { return (SNMPEncryptionScheme)ddlEncryptionScheme.SelectedValueAsInt32; }
            set { ddlEncryptionScheme.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// Gets the SNMP encryption password.
        /// </summary>
        /// <value>The encryption password.</value>
        private string EncryptionPassword
        {
            get
            {
                // Unlike AuthenticationPassword, this reads the text box whether or not its row is
                // visible.
                return txtEncryptionPassword.Text;
            }
        }

        /// <summary>
        /// Sets the get content control access control list method.
        /// </summary>
        /// <value>The get content control access control list method.</value>
        public override GetAccessControlListDelegate GetContentControlAccessControlListMethod
        {
            set
            {
                // Hands the same access-list method to both change-password buttons, so the popups
                // they open use the access list of this content control.
                base.GetContentControlAccessControlListMethod = value;
                this.btnChangePassword.GetDefaultAccessListMethod = value;
                btnChangeEncryptionPassword.GetDefaultAccessListMethod = value;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Gets the default values.
        /// </summary>
        /// <param name="policyType">Type of the policy.</param>
        public override void GetDefaultValues(SipPolicyType policyType)
        {
            // Default column values of SnmpPolicy supply the starting version and schemes, so a
            // new form matches what the data model treats as defaults.
            DefaultColumn<SnmpPolicy> dc = new DefaultColumn<SnmpPolicy>();
            // Clearing the id makes the form count as a new policy; PreRender then passes -1 as
            // RecordId if a change-password button were shown.
            this.SnmpPolicyId = -1;
            this.SnmpVersion = dc.ToEnum<SNMPVersion>("Version");
            this.AuthenticationName = string.Empty;
            this.txtAuthPassword.Text = this.txtAuthPasswordConfirm.Text = string.Empty;
            this.AuthenticationScheme = dc.ToEnum<SNMPAuthenticationScheme>("AuthenticationScheme");
            this.EncryptionScheme = dc.ToEnum<SNMPEncryptionScheme>("EncryptionScheme");
            this.txtEncryptionPassword.Text = string.Empty;
            // With (false, false) the password entry rows show and both change-password buttons
            // stay hidden, since a new policy has no stored passwords to change.
            this.SetPasswordRowVisibility(false, false);
        }

        /// <summary>
        /// Gets the SNMP policy parameters from the form.
        /// </summary>
        /// <returns>The SNMP policy parameters.</returns>
        public SnmpPolicyParams GetSNMPParams()
        {
            // Only V3 carries credentials, so for any other version the credential fields are
            // blanked and the schemes fall back to the model defaults instead of what the hidden
            // drop-downs still hold. For example, with another version selected and "secret" typed
            // in txtAuthName, AuthenticationName is sent as an empty string.
            DefaultColumn<SnmpPolicy> dc = new DefaultColumn<SnmpPolicy>();
            return new SnmpPolicyParams(this.GetAddressLinksParams())
            {
                AuthenticationName = this.SnmpVersion == SNMPVersion.V3 ? this.AuthenticationName : string.Empty,
                AuthenticationPassword = this.SnmpVersion == SNMPVersion.V3 ? this.AuthenticationPassword : string.Empty,
                AuthenticationScheme = this.SnmpVersion == SNMPVersion.V3 ? this.AuthenticationScheme : dc.ToEnum<SNMPAuthenticationScheme>("AuthenticationScheme"),
                EncryptionScheme = this.SnmpVersion == SNMPVersion.V3 ? this.EncryptionScheme : dc.ToEnum<SNMPEncryptionScheme>("EncryptionScheme"),
                EncryptionPassword = this.SnmpVersion == SNMPVersion.V3 ? this.EncryptionPassword : string.Empty,
                Version = this.SnmpVersion
            };
        }

        /// <summary>
        /// Gets the address links params.
        /// </summary>
        /// <returns></returns>
        private Dictionary<int, SnmpPolicyParams.SnmpPolicyAddressLinksParams> GetAddressLinksParams()
        {
            // Builds one entry per slot, keyed 1 to 10, each holding the selected address id (null
            // when nothing is chosen), the stored row version and the slot number.
            Dictionary<int, SnmpPolicyParams.SnmpPolicyAddressLinksParams> addressLinksParams = new Dictionary<int, SnmpPolicyParams.SnmpPolicyAddressLinksParams>();
            // Slots start at 1 because Page_Load keys the dictionary 1 to 10; starting at 0 would
            // throw KeyNotFoundException.
            for (int i = 1; i <= this._addressDropDownListCollection.Count; i++)
            {
                int? addressId = this._addressDropDownListCollection[i].SelectedValueAsNullableInt32;
                string addressLinkRowversion;
                // TryGetValue leaves the row version null when the slot has none stored, e.g. slot
                // 4 on a new policy gives (addressId, null, 4).
                this.AddressLinksRowversions.TryGetValue(i, out addressLinkRowversion);
                addressLinksParams.Add(i, new SnmpPolicyParams.SnmpPolicyAddressLinksParams(addressId, addressLinkRowversion, i));
            }
            return addressLinksParams;
        }

        /// <summary>
        /// Loads the policy with the specified id.
        /// </summary>
        /// <param name="currentMode">The current content state.</param>
        /// <param name="policyId">The id of SNMP policy to load.</param>
        /// <returns></returns>
        public override ISipPolicy LoadPolicy(ContentControl.ContentState currentMode, int? policyId)
        {
            // Stays null when policyId is null or the loaded object is not an SnmpPolicy, and that
            // null both picks the reset branch and is the return value.
            SnmpPolicy policy = null;
            using (RequestSettings rs = new RequestSettings())
            {
                // The "as" cast gives null if the domain is of another type, and the next call
                // would then throw.
                DevicePoliciesDomain si = rs.GetDevicePolicyDomainByType(DevicePolicyType.Snmp) as DevicePoliciesDomain;
                if (policyId != null)
                    policy = si.LoadPolicy(policyId.Value, DevicePolicyType.Snmp) as SnmpPolicy;
                // Data-binds the address drop-downs before EditMode sets their selected values, so
                // the items to select are there.
                this.ReBind();
                if (policy != null)
                {
                    this.EditMode(policy);
                }
                else
                {
                    this.GetDefaultValues(SipPolicyType.SNMP);
                    // Drops row versions from any policy shown earlier, so a new policy sends null
                    // row versions instead of another policy's values.
                    this.AddressLinksRowversions.Clear();
                    this.SetPasswordRowVisibility(false, false);
                }
            }
            return policy;
        }

        /// <summary>
        /// Puts the policy in edit mode.
        /// </summary>
        private void EditMode(SnmpPolicy snmpPolicy)
        {
            // Storing the id in ViewState lets the change-password popups in PreRender name this
            // policy on later postbacks too.
            this.SnmpPolicyId = snmpPolicy.Id;
            this.AuthenticationName = snmpPolicy.AuthenticationName;
            this.AuthenticationScheme = snmpPolicy.AuthenticationScheme;
            // Password boxes are cleared, not filled, because SetPasswordRowVisibility below hides
            // their rows when a password exists.
            this.txtAuthPassword.Text = txtAuthPasswordConfirm.Text = string.Empty;
            this.SnmpVersion = snmpPolicy.Version;
            this.EncryptionScheme = snmpPolicy.EncryptionScheme;
            this.txtEncryptionPassword.Text = this.txtVerifyEncryptionPassword.Text = string.Empty;

            // Address ids are taken as slot-to-id pairs and looked up by 1..Count, so the
            // dictionary needs keys 1 to n with n at most 10, or a lookup here or in the slot
            // dictionary throws.
            Dictionary<int, int?> snmpaddressIds = snmpPolicy.GetSNMPAddressIds();
            for (int i = 1; i <= snmpaddressIds.Count; i++)
                this._addressDropDownListCollection[i].SelectedValueAsNullableInt32 = snmpaddressIds[i];

            // Keeps each slot's link row version in ViewState so GetAddressLinksParams can send it
            // back on update.
            Dictionary<int, string> snmpAddressLinksRowversion = snmpPolicy.GetSNMPAddressLinksRowVersions();
            for (int i = 1; i <= snmpAddressLinksRowversion.Count; i++)
                this.AddressLinksRowversions[i] = snmpAddressLinksRowversion[i];

            // An existing password switches its entry rows to a change-password button, so the
            // stored value is never put back into the page.
            this.SetPasswordRowVisibility(snmpPolicy.HasSnmpAuthentication, snmpPolicy.HasEncryption);
        }

        /// <summary>
        /// Rebinds the dropdown lists.
        /// </summary>
        private void ReBind()
        {
            // Rebinds each slot's drop-down against its data source, skipping a slot whose control
            // is null.
            foreach (KeyValuePair<int, CMSDropDownList> keyValuePair in _addressDropDownListCollection)
            {
                if (keyValuePair.Value != null)
                {
                    keyValuePair.Value.DataBind();
                }
            }
        }

        /// <summary>
        /// Creates the policy.
        /// </summary>
        /// <returns></returns>
        public override ISipPolicy CreatePolicy(string name, SipPolicyType policyType)
        {
            using (RequestSettings rs = new RequestSettings())
            {
                DevicePoliciesDomain si = rs.GetDevicePolicyDomainByType(DevicePolicyType.Snmp) as DevicePoliciesDomain;
                // Params come from the current form state, so the V3-only blanking in
                // GetSNMPParams applies to a newly created policy too.
                SnmpPolicyParams policyParams = this.GetSNMPParams();
                // Policies created from this form are always marked as call server (SIP) policies.
                policyParams.PolicyType = PolicyType.SipPolicy;
                return si.CreateSnmp(name, policyParams);
            }
        }

        /// <summary>
        /// Updates the policy.
        /// </summary>
        /// <returns></returns>
        public override ISipPolicy UpdatePolicy(int id, string name, SipPolicyType policyType, string rowVersion)
        {
            using (RequestSettings rs = new RequestSettings())
            {
                DevicePoliciesDomain si = rs.GetDevicePolicyDomainByType(DevicePolicyType.Snmp) as DevicePoliciesDomain;
                SnmpPolicyParams policyParams = this.GetSNMPParams();
                // rowVersion is passed through unchanged with the edited params; the address-link
                // row versions travel inside policyParams.
                return si.UpdateSnmp(id, name, rowVersion, policyParams);
            }
        }

        /// <summary>
        /// Copies the policy.
        /// </summary>
        /// <returns></returns>
        public override ISipPolicy CopyPolicy(int id, SipPolicyType sipPolicyType)
        {
            using (RequestSettings rs = new RequestSettings())
            {
                // Copies by id in the domain; the form's current values are not read.
                return (rs.GetDevicePolicyDomainByType(DevicePolicyType.Snmp) as DevicePoliciesDomain).CopyPolicy(
                    id, DevicePolicyType.Snmp) as SnmpPolicy;
            }
        }


        /// <summary>
        /// Initialises the optional validators.
        /// </summary>
        public override void InitialiseOptionalValidators()
        {
            // Credential validators apply only to V3, so other versions pass validation with the
            // credential rows empty.
            bool enableValidators = (this.SnmpVersion == SNMPVersion.V3);
            
            this.valRequiredAuthName.Enabled = enableValidators;
            this.valRequiredAuthPassword.Enabled = enableValidators;
            this.valRegexAuthPassword.Enabled = enableValidators;
            this.valConfirmAuthPassword.Enabled = enableValidators;
            // Encryption validators also need a scheme other than Off. For example, V3 with Off
            // turns on the four authentication validators and leaves the three encryption ones
            // off.
            this.valEncryptionPassword.Enabled = enableValidators && this.EncryptionScheme != SNMPEncryptionScheme.Off;
            this.valRegexEncryptionPassword.Enabled = enableValidators && this.EncryptionScheme != SNMPEncryptionScheme.Off;
            this.valVerifyEncryptionPassword.Enabled = enableValidators && this.EncryptionScheme != SNMPEncryptionScheme.Off;
        }
        
        /// <summary>
        /// Sets the visibility of <see cref="txtAuthPassword">Authentication Password</see> and <see cref="txtEncryptionPassword">Encryption Password</see>
        /// </summary>
        /// <param name="hasSnmpAuthentication">if set to <c>true</c> [SNMP has authentication].</param>
        /// <param name="hasEncryption">if set to <c>true</c> [has encryption].</param>
        private void SetPasswordRowVisibility(bool hasSnmpAuthentication, bool hasEncryption)
        {
            // Each flag swaps a change-password button for the entry and confirm rows. (true,
            // true) shows both change buttons and hides all four password rows; (false, false)
            // does the reverse.
            this.trChangePassword.Visible = hasSnmpAuthentication;
            this.trAuthPassword.Visible = !hasSnmpAuthentication;
            this.trVerifyAuthPassword.Visible = !hasSnmpAuthentication;
            // The encryption change button needs both flags, so encryption without authentication
            // shows neither that button nor the encryption entry rows.
            this.trChangeEncryptionPassword.Visible = hasEncryption && hasSnmpAuthentication;
            this.trEncryptionPassword.Visible = !hasEncryption;
            this.trVerifyEncryptionPassword.Visible = !hasEncryption;
        }
        #endregion

        #region Private Methods

        private void PopulateVersionDropList()
        {
            // The guard stops a second fill on postback, when the items are already in place and
            // re-adding would duplicate them.
            if (this.ddlVersion.Items.Count == 0)
            {
                foreach (SNMPVersion v in Enum.GetValues(typeof(SNMPVersion)))
                {
                    this.ddlVersion.AddItemByEnum(v);
                }
                // Only the version list is sorted; the two scheme lists keep the order of the
                // enum's values.
                this.ddlVersion.SortItems();
            }
        }

        private void PopulateAuthenticationSchemeList()
        {
            if (this.ddlAuthScheme.Items.Count == 0)
            {
                foreach (SNMPAuthenticationScheme auth in Enum.GetValues(typeof(SNMPAuthenticationScheme)))
                {
                    this.ddlAuthScheme.AddItemByEnum(auth);
                }
            }
        }

        private void PopulateEncryptionSchemeList()
        {
            if (this.ddlEncryptionScheme.Items.Count == 0)
            {
                foreach (SNMPEncryptionScheme v in Enum.GetValues(typeof(SNMPEncryptionScheme)))
                {
                    this.ddlEncryptionScheme.AddItemByEnum(v);
                }
            }
        }

        #endregion
        #region Event Methods

        /// <summary>
        /// Handles the PreRender event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Pairs slot i's drop-down with slot i's link for AJAX updates, with no loading panel;
            // this uses both slot dictionaries built in Page_Load.
            for (int i = 1; i <= this._addressDropDownListCollection.Count; i++)
            {
                WebCommon.AddAjaxSetting(this._addressDropDownListCollection[i], this._addressLinkCollection[i], LoadingPanelType.None);
            }
            
            // Registers SnmpSettings.js with the client IDs of the version, authentication and
            // encryption rows and drop-downs, once per page under its key.
            WebCommon.RegisterClientScriptBlockFormat(
                SnmpSettings_ScriptBlockKey,
                "~/Scripts/SnmpSettings.js",
                this.trVersion.ClientID,
                this.trAuthName.ClientID,
                this.trChangePassword.ClientID,
                this.trAuthPassword.ClientID,
                this.trVerifyAuthPassword.ClientID,
                this.trAuthScheme.ClientID,
                this.trEncryptionScheme.ClientID,
                this.trEncryptionPassword.ClientID,
                this.trVerifyEncryptionPassword.ClientID,
                this.ddlVersion.ClientID,
                this.ddlEncryptionScheme.ClientID, 
                this.trChangeEncryptionPassword.ClientID);

            // The client handlers are called by name, so the script registered above has to define
            // EncryptionSchemeChanged and SnmpSettingsVisibility.
            this.ddlEncryptionScheme.OnClientSelectedIndexChanged = string.Format("EncryptionSchemeChanged();");
            this.ddlVersion.OnClientSelectedIndexChanged = string.Format("SnmpSettingsVisibility();");
            // Also runs SnmpSettingsVisibility once at startup, so the page's first render follows
            // the selected version and not only later changes.
            WebCommon.RegisterClientStartupScript(SnmpSettingsVisibility_StartupScriptKey, "SnmpSettingsVisibility();", true, 0);
            // The popup URL is set only while the change row is visible, i.e. after EditMode found
            // stored authentication; "return false" stops the button posting the page back.
            if (trChangePassword.Visible)
            {
                // The authentication name goes through EncodeJsString because it is placed inside
                // a single-quoted JavaScript string literal.
                this.btnChangePassword.OnClientClick = string.Format(
                    "OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                    "WindowType", ChangePasswordWindow.WindowType.SNMPAuthentication,
                    "RecordName", WebCommon.EncodeJsString(this.AuthenticationName),
                    "RecordId", SnmpPolicyId,
                    "parentcontent", ContentUrl.DevicePolicies.ToString());
            }
            // Built the same way as the authentication popup, with the SNMPEncryption window type
            // and the encryption password text as RecordName.
            if (trChangeEncryptionPassword.Visible)
            {
                this.btnChangeEncryptionPassword.OnClientClick = string.Format(
                    "OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                    "WindowType", ChangePasswordWindow.WindowType.SNMPEncryption,
                    "RecordName", WebCommon.EncodeJsString(this.EncryptionPassword),
                    "RecordId", SnmpPolicyId,
                    "parentcontent", ContentUrl.DevicePolicies.ToString());
            }
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Fills the enum drop-downs before any policy is loaded, so the values set later by
            // LoadPolicy or GetDefaultValues have items to select.
            this.PopulateVersionDropList();
            this.PopulateAuthenticationSchemeList();
            this.PopulateEncryptionSchemeList();
            // The name limit comes from the SnmpPolicy column length, while the password boxes use
            // a fixed 255.
            this.txtAuthName.MaxLength = DataColumnAttribute.GetLength(typeof(SnmpPolicy), "AuthenticationName");
            this.txtAuthPassword.MaxLength = 255;
            // Allows 8 to 255 word characters (letters, digits, underscore), which matches the 255
            // MaxLength of the box.
            this.valRegexAuthPassword.ValidationExpression = @"^\w{8,255}$";
            this.valRegexAuthPassword.ErrorMessage = Constants.InvalidSnmpAuthenticationPassword;
            this.txtAuthPasswordConfirm.MaxLength = 255;
            this.txtEncryptionPassword.MaxLength = 255;
            this.txtVerifyEncryptionPassword.MaxLength = 255;
            this.valRegexEncryptionPassword.ValidationExpression = @"^\w{8,255}$";
            this.valRegexEncryptionPassword.ErrorMessage = Constants.InvalidSnmpEncryptionPassword;
            // Keys 1 to 10 are the slot numbers that every loop in this class counts through and
            // that GetAddressLinksParams sends as slot positions.
            _addressDropDownListCollection = new Dictionary<int, CMSDropDownList>()
            {
                { 1, this.ddlManager1 },
                { 2, this.ddlManager2 },
                { 3, this.ddlManager3 },
                { 4, this.ddlManager4 },
                { 5, this.ddlManager5 },
                { 6, this.ddlManager6 },
                { 7, this.ddlManager7 },
                { 8, this.ddlManager8 },
                { 9, this.ddlManager9 },
                { 10, this.ddlManager10 }
            };

            // Uses the same keys as the drop-down dictionary, so Page_PreRender can pair the
            // entries by index.
            _addressLinkCollection = new Dictionary<int, CMSLink>()
            {
                { 1, this.urlManager1 },
                { 2, this.urlManager2 },
                { 3, this.urlManager3 },
                { 4, this.urlManager4 },
                { 5, this.urlManager5 },
                { 6, this.urlManager6 },
                { 7, this.urlManager7 },
                { 8, this.urlManager8 },
                { 9, this.urlManager9 },
                { 10, this.urlManager10 }
            };
        }
        #endregion
    }
}
