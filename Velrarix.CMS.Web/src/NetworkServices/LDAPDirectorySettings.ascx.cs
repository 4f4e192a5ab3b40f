/*
 * Edits an LDAP directory record in the network-services form. It combines its own logon,
 * password, search root and filter boxes with three IPHostDataEntry rows for the primary and two
 * backup servers, plus a separate LDAPDirectoryMappingsDataEntry control found through
 * GetDataEntryControls. LoadNetworkService fills all of these from a stored LDAPDirectory, or from
 * defaults for a new one. CreateNetworkService and UpdateNetworkService gather them back into one
 * NetworkServicesDomain call. The server list always has three entries in the order primary,
 * backup 1, backup 2, on both load and save. Which password rows are visible, set during load,
 * drives the confirm validator and the change-password button.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// This control provides the UI for <see cref="LDAPDirectory">LDAPDirectory settings</see>.
    /// </summary>
    public partial class LDAPDirectorySettings : NetworkServiceSettings
    {
        #region Constants

        /// <summary>
        /// ViewState key under which the row version of the loaded record survives postbacks until
        /// the update.
        /// </summary>
        private const string RowVersion_ViewStateKey = "RowVersion";
        /// <summary>
        /// Key for registering the logon/password client script once per page.
        /// </summary>
        private const string RequiredLogonPasswordField_ScriptBlockKey = "RequiredLogonPasswordField";

        #endregion Constants

        #region Properties

        /// <summary>
        /// Each property reads or writes the posted text box directly, so a getter returns whatever
        /// the user last submitted.
        /// </summary>
        private string Logon
        {
            get { return txtLogon.Text; }
            set { txtLogon.Text = value; }
        }

        private string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        private string SearchRoot
        {
            get { return txtSearchRoot.Text; }
            set { txtSearchRoot.Text = value; }
        }

        private string Filter
        {
            get { return txtFilter.Text; }
            set { txtFilter.Text = value; }
        }

        /// <summary>
        /// Gets or sets the row version.
        /// </summary>
        /// <value>The row version.</value>
        public string RowVersion
        {
            get
            {
                // With no stored value (a new record, or before any load) the getter returns an
                // empty string rather than null.
                if (ViewState[RowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }

                return Convert.ToString(ViewState[RowVersion_ViewStateKey]);
            }

            set { ViewState[RowVersion_ViewStateKey] = value; }
        }

        private LDAPDirectoryMappingsDataEntry MappingsDEC
        {
            get
            {
                // Returns the first mappings control among the data-entry controls, or null if
                // there is none. Every use below dereferences the result, so such a control must
                // be registered.
                foreach (UserControl control in GetDataEntryControls())
                {
                    if (control is LDAPDirectoryMappingsDataEntry)
                    {
                        return control as LDAPDirectoryMappingsDataEntry;
                    }
                }

                return null;
            }
        }

        #endregion Properties

        #region Load

        /// <summary>
        /// Loads the network service.
        /// </summary>
        /// <param name="networkService">The network service.</param>
        public override void LoadNetworkService(INetworkServiceBusinessModel networkService)
        {
            if (networkService != null)
            {
                var theLDAPDirectory = networkService as LDAPDirectory;
                Logon = theLDAPDirectory.Login;
                Password = theLDAPDirectory.Password;
                SearchRoot = theLDAPDirectory.SearchRoot;
                Filter = theLDAPDirectory.Filter;
                // The row version is kept in ViewState so that UpdateNetworkService can send it
                // back unchanged.
                RowVersion = theLDAPDirectory.RowVersion;
                MappingsDEC.LoadNetworkService(theLDAPDirectory);
                // Indexes 0 to 2 map to primary, backup 1 and backup 2, the same order in which
                // Create and Update rebuild the list. The stored directory must therefore hold at
                // least three servers.
                hostPrimaryServer.SetHostInfo(theLDAPDirectory.LDAPServers[0].GetHostInfo());
                hostBackupServer1.SetHostInfo(theLDAPDirectory.LDAPServers[1].GetHostInfo());
                hostBackupServer2.SetHostInfo(theLDAPDirectory.LDAPServers[2].GetHostInfo());

                trPassword.Visible = false;
                trPasswordConfirm.Visible = false;
                trChangePassword.Visible = true;
            }
            else
            {
                Logon = string.Empty;
                Password = string.Empty;
                SearchRoot = string.Empty;
                Filter = string.Empty;
                MappingsDEC.LoadNetworkService(null);
                // New-record defaults: an empty address and the Port column's declared default on
                // LDAPServer. int.Parse throws if that default is not an integer.
                IPHostParams ipHostParams = new IPHostParams
                (
                    string.Empty,
                    int.Parse(DataColumnAttribute.GetDefaultValue(typeof(LDAPServer), "Port")),
                    false, string.Empty
                );

                // The same IPHostParams instance seeds all three rows.
                hostPrimaryServer.SetHostInfo(ipHostParams);
                hostBackupServer1.SetHostInfo(ipHostParams);
                hostBackupServer2.SetHostInfo(ipHostParams);

                // A new directory shows the password and confirm rows; an existing one hides them
                // and offers the change-password window instead.
                trPassword.Visible = true;
                trPasswordConfirm.Visible = true;
                trChangePassword.Visible = false;
            }
        }

        #endregion Load

        #region Save

        /// <summary>
        /// Creates the network service.
        /// </summary>
        /// <param name="networkServiceDomain">The network service domain.</param>
        /// <param name="name">The name.</param>
        public override INetworkServiceBusinessModel CreateNetworkService(
            INetworkServiceDomain networkServiceDomain,
            string name)
        {
            // The order here must match the indexes used when loading, or servers would shift
            // between primary and backup slots on save.
            List<IPHostParams> ipHostParamsList = new List<IPHostParams>();
            ipHostParamsList.Add(hostPrimaryServer.GetHostInfo());
            ipHostParamsList.Add(hostBackupServer1.GetHostInfo());
            ipHostParamsList.Add(hostBackupServer2.GetHostInfo());

            return ((NetworkServicesDomain)networkServiceDomain).CreateLDAPDirectory(
                name,
                Logon,
                Password,
                SearchRoot,
                Filter,
                MappingsDEC.ShortLabelMapping,
                MappingsDEC.LongLabelMapping,
                MappingsDEC.GeneralMapping,
                MappingsDEC.MainOfficeMapping,
                MappingsDEC.DDIMapping,
                MappingsDEC.MobileMapping,
                MappingsDEC.HomeMapping,
                MappingsDEC.IntercomMapping,
                MappingsDEC.ToneToLineMapping,
                ipHostParamsList.AsReadOnly());
        }

        /// <summary>
        /// Updates the network service.
        /// </summary>
        /// <param name="networkServiceDomain">The network service domain.</param>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        /// <param name="rowVersion">The row version.</param>
        public override INetworkServiceBusinessModel UpdateNetworkService(
            INetworkServiceDomain networkServiceDomain,
            int id,
            string name,
            string rowVersion)
        {
            List<IPHostParams> ipHostParamsList = new List<IPHostParams>();
            ipHostParamsList.Add(hostPrimaryServer.GetHostInfo());
            ipHostParamsList.Add(hostBackupServer1.GetHostInfo());
            ipHostParamsList.Add(hostBackupServer2.GetHostInfo());
            var ldapDomain = (NetworkServicesDomain)networkServiceDomain;
            // The current record is loaded by id and passed to the update together with the edited
            // values.
            var ldapDir = ldapDomain.LoadLDAPDirectory(id);
            // The rowVersion argument is not forwarded; the RowVersion property, saved in
            // ViewState at load, is sent instead.
            return ldapDomain.UpdateLDAPDirectory(
                ldapDir,
                name,
                Logon,
                Password,
                SearchRoot,
                Filter,
                MappingsDEC.ShortLabelMapping,
                MappingsDEC.LongLabelMapping,
                MappingsDEC.GeneralMapping,
                MappingsDEC.MainOfficeMapping,
                MappingsDEC.DDIMapping,
                MappingsDEC.MobileMapping,
                MappingsDEC.HomeMapping,
                MappingsDEC.IntercomMapping,
                MappingsDEC.ToneToLineMapping,
                RowVersion,
                ipHostParamsList.AsReadOnly());
        }

        /// <summary>
        /// Initializes the control's validators.
        /// </summary>
        public override void InitialiseOptionalValidators()
        {
            // Only the confirmation compare is toggled here; it runs just when the confirm row is
            // shown, which is for a new record.
            validConfirmPassword.Enabled = trPasswordConfirm.Visible;
        }

        #endregion Save

        #region Event Handlers

        /// <summary>
        /// Handles the Load event of the control.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Both boxes get the same fixed cap of 256, so a password of any allowed length can be
            // confirmed.
            txtPassword.MaxLength = txtPasswordConfirm.MaxLength = 256;
            base.OnLoad(e);
        }

        /// <summary>
        /// Handles the PreRender event of the control.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            ChangePasswordButton.GetDefaultAccessListMethod = GetContentControlAccessControlList;
            // The script is formatted with the client ids of the logon box, password box and both
            // password rows, in that order, so changing the order changes which id each
            // placeholder receives.
            WebCommon.RegisterClientScriptBlockFormat(RequiredLogonPasswordField_ScriptBlockKey, "~/Scripts/RequiredLogonPasswordField.js",
                new object[] { 
                txtLogon.ClientID, 
                txtPassword.ClientID, 
                trPassword.ClientID, 
                trPasswordConfirm.ClientID
                });

            // The change-password row is visible only for an existing record, so the button is
            // wired only then.
            if (trChangePassword.Visible)
            {
                // Unlike the service name used elsewhere, RecordName here is the logon, JS-encoded
                // for the quoted script string; return false keeps the click from posting back.
                ChangePasswordButton.OnClientClick = string.Format(
                    "OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                    "WindowType",
                    ChangePasswordWindow.WindowType.LDAPDirectoryLogon,
                    "RecordName",
                    WebCommon.EncodeJsString(Logon),
                    "RecordId",
                    GetNetworkServiceId(),
                    "parentcontent",
                    ContentUrl.NetworkServices);
            }

            base.OnPreRender(e);
        }

        /// <summary>
        /// Validates that the server addresses are distinct.
        /// </summary>
        protected void validDuplicateAddress_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
            if ((!string.IsNullOrEmpty(hostPrimaryServer.Address) && (hostPrimaryServer.Address == hostBackupServer1.Address)) ||
                (!string.IsNullOrEmpty(hostPrimaryServer.Address) && (hostPrimaryServer.Address == hostBackupServer2.Address)) ||
                (!string.IsNullOrEmpty(hostBackupServer1.Address) && (hostBackupServer1.Address == hostBackupServer2.Address)))
            {
                // When no pair clashes, IsValid keeps the value the validator supplied.
                args.IsValid = false;
            }
        }
        #endregion Event Handlers
    }
}
