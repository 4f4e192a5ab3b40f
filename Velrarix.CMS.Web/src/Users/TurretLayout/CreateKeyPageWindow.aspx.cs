/*
 * Creates a new key page policy from an existing page of a user or template, optionally links that
 * page to the new policy, and audits the result. On the first request OnLoad reads the user id,
 * template flag and page number from the query string. It then shows the user or template name and
 * pre-fills the policy name with the page's current name. ProcessAction, raised by the window
 * master, creates the policy and keeps its id in view state. SuccessOKClick, raised on a later
 * postback after the success view, reads that id to either navigate to the new policy or ask the
 * caller to refresh its page names.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Web.UserPolicies;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class CreateKeyPageWindow : CMSWindowPage
    {
        #region Get/Set Query Strings

        public const string UserId_QueryStringKey = "UserId";

        /// <summary>
        /// True if the target drop is a template, else it is a user
        /// </summary>
        public const string IsTemplate_QueryStringKey = "IsTemplate";

        /// <summary>
        /// The page number to assign the key page policy to
        /// </summary>
        public const string PageNumber_QueryStringKey = "PageNumber";

        /// <summary>
        /// The page name to assign to the new policy
        /// </summary>
        public const string PageName_QueryStringKey = "PageName";
        #endregion

        #region Get/Set View State Keys

        const string UserId_ViewStateKey = "UserId";

        /// <summary>
        /// True if the target drop is a template, else it is a user
        /// </summary>
        const string IsTemplate_ViewStateKey = "IsTemplate";

        /// <summary>
        /// The page number to assign the key page policy to
        /// </summary>
        const string PageNumber_ViewStateKey = "PageNumber";

        /// <summary>
        /// The id of the newly created (from CreateKeyPage) policy
        /// </summary>
        const string NewPolicyId_ViewStateKey = "NewPolicyId";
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
        /// Filled once from the query string; later postbacks read it back from view state, and
        /// unboxing throws NullReferenceException if it was never set.
        /// </summary>
        private int UserId
        {
            get { return (int)ViewState[UserId_ViewStateKey]; }
            set { ViewState[UserId_ViewStateKey] = value; }
        }

        private bool IsTemplate
        {
            get { return (bool)ViewState[IsTemplate_ViewStateKey]; }
            set { ViewState[IsTemplate_ViewStateKey] = value; }
        }

        /// <summary>
        /// Backed by the text box, so the value used on postback is whatever the operator typed
        /// over the pre-filled page name.
        /// </summary>
        private string PolicyName
        {
            get
            {
                return txtPolicyName.Text;
            }
            set
            {
                txtPolicyName.Text = value;
            }
        }

        #endregion

        #region Unsaved Viewstate

        /// <summary>
        /// Kept in view state for the create call and the audit entries; the text box copy is
        /// display only.
        /// </summary>
        private short PageNumber
        {
            get
            {
                return (short)ViewState[PageNumber_ViewStateKey];
            }
            set
            {
                ViewState[PageNumber_ViewStateKey] = value;
                txtPageNumber.Text = value.ToString();
            }
        }

        private string UserName
        {
            set
            {
                txtUserName.Text = value;
            }
        }

        /// <summary>
        /// Read from the check box when used, and the same value decides both whether the domain
        /// links the page and whether a second, assignment audit entry is written.
        /// </summary>
        private bool LinkToNewPolicy
        {
            get
            {
                return chkLinkToNewPolicy.Checked;
            }
        }

        /// <summary>
        /// Kept in view state because SuccessOKClick runs on a later postback than the
        /// ProcessAction that created the policy. It reads -1 until an id is stored, so a failed
        /// creation is audited with -1.
        /// </summary>
        private int NewPolicyId
        {
            get
            {
                if (ViewState[NewPolicyId_ViewStateKey] == null)
                {
                    return -1;
                }

                return (int)ViewState[NewPolicyId_ViewStateKey];
            }
            set { ViewState[NewPolicyId_ViewStateKey] = value; }
        }
        #endregion

        #region Protected Methods

        protected override void OnInit(EventArgs e)
        {
            Master.ProcessAction += new EventHandler(ProcessAction);
            Master.SuccessOKClick += new EventHandler(SuccessOKClick);
            // Hands the master the client id of the policy name box as the input view's default
            // focus control.
            Master.InputView_DefaultFocusControl_ClientID = txtPolicyName.ClientID;

            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack)
            {
                UserId = Convert.ToInt32(Request.QueryString[UserId_QueryStringKey]);
                IsTemplate = Convert.ToBoolean(Request.QueryString[IsTemplate_QueryStringKey]);
                PageNumber = Convert.ToInt16(Request.QueryString[PageNumber_QueryStringKey]);
                // IsTemplate decides whether the name is looked up as a user template record or as
                // a user record.
                UserName = SqlHelper.GetRecordName(IsTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User,
                                                   UserId);
                using (RequestSettings settings = new RequestSettings())
                {
                    // Loads the existing page for this user id and page number so that its name
                    // serves as the suggested policy name.
                    Velrarix.CMS.BusinessModel.IPage page = settings.GetDirectoryKeySetupDomain().LoadPage(UserId, PageNumber);
                    PolicyName = page.PageName;
                }
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// Creates the policy from the user's page, asking the same call to link the page when
        /// LinkToNewPolicy is checked. The new id is stored before success is set, so only a
        /// completed call leaves a real id for the audit and for SuccessOKClick.
        /// </summary>
        protected void ProcessAction(object sender, EventArgs e)
        {
            bool success = false;
            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    KeyPage keyPage = settings.GetUserPoliciesDomain().CreateKeyPageFromUser(PolicyName,
                                                                                             UserId,
                                                                                             PageNumber,
                                                                                             LinkToNewPolicy);
                    NewPolicyId = keyPage.ID;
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
                // audit log
                AuditLogHelper.AuditCreateRecord(success,
                                                 CMSRecordType.KeyPage,
                                                 NewPolicyId,
                                                 WebCommon.GetAuditLogIPAddress(),
                                                 WebCommon.GetAuditLogAccount(),
                                                 AuditLog.iCMSManager);
                // The link gets its own audit entry only when linking was requested, carrying the
                // same success flag and policy id as the creation entry.
                if (LinkToNewPolicy)
                {
                    AuditLogHelper.AuditKeyPagePolicyAssignment(AuditLog.PolicyAssigned,
                                                                success,
                                                                NewPolicyId,
                                                                UserId,
                                                                IsTemplate,
                                                                PageNumber,
                                                                WebCommon.GetAuditLogIPAddress(),
                                                                WebCommon.GetAuditLogAccount(),
                                                                AuditLog.iCMSManager);
                }

            }
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            // With chkSelectPolicy checked, the window closes with a navigation command to the key
            // page layout content, carrying the grid id that UserPoliciesContentHelper derives
            // from the new policy id. Otherwise it asks the caller to refresh its page names.
            if (chkSelectPolicy.Checked)
            {
                Dictionary<String, String> queryStringParams = new Dictionary<String, String>();
                queryStringParams.Add("PolicyID", UserPoliciesContentHelper.GetGridIdForUserPolicy(UserPolicyType.KeyPage, NewPolicyId));
                string navigationCommand = NavigationCommand.BuildContentNavigationUrl(ContentUrl.KeyPageLayout.ToString(), queryStringParams);
                Master.RegisterCloseWindowStartupScript("NavigationCommand", navigationCommand);
            }
            else
            {
                Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "refreshPageNames");
            }
        }

        #endregion


        #region Properties

        /// <summary>
        /// Returns the master as CMSWindowMaster
        /// </summary>
        public CMSWindowMaster Master
        {
            // Casts the page's master, so hosting this page under any other master type throws
            // InvalidCastException here.
            get { return (CMSWindowMaster)base.Master; }
        }

        #endregion
    }
}
