/*
 * Lets an operator change or clear the speaker page naming policy of one user and audits the
 * change. SpeakerPageNamingPolicyEditor opens it with the user id, current policy id (-1 for
 * none), layout type and user row version in the query string. OnLoad copies these to view state
 * on the first request, binds the policy drop-down and then selects the current policy.
 * ProcessAction, raised by the window master, compares the selection with the original policy and
 * either assigns the new one, clears the old one, or does nothing. SuccessOKClick then closes the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Sql;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPageNamingWindow : CMSWindowPage
    {
        #region Get/Set View State Keys

        const string UserId_ViewStateKey = "UserId";
        const string PolicyId_ViewStateKey = "PolicyId";
        const string TurretLayoutType_ViewStateKey = "TurretLayoutType";
        const string UserRowVersion_ViewStateKey = "UserRV";
        #endregion

        #region Get/Set Query Strings

        /// <summary>
        /// The userId to be associated with the PolicyId
        /// </summary>
        public const string UserId_QueryStringKey = "UserId";

        /// <summary>
        /// The PolicyId to be associated with the UserId
        /// </summary>
        public const string PolicyId_QueryStringKey = "PolicyId";

        /// <summary>
        /// The rowversion of the user being edited and provides protection against 
        /// opening the same user policy editor and overwriting each other
        /// </summary>
        public const string UserRowVersion_QueryStringKey = "UserRV";

        /// <summary>
        /// The layout type of the user policy
        /// </summary>
        public const string TurretLayoutType_QueryStringKey = "LayoutType";

        #endregion

        #region Get/Set Script Block Keys for Page.RegisterClientScriptBlock

        const string SpeakerPageNaming_ScriptBlockKey = "SpeakerPageNaming";
        #endregion

        #region Overrides

        protected override CustomValidator ExceptionThrownValidator
        {
            get
            {
                return validExceptionThrown;
            }
        }

        #endregion

        #region Saved Viewstate
        /// <summary>
        /// Returns -1 when nothing was stored instead of letting the unboxing cast throw.
        /// </summary>
        private int UserId
        {
            get { return ViewState[UserId_ViewStateKey] != null ? (int)ViewState[UserId_ViewStateKey] : -1; }
            set { ViewState[UserId_ViewStateKey] = value; }
        }

        private string UserRowVersion
        {
            get { return ViewState[UserRowVersion_ViewStateKey] != null ? (string)ViewState[UserRowVersion_ViewStateKey] : String.Empty; }
            set { ViewState[UserRowVersion_ViewStateKey] = value; }
        }

        /// <summary>
        /// The policy the user had when the window opened. Setting -1 stores null, so PolicyId=-1
        /// in the URL reads back as null, just like a policy that was never stored.
        /// </summary>
        private int? OldPolicyId
        {
            get
            {
                if (ViewState[PolicyId_ViewStateKey] == null)
                {
                    return null;
                }

                return (int?)ViewState[PolicyId_ViewStateKey];
            }
            set
            {
                if (value == -1)
                {
                    ViewState[PolicyId_ViewStateKey] = null;
                }
                else
                {
                    ViewState[PolicyId_ViewStateKey] = value;
                }
            }
        }
        #endregion

        #region Unsaved Viewstate

        /// <summary>
        /// The drop-down's current selection, read fresh on each postback; null when no policy is
        /// chosen.
        /// </summary>
        private int? PolicyId
        {
            get { return ddlSpeakerPageNamingPolicy.SelectedValueAsNullableInt32; }
            set { ddlSpeakerPageNamingPolicy.SelectedValueAsNullableInt32 = value; }
        }

        /// <summary>
        /// Consulted only when the selection is cleared, where it is passed to ClearPolicyFromUser.
        /// </summary>
        private bool UnlinkAndCopyPolicy
        {
            get { return chkUnlinkAndCopyPolicy.Checked; }
        }

        private TurretLayoutType LayoutType
        {
            // Falls back to KeyLayout when nothing is stored.
            get { return (ViewState[TurretLayoutType_ViewStateKey] != null) ? (TurretLayoutType)ViewState[TurretLayoutType_ViewStateKey] : TurretLayoutType.KeyLayout; }
            set { ViewState[TurretLayoutType_ViewStateKey] = value; }
        }
        #endregion

        #region Protected Methods

        protected override void OnInit(EventArgs e)
        {
            Master.ProcessAction += new EventHandler(ProcessAction);
            Master.SuccessOKClick += new EventHandler(SuccessOKClick);

            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack)
            {
                // Int32.Parse throws if a parameter is missing or not an integer, so the editor
                // must supply every numeric value; each value is URL-decoded before parsing.
                UserId = Int32.Parse(Server.UrlDecode(Request.QueryString[UserId_QueryStringKey]));
                OldPolicyId = Int32.Parse(Server.UrlDecode(Request.QueryString[PolicyId_QueryStringKey]));
                UserRowVersion = Server.UrlDecode(Request.QueryString[UserRowVersion_QueryStringKey]);
                LayoutType = (TurretLayoutType)Int32.Parse(Server.UrlDecode(Request.QueryString[TurretLayoutType_QueryStringKey]));

                ddlSpeakerPageNamingPolicy.DataBind();

                // Load the PolicyId AFTER the SqlDS has been formed, if the PolicyId has been set to something that doesn't exist on the SqlDS a Null Reference exception is thrown.
                PolicyId = OldPolicyId;
            }

            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Formats the SpeakerPageNaming.js script with three values: whether the user had a
            // policy on opening, as "true" or "false", the client id of the unlink-and-copy row,
            // and the drop-down's no-selection item value.
            WebCommon.RegisterClientScriptBlockFormat(SpeakerPageNaming_ScriptBlockKey,
                                                       "~/Scripts/SpeakerPageNaming.js",
                                                       OldPolicyId.HasValue.ToString().ToLower(),
                                                       trUnlinkAndCopyPolicy.ClientID,
                                                       ddlSpeakerPageNamingPolicy.NoSelectionItemValue
                                                       );
            base.OnPreRender(e);
        }

        #endregion

        #region Events

        protected void ProcessAction(object sender, EventArgs e)
        {
            // Nullable comparison treats two nulls as equal. So opening with no policy and saving
            // with none selected, or keeping policy 7 as 7, shows success without a domain call or
            // an audit entry.
            if (PolicyId == OldPolicyId) // no change, don't waste the time processing
            {
                Master.ShowSuccessView();
                return;
            }

            bool success = false;
            try
            {

                using (RequestSettings settings = new RequestSettings())
                {
                    Velrarix.CMS.BusinessProcess.UserPolicies policyDomain = settings.GetUserPoliciesDomain();

                    // A selected policy is assigned to the user through AssignPolicyToUsers; no
                    // selection clears the user's policy, passing the unlink-and-copy choice.
                    if (PolicyId != null)
                    {
                        policyDomain.AssignPolicyToUsers(UserPolicyType.SpeakerPageNaming, PolicyId.Value, new List<int> { UserId });
                    }
                    else
                    {
                        policyDomain.ClearPolicyFromUser(UserPolicyType.SpeakerPageNaming, UserId, UnlinkAndCopyPolicy);
                    }

                    success = true;
                }

                Master.ShowSuccessView();
            }
            catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException ex)
            {
                DisplayCustomError(ex.Message);
            }
            catch (VelrarixException ex)
            {
                DisplayCustomError(ex.Message);
            }
            finally
            {
                // The audit entry follows the same test as the branch above: an assignment entry
                // naming the selected policy, or a clear entry for the user. success stays false
                // when the domain call threw.
                if (PolicyId != null)
                {
                    // audit log
                    AuditLogHelper.AuditPolicyAssignment(AuditLog.PolicyAssigned,
                        success,
                        CMSRecordType.SpeakerPageNaming,
                        PolicyId.Value,
                        CMSRecordType.User,
                        UserId,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
                else
                {
                    AuditLogHelper.AuditClearPolicyAssignment(success,
                                                              CMSRecordType.SpeakerPageNaming,
                                                              CMSRecordType.User,
                                                              UserId,
                                                              WebCommon.GetAuditLogIPAddress(),
                                                              WebCommon.GetAuditLogAccount(),
                                                              AuditLog.iCMSManager);
                }
            }
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            // refresh the speaker page names
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "refreshSpeakerPageNames");
        }

        #endregion

        /// <summary>
        /// Returns the master as CMSWindowMaster
        /// </summary>
        public CMSWindowMaster Master
        {
            // Casts the page's master, so hosting this page under any other master type throws
            // InvalidCastException here.
            get { return (CMSWindowMaster)base.Master; }
        }
    }
}
