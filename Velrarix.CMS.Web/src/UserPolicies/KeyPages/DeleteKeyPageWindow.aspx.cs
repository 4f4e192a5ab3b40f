/*
 * Deletes one or more key pages whose ids arrive in the query string, using one mode chosen from
 * three radio buttons. The ids are parsed once on the first request and kept in view state for the
 * postback raised by the master page's OK button. ProcessAction deletes the ids in order, each
 * with its own audit record, and stops at the first failure. The success view appears only if none
 * failed.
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
    public partial class DeleteKeyPageWindow : CMSWindowPage
    {
        public const string PolicyIdsList_QueryStringKey = "PolicyIds";
        private const string PolicyIdsList_ViewStateKey = "PolicyIds";

        /// <summary>
        /// The as-cast returns null rather than throwing when nothing is stored or the stored value
        /// is not an int[].
        /// </summary>
        public int[] PolicyIds
        {
            get
            {
                return ViewState[PolicyIdsList_ViewStateKey] as int[];
            }

            set
            {
                ViewState[PolicyIdsList_ViewStateKey] = value;
            }
        }
        
        /// <summary>
        /// The buttons are checked in a fixed order: keep-aliases wins, then copy, and
        /// DeletePolicyKeys is the fallback, including when no radio button is checked.
        /// </summary>
        private KeyPagePolicyActionType KeyPagePolicyActionType
        {
            get
            {
                if (btnClearPolicyKeysKeepAliases.Checked)
                {
                    return KeyPagePolicyActionType.DeletePolicyKeysKeepAliases;
                }
                else if (btnCopyPolicyKeys.Checked)
                {
                    return KeyPagePolicyActionType.CopyPolicyKeys;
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

        /// <summary>
        /// Only the two master events are wired here; this window has no OK-button gating and no
        /// radio-change handlers.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            Master.ProcessAction      += new EventHandler(ProcessAction);
            Master.SuccessOKClick     += new EventHandler(SuccessOKClick);

            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack)
            {
                //  Initialise Parameters
                PolicyIds = Utils.StringToIntegers(Request.QueryString[PolicyIdsList_QueryStringKey]);
            }

            base.OnLoad(e);
        }

        #region Master Page Event Handlers

        protected void ProcessAction(object sender, EventArgs e)
        {
            bool updateAuditResult = true;

            using (RequestSettings requestSettings = new RequestSettings())
            {
                BusinessProcess.UserPolicies userPolicies = requestSettings.GetUserPoliciesDomain();

                // Example with ids 4, 7 and 9, where 7 raises a VelrarixException: 4 is deleted
                // and audited as a success, 7 is audited as a failure, the break skips 9 entirely,
                // and no success view is shown. Deletions made before the failure are not undone.
                foreach (int policyId in PolicyIds)
                {
                    int auditRecordId = AuditLogHelper.AuditDeleteRecord(CMSRecordType.KeyPage, policyId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);

                    bool success = false;

                    try
                    {
                        userPolicies.DeleteKeyPage(policyId, KeyPagePolicyActionType);
                        success = true;
                        }
                    catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException)
                    {
                        // A missing row counts as already deleted, so the loop goes on to the next
                        // id.
                        success = true;
                    }
                    catch (Common.Exceptions.VelrarixException error) /* already deleted or violating constraints */
                    {
                        updateAuditResult = false; //  The audit log was cancelled
                        DisplayCustomError(error.Message);
                        // The finally block still closes this id's audit record before the loop
                        // exits.
                        break;
                    }
                    finally
                    {
                        //  Update the audit log
                        AuditLogHelper.UpdateAuditLog(auditRecordId, success, Business.Audit.AuditLog.iCMSManager);
                    }
                }
            }

            if (updateAuditResult)
                Master.ShowSuccessView();
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }

        #endregion

        #endregion

        public new CMSWindowMaster Master
        {
            get
            {
                return (CMSWindowMaster)base.Master;
            }
        }
    }
}
