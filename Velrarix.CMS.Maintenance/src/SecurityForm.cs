/*
 * Shows a dialog for choosing how the database logins are set up: standard, one custom login
 * shared by every server, or one custom login per server. It then checks the chosen logins against
 * SQL Server before saving them. The connection data is always read through the delegate passed to
 * the constructor. OnShown copies the stored type and principals into the combo box and the six
 * CustomiseSecurityControl instances. On OK, the entries are copied into _tempSecurityData on the
 * UI thread, and a BackgroundWorker checks them. Only when every login passes does the completion
 * handler write the type and principals back to the connection data.
 */
using Velrarix.CMS.CMSMaintenanceLibrary.Sql;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velrarix.CMS.Maintenance
{
    public partial class SecurityForm : Form
    {
        /// <summary>
        /// Called again each time connection data is needed rather than cached, so every read and
        /// write goes to whatever object the caller's delegate currently returns.
        /// </summary>
        private ConnectionData.GetConnectionDataDelegate GetConnectionDataMethod;

        /// <summary>
        /// Converts directly between the combo box index and the enum, so the enum's values must
        /// follow the item order set in the designer: standard, single, multiple. Setting it to a
        /// different index raises SelectedIndexChanged, which resets the controls.
        /// </summary>
        private eCustomisedSecurityType SecurityType
        {
            get
            {
                return (eCustomisedSecurityType)ddlSecurityType.SelectedIndex;
            }
            set
            {
                ddlSecurityType.SelectedIndex = (int)value;
            }
        }

        /// <summary>
        /// In single mode only the "All Servers" control is checked. Every other mode requires all
        /// five per-server controls to be complete, including standard mode, where they are
        /// disabled.
        /// </summary>
        private bool IsDataEntryComplete
        {
            get
            {
                switch (SecurityType)
                {
                    case eCustomisedSecurityType.SingleCustomSecurityPrincipal:
                        return customiseSecurityControl_SingleSecurityPrincipal.IsDataEntryComplete;
                    default:
                        return customiseSecurityControl_WebServer.IsDataEntryComplete &&
                            customiseSecurityControl_CommsServer.IsDataEntryComplete &&
                            customiseSecurityControl_IntegrationServer.IsDataEntryComplete &&
                            customiseSecurityControl_MaintenanceServer.IsDataEntryComplete &&
                            customiseSecurityControl_SchedulerServer.IsDataEntryComplete;
                }
            }
        }

        /// <summary>
        /// Holds one slot per eServerType name. It is filled on the UI thread before validation
        /// starts, so the worker thread never reads the controls themselves.
        /// </summary>
        private SecurityPrincipal[] _tempSecurityData = new SecurityPrincipal[Enum.GetNames(typeof(eServerType)).Length];

        public SecurityForm(ConnectionData.GetConnectionDataDelegate getConnectionDataMethod)
        {
            GetConnectionDataMethod = getConnectionDataMethod;

            // The combo box has no selection yet, so the tabs and controls are first set up for
            // whatever SecurityType reads now; OnShown later applies the stored type.
            InitializeComponent();

            // deal with overall security not individual (disable at form level)
            UpdateTabVisibility(SecurityType);
            ResetSecurityControls(SecurityType);

            // Pressing Enter runs btnOK_Click, so the blank-field check and validation also run
            // from the keyboard.
            this.AcceptButton = this.btnOK;
        }

        /// <summary>
        /// Replaces the array rather than clearing it, so a previous attempt's principals are never
        /// reused. In single mode one principal is built for each server type index from the shared
        /// username and password. For example, with five server types you get five principals with
        /// the same credentials.
        /// </summary>
        public void InitialiseTempSecurityData()
        {
            _tempSecurityData = new SecurityPrincipal[Enum.GetNames(typeof(eServerType)).Length];

            if (SecurityType == eCustomisedSecurityType.SingleCustomSecurityPrincipal)
            {
                // do all
                for (int i = 0; i < _tempSecurityData.Length; i++)
                {
                    _tempSecurityData[i] = new SecurityPrincipal((eServerType)i,
                        customiseSecurityControl_SingleSecurityPrincipal.SecurityType,
                        customiseSecurityControl_SingleSecurityPrincipal.Username,
                        customiseSecurityControl_SingleSecurityPrincipal.Password);
                }
            }
            else
            {
                // The index order web, comms, integration, maintenance, scheduler must match
                // LoadSecurityControls, which reads the same positions back.
                _tempSecurityData[0] = customiseSecurityControl_WebServer.GetSecurityPrincipal();
                _tempSecurityData[1] = customiseSecurityControl_CommsServer.GetSecurityPrincipal();
                _tempSecurityData[2] = customiseSecurityControl_IntegrationServer.GetSecurityPrincipal();
                _tempSecurityData[3] = customiseSecurityControl_MaintenanceServer.GetSecurityPrincipal();
                _tempSecurityData[4] = customiseSecurityControl_SchedulerServer.GetSecurityPrincipal();
            }
        }

        /// <summary>
        /// The shared control is seeded from element 0, the same principal as the web server. The
        /// array needs at least five entries.
        /// </summary>
        private void LoadSecurityControls(eCustomisedSecurityType securityType, SecurityPrincipal[] securityPrincipals)
        {
            customiseSecurityControl_SingleSecurityPrincipal.LoadSecurityPrincipal(securityType, securityPrincipals[0]);
            customiseSecurityControl_WebServer.LoadSecurityPrincipal(securityType, securityPrincipals[0]);
            customiseSecurityControl_CommsServer.LoadSecurityPrincipal(securityType, securityPrincipals[1]);
            customiseSecurityControl_IntegrationServer.LoadSecurityPrincipal(securityType, securityPrincipals[2]);
            customiseSecurityControl_MaintenanceServer.LoadSecurityPrincipal(securityType, securityPrincipals[3]);
            customiseSecurityControl_SchedulerServer.LoadSecurityPrincipal(securityType, securityPrincipals[4]);
        }

        /// <summary>
        /// Each control is reset to the chosen type first and then reloaded, so switching mode
        /// clears the entries made under the previous mode.
        /// </summary>
        private void ResetSecurityControls(eCustomisedSecurityType securityType)
        {
            customiseSecurityControl_SingleSecurityPrincipal.ResetControls(securityType);
            customiseSecurityControl_SingleSecurityPrincipal.ReloadSecurityPrincipal();
            customiseSecurityControl_WebServer.ResetControls(securityType);
            customiseSecurityControl_WebServer.ReloadSecurityPrincipal();
            customiseSecurityControl_CommsServer.ResetControls(securityType);
            customiseSecurityControl_CommsServer.ReloadSecurityPrincipal();
            customiseSecurityControl_IntegrationServer.ResetControls(securityType);
            customiseSecurityControl_IntegrationServer.ReloadSecurityPrincipal();
            customiseSecurityControl_MaintenanceServer.ResetControls(securityType);
            customiseSecurityControl_MaintenanceServer.ReloadSecurityPrincipal();
            customiseSecurityControl_SchedulerServer.ResetControls(securityType);
            customiseSecurityControl_SchedulerServer.ReloadSecurityPrincipal();
        }

        /// <summary>
        /// Rebuilds the tab list from scratch, so switching between modes never leaves extra or
        /// duplicate pages.
        /// </summary>
        private void UpdateTabVisibility(eCustomisedSecurityType securityType)
        {
            tabControl1.TabPages.Clear();

            switch (securityType)
            {
                case eCustomisedSecurityType.MultipleCustomSecurityPrincipals:

                    tabControl1.TabPages.Add(tabWebServer);
                    tabControl1.TabPages.Add(tabCommsServer);
                    tabControl1.TabPages.Add(tabIntegrationServer);
                    tabControl1.TabPages.Add(tabMaintenanceServer);
                    tabControl1.TabPages.Add(tabSchedulerServer);

                    customiseSecurityControl_WebServer.Enabled = true;
                    customiseSecurityControl_CommsServer.Enabled = true;
                    customiseSecurityControl_IntegrationServer.Enabled = true;
                    customiseSecurityControl_MaintenanceServer.Enabled = true;
                    customiseSecurityControl_SchedulerServer.Enabled = true;

                    break;

                case eCustomisedSecurityType.SingleCustomSecurityPrincipal:

                    tabControl1.TabPages.Add(tabSingleSecurityPrincipal);

                    break;

                // Standard mode still shows the five server tabs but disables their controls, so
                // they can be viewed but not edited.
                default:

                    // standard
                    tabControl1.TabPages.Add(tabWebServer);
                    tabControl1.TabPages.Add(tabCommsServer);
                    tabControl1.TabPages.Add(tabIntegrationServer);
                    tabControl1.TabPages.Add(tabMaintenanceServer);
                    tabControl1.TabPages.Add(tabSchedulerServer);

                    customiseSecurityControl_WebServer.Enabled = false;
                    customiseSecurityControl_CommsServer.Enabled = false;
                    customiseSecurityControl_IntegrationServer.Enabled = false;
                    customiseSecurityControl_MaintenanceServer.Enabled = false;
                    customiseSecurityControl_SchedulerServer.Enabled = false;

                    break;
            }
        }

        /// <summary>
        /// Locks all input while validation runs, so the user cannot change the mode or press OK
        /// again. Calling RunWorkerAsync while the worker is busy throws InvalidOperationException.
        /// </summary>
        private void EnableControls(bool enable)
        {
            this.tabControl1.Enabled = enable;
            this.ddlSecurityType.Enabled = enable;
            this.btnOK.Enabled = enable;
            this.btnCancel.Enabled = enable;
        }

        #region Background worker

        /// <summary>
        /// Runs off the UI thread and only validates the snapshot in _tempSecurityData. A failed
        /// validation leaves DialogResult unchanged, so the dialog stays open.
        /// </summary>
        private void LoginValidatorBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (ValidateLogins(GetConnectionDataMethod,
                () => { return _tempSecurityData; }))
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so saving and re-enabling
        /// the controls happen on the UI thread. Connection data changes only when DoWork set
        /// DialogResult to OK.
        /// </summary>
        private void LoginValidatorBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                GetConnectionDataMethod().CustomisedSecurityType = SecurityType;
                GetConnectionDataMethod().SecurityData = _tempSecurityData;
            }

            EnableControls(true);
            Application.UseWaitCursor = false;
        }

        #endregion Background worker

        #region Validate Logins

        /// <summary>
        /// CustomSQL principals are checked as SQL Server logins with their password. Every other
        /// type is split into user and domain and checked as a Windows login. Any exception raised
        /// here reaches the catch in ValidateLogins.
        /// </summary>
        private static void ValidateLogin(ConnectionData.GetConnectionDataDelegate getConnectionDataMethod, SecurityPrincipal securityPrincipal)
        {
            if (securityPrincipal.SecurityType == eSecurityType.CustomSQL)
            {
                SqlHelper.ValidateSQLServerLogin(getConnectionDataMethod().ServerOnlyConnectionStr, securityPrincipal.UserName, securityPrincipal.Password);
            }
            else
            {
                string user = String.Empty;
                string domain = String.Empty;

                securityPrincipal.GetComponentsFromAccountName(ref user, ref domain);

                SqlHelper.ValidateWindowsLogin(getConnectionDataMethod().ServerOnlyConnectionStr, user, domain);
            }
        }

        /// <summary>
        /// Returns true only if the server version check and every principal pass. The first
        /// exception stops the loop, is shown in a message box and makes the result false.
        /// </summary>
        public static bool ValidateLogins(ConnectionData.GetConnectionDataDelegate getConnectionDataMethod, SecurityPrincipal.GetSecurityDataDelegate getSecurityDataMethod)
        {
            bool didValidate = false;

            try
            {
                // The server version is checked before any login, so an unsupported server is
                // reported once instead of once per principal.
                int serverVersion = SqlHelper.GetSQLServerVersion(getConnectionDataMethod().ServerOnlyConnectionStr, getConnectionDataMethod().ServerName);
                if (!SqlHelper.IsSqlServerSupported(serverVersion))
                {
                    throw new Exception(string.Format("Connection to {0} is not supported.", SqlHelper.GetFriendlySqlServerNameFromVersion(serverVersion)));
                }

                // The loop count comes from the stored SecurityData, while each principal comes
                // from getSecurityDataMethod, so that source must have at least as many entries.
                for (int i = 0; i < getConnectionDataMethod().SecurityData.Length; i++)
                {
                    ValidateLogin(getConnectionDataMethod, getSecurityDataMethod()[i]);
                }

                didValidate = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Security Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return didValidate;
        }

        #endregion Validate Logins

        #region Form overrides

        /// <summary>
        /// Restores the controls and cursor so the application is not left in its busy state if the
        /// form closes during or after validation.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            EnableControls(true);
            Application.UseWaitCursor = false;
            base.OnClosed(e);
        }

        protected override void OnShown(EventArgs e)
        {
            // Setting the combo index here raises SelectedIndexChanged when the index changes,
            // which resets all controls before the stored data is loaded below.
            SecurityType = GetConnectionDataMethod().CustomisedSecurityType;

            UpdateTabVisibility(SecurityType);
            // Loading must come after the reset caused by setting SecurityType, or the stored
            // principals would be cleared.
            LoadSecurityControls(SecurityType, GetConnectionDataMethod().SecurityData);

            base.OnShown(e);
        }

        private void ddlSecurityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateTabVisibility(SecurityType);
            ResetSecurityControls(SecurityType);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog. The designer sets CausesValidation to
            // false on this button, so cancelling does not trigger validation.
            DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsDataEntryComplete)
            {
                System.Windows.Forms.MessageBox.Show("One or more username and/or password fields is blank.",
                    "Security Configuration Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                // The snapshot must be taken before RunWorkerAsync, because DoWork reads only
                // _tempSecurityData.
                InitialiseTempSecurityData();
                Application.UseWaitCursor = true;
                EnableControls(false);
                LoginValidatorBackgroundWorker.RunWorkerAsync();
            }
        }

        #endregion Form overrides
    }
}
