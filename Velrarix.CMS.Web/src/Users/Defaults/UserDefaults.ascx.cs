using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common.Exceptions;
using System.Data.SqlClient;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.DataAccess.Exceptions;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using User = Velrarix.CMS.BusinessProcess.User;

namespace Velrarix.CMS.Web.Users.Defaults
{
    public partial class UserDefaults : ContentControlForm
    {
        /// <summary>
        /// View state key for the defaults row version, kept for the concurrency check when the
        /// form is applied.
        /// </summary>
        private const string kUserDefaults_RowVersion_ViewStateKey = "UserDefaultsRV";

        #region Properties

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlUserDefaults; }
        }

        public override string TitleBarText
        {
            get { return Resources.TitleBar.UserDefaultsText; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return this.DefaultsToolbar; }
        }

        public override Telerik.Web.UI.RadSplitter ContentSplitter
        {
            get { return this.DefaultsSplitter; }
        }

        public override Telerik.Web.UI.RadPane ContentFormPane
        {
            get { return this.DefaultsFormPane; }
        }

        public override System.Web.UI.WebControls.Panel ContentFormPanel
        {
            get { return this.DefaultsFormPanel; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return this.DefaultsMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return this.DefaultsTabStrip; }
        }

        /// <summary>
        /// Empty when nothing has been loaded yet; otherwise the version from the last load.
        /// </summary>
        private string UserDefaultsRowVersion
        {
            get
            {
                if (this.ViewState[kUserDefaults_RowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.ViewState[kUserDefaults_RowVersion_ViewStateKey].ToString();
                }
            }
            set
            {
                this.ViewState[kUserDefaults_RowVersion_ViewStateKey] = value;
            }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Defaults are read fresh each time the form is opened.
        /// </summary>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);

            this.LoadDefaults();
        }

        /// <summary>
        /// The row version is stored together with the values, so Apply can detect whether someone
        /// else changed the defaults since this load.
        /// </summary>
        private void LoadDefaults()
        {
            // Get dto from databse.
            using (RequestSettings theRequestSettings = new RequestSettings())
            {
                Velrarix.CMS.BusinessModel.UserDefaults theDefaults = theRequestSettings.GetUserDomain().LoadUserDefaults();

                this.UserDefaultsRowVersion = theDefaults.RowVersion;

                // Load the data entry controls.

                this.GeneralDEC.LoadData(theDefaults);
                this.AccountMappingsDEC.LoadData(theDefaults);
            }
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static int GetDefaultPrivilegesId()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultPrivilegesID() AS ID", null);

            EnsureValueIsNotNull(value);

            return (int)value;
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static int GetDefaultPreferencesId()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultPreferencesID() AS ID", null);

            EnsureValueIsNotNull(value);

            return (int)value;
        }

        // Returns null when no default is set, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table
        public static int? GetDefaultVoicemailId()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultVoicemailID() AS ID", null);

            EnsureValueIsNotNull(value);

            if (value is DBNull)
            {
                return null;
            }
            else
            {
                return (int)value;
            }
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static int GetDefaultTileLayoutId()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultTileLayoutID() AS ID", null);

            EnsureValueIsNotNull(value);

            return (int)value;
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static int GetDefaultITurretRecordingId()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultITurretUserRecordingID() AS ID", null);

            EnsureValueIsNotNull(value);

            return (int)value;
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static int GetDefaultAyreRecordingId()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultAYREUserRecordingID() AS ID", null);

            EnsureValueIsNotNull(value);

            return (int)value;
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static int GetDefaultAriaRecordingId()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultARIAUserRecordingID() AS ID", null);

            EnsureValueIsNotNull(value);

            return (int)value;
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static int GetDefaultID712RecordingId()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultID712UserRecordingID() AS ID", null);

            EnsureValueIsNotNull(value);

            return (int)value;
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static int GetDefaultSE708RecordingId()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultSE708UserRecordingID() AS ID", null);

            EnsureValueIsNotNull(value);

            return (int)value;
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static int GetDefaultID704RecordingId()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultID704UserRecordingID() AS ID", null);

            EnsureValueIsNotNull(value);

            return (int)value;
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static RecordingMode GetDefaultRecordingMode()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultUserRecordingMode() AS RecordingMode", null);

            EnsureValueIsNotNull(value);

            return (RecordingMode)value;
        }

        // Will never return null, will throw an exception if the value cannot be read.
        // Assumes there will always be a row in the default table, with a valid value
        public static Velrarix.CMS.BusinessModel.ExternalAccountType GetDefaultAccountMapType()
        {
            object value = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultAccountMapType() AS AccountType", null);

            EnsureValueIsNotNull(value);

            return (Velrarix.CMS.BusinessModel.ExternalAccountType)value;
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Rejects only a missing result. DBNull passes this check, and each caller handles it
		/// itself.
		/// </summary>
		private static void EnsureValueIsNotNull(object value)
		{
			if (value == null)
			{
				throw new BadLogicException("EnsureValueIsNotNull failed");
			}
		}

		#endregion

		#region Event Handlers

        /// <summary>
        /// Nothing is saved if page validation fails. The audit entry in finally is always written,
        /// with the success flag set only after the update returns.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                using (RequestSettings theRequestSettings = new RequestSettings())
                {
                    bool updateSuccessfull = false;
                    try
                    {
                        User loggedInUser = theRequestSettings.GetUserDomain();

                        UserDefaultsParams theDefaults = this.GeneralDEC.GetUserDefaultsParamsFromControls();
                        
                        // Passed by ref, so the account type is added to the same params built by
                        // the general tab.
                        this.AccountMappingsDEC.UpdateUserDefaultsParamsFromControls(ref theDefaults);
                        
                        loggedInUser.UpdateUserDefaults(this.UserDefaultsRowVersion, theDefaults);
                        updateSuccessfull = true;
                        
                        // Reloads after saving, so the view state holds the new row version; a
                        // second Apply without it would fail the concurrency check.
                        this.LoadDefaults();
                    }
                    catch (ConcurrencyException excp)
                    {
                        WebCommon.ShowAlertDialog(excp);
                        // On any handled failure, the edits are dropped and the stored values and
                        // row version are loaded again.
                        this.LoadDefaults();
                    }
                    catch (RowDoesNotExistException excp)
                    {
                        WebCommon.ShowAlertDialog(excp.Message, true);
                        this.LoadDefaults();
                    }
                    catch (VelrarixException excp)
                    {
                        WebCommon.ShowAlertDialog(excp.Message, true);
                        this.LoadDefaults();
                    }
                    finally
                    {
                        AuditLogHelper.Audit(AuditLog.UserDefaultsAmended, string.Empty, updateSuccessfull, WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                    }

                }
            }
        }

		#endregion
	}
}
