/*
 * Confirms and performs deletion of one key entry whose id arrives in the query string. OnLoad
 * stores that id in view state on the first request, so it is still there on the postback made
 * when the master page's OK button raises ProcessAction. The OK button starts disabled, and either
 * radio button's CheckedChanged turns it on. The checked radio button decides the action type
 * passed to DeleteKeyEntry. The delete sits between an audit record opened before the call and
 * closed in a finally block. A run with no error switches the master to its success view, whose OK
 * closes the window.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

using Velrarix.CMS.Common;

using Velrarix.CMS.Audit;

using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class DeleteKeyEntryWindow : CMSWindowPage
    {
        public const string KeyEntryId_QueryStringKey = "KeyEntryId";
        private const string KeyEntryId_ViewStateKey  = "KeyEntryId";

        //  Resource Addresses for Client Scripts
        private const string DeleteKeyEntryWindowAddress = "DeleteKeyEntryWindow";

            /// <summary>
            /// Kept in view state so the id parsed on the first request is still there on postback;
            /// the unboxing cast requires the value to have been stored first.
            /// </summary>
            public int KeyEntryId
        {
            get
            {
                Object obj = ViewState[KeyEntryId_ViewStateKey];

                return (int) obj;
            }

            set
            {
                ViewState[KeyEntryId_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Keep-aliases is returned when that radio button is checked; otherwise plain
        /// DeletePolicyKeys is returned, which is also the result when neither button is checked.
        /// </summary>
        private KeyPagePolicyActionType KeyPagePolicyActionType
        {
            get
            {
                if (btnClearPolicyKeysKeepAliases.Checked == true)
                {
                    return KeyPagePolicyActionType.DeletePolicyKeysKeepAliases;
                }
                else
                {
                    return KeyPagePolicyActionType.DeletePolicyKeys;
                }
            }
        }

        //  Exception Thrown Validator
        protected override CustomValidator ExceptionThrownValidator
        {
            get
            {
                return validExceptionThrown;
            }
        }

        #region Event Handlers

        protected override void OnInit(EventArgs e)
        {
            Master.ProcessAction      += new EventHandler(ProcessAction);
            Master.SuccessOKClick     += new EventHandler(SuccessOKClick);
            btnClearPolicyKeys.CheckedChanged += new EventHandler(BtnClearPolicykeys_CheckedChanged);
            btnClearPolicyKeysKeepAliases.CheckedChanged += new EventHandler(BtnClearPolicyKeysKeepAliases_CheckedChanged);

            // OK starts disabled, and only the CheckedChanged handlers below turn it back on.
            Master.InputViewOKButtonEnabled = false;

            // Each call formats the shared script with one radio button's UniqueID and the current
            // raw URL as its arguments.
            WebCommon.RegisterClientScriptBlockFormat(DeleteKeyEntryWindowAddress, "~/Scripts/RadioButtonCheckChanged.js", new object[] { btnClearPolicyKeys.UniqueID, Request.RawUrl });
            WebCommon.RegisterClientScriptBlockFormat(DeleteKeyEntryWindowAddress, "~/Scripts/RadioButtonCheckChanged.js", new object[] { btnClearPolicyKeysKeepAliases.UniqueID, Request.RawUrl });

            // Hooks client-side clicks on the two radio buttons, found by their rendered client
            // ids, to CheckChanged.
            WebCommon.RegisterClientStartupScript("DeleteKeyEntryWindow_BtnClearPolicyKeys", "document.getElementById('inputContentPH_btnClearPolicyKeys').addEventListener('click', CheckChanged);");
            WebCommon.RegisterClientStartupScript("DeleteKeyEntryWindow_BtnClearPolicyKeysKeepAliases", "document.getElementById('inputContentPH_btnClearPolicyKeysKeepAliases').addEventListener('click', CheckChanged);");

            base.OnInit(e);
        }

        /// <summary>
        /// Both radio handlers only enable OK; the chosen mode is read later from the Checked
        /// state, not from which handler fired.
        /// </summary>
        private void BtnClearPolicykeys_CheckedChanged(object sender, EventArgs e)
        {
            //  Enable the OK button for the Delete operation
            if (!Master.InputViewOKButtonEnabled)
                Master.InputViewOKButtonEnabled = true;
        }

        private void BtnClearPolicyKeysKeepAliases_CheckedChanged(object sender, EventArgs e)
        {
            //  Enable the OK button for the Delete operation
            if (!Master.InputViewOKButtonEnabled)
                Master.InputViewOKButtonEnabled = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The id is read only on the first request, and postbacks reuse the view-state copy;
            // int.Parse throws if the query-string value is missing or not an integer.
            if (!IsPostBack)
            {
                //  Initialise Parameters
                KeyEntryId = int.Parse(Request.QueryString[KeyEntryId_QueryStringKey]);
            }

            base.OnLoad(e);
        }

        #region Master Page Event Handlers

        protected void ProcessAction(object sender, EventArgs e)
        {
            bool updateAuditResult = true;

            using (RequestSettings requestSettings = new RequestSettings())
            {
                DirectoryKeySetup directoryKeySetup = requestSettings.GetDirectoryKeySetupDomain();
                // The audit record is opened before the delete is attempted, so its id is
                // available to the finally block whatever the outcome.
                int auditRecordId = AuditLogHelper.AuditDeleteRecord(CMSRecordType.KeyEntry, KeyEntryId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);

                bool success = false;

                // Exceptions that do not derive from VelrarixException pass both catches: the
                // finally still closes the audit with success false, and then they propagate
                // without reaching the success view.
                try
                {
                    directoryKeySetup.DeleteKeyEntry(KeyEntryId, KeyPagePolicyActionType);
                    success = true;
                }
                catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException)
                {
                    // A row that no longer exists counts as a successful delete, so the audit
                    // closes as a success and the success view still shows.
                    success = true;
                }
                catch (Common.Exceptions.VelrarixException error) /* already deleted or violating constraints */
                {
                    // Any other VelrarixException keeps the success view hidden and shows the error
                    // message instead.
                    updateAuditResult = false; //  The audit log was cancelled
                    DisplayCustomError(error.Message);
                }
                finally
                {
                    //  Update the audit log
                    AuditLogHelper.UpdateAuditLog(auditRecordId, success, Business.Audit.AuditLog.iCMSManager);
                }
            }

            if (updateAuditResult)
                Master.ShowSuccessView();
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "reload");
        }

        #endregion

        #endregion

        /// <summary>
        /// Replaces the base Master with a typed view; the cast throws InvalidCastException if the
        /// page's master is not a CMSWindowMaster.
        /// </summary>
        public new CMSWindowMaster Master
        {
            get
            {
                return (CMSWindowMaster)base.Master;
            }
        }
    }
}
