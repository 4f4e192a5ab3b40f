/*
 * Applies a key-page policy action to a set of users from a popup window. On the first request it
 * parses user ids, template flags, page numbers and a policy id from the query string into view
 * state, so they survive postbacks. When the master raises ProcessAction, the chosen radio button
 * gives the action type, and the user policies domain applies it to every listed user. The page
 * then shows the success view or the error message, and writes one audit entry per user whatever
 * the outcome. The success view's OK button registers a close-window script whose callback depends
 * on the parent page.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public class ClearKeyPageAssignmentWindow : CMSWindowPage
    {
        /// <summary>
        /// Query-string names read only on the first request; the list values are parsed by Utils
        /// into arrays.
        /// </summary>
        public const string UserIdsList_QueryStringKey = "UserIds";
        public const string IsTemplatesList_QueryStringKey = "IsTemplates";
        public const string PolicyId_QueryStringKey = "PolicyId";
        public const string PageNumbersList_QueryStringKey = "PageNumbers";

        /// <summary>
        /// View-state keys that keep the parsed values across postbacks, since the query string is
        /// read only when IsPostBack is false.
        /// </summary>
        private const string UserIdsList_ViewStateKey = "UserIds";
        private const string IsTemplatesList_ViewStateKey = "IsTemplates";
        private const string PolicyId_ViewStateKey = "PolicyId";
        private const string PageNumbersList_ViewStateKey = "PageNumbers";

        #region Html Elements
        
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Label lblCopyPolicyKeys;
        protected CMSRadioButton btnCopyPolicyKeys;
        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
        protected global::System.Web.UI.WebControls.Label lblClearPolicyKeys;
        protected CMSRadioButton btnClearPolicykeys;
        protected global::System.Web.UI.WebControls.Label lblClearPolicyKeysKeepAliases;
        protected CMSRadioButton btnClearPolicyKeysKeepAliases;

        protected override CustomValidator ExceptionThrownValidator
        {
            get { return validExceptionThrown; }
        }

        /// <summary>
        /// Each array getter returns null if the key was never set or holds another type, because
        /// of the as cast.
        /// </summary>
        public int[] UserIds
        {
            get
            {
                return ViewState[UserIdsList_ViewStateKey] as int[];
            }
            set
            {
                ViewState[UserIdsList_ViewStateKey] = value;
            }
        }

        public bool[] IsTemplates
        {
            get
            {
                return ViewState[IsTemplatesList_ViewStateKey] as bool[];
            }
            set
            {
                ViewState[IsTemplatesList_ViewStateKey] = value;
            }
        }

        public short[] PageNumbers
        {
            get
            {
                return ViewState[PageNumbersList_ViewStateKey] as short[];
            }
            set
            {
                ViewState[PageNumbersList_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns a missing view-state entry into 0, so an unset policy reads as 0
        /// rather than throwing.
        /// </summary>
        public int PolicyId
        {
            get { return Convert.ToInt32(ViewState[PolicyId_ViewStateKey]); }
            set { ViewState[PolicyId_ViewStateKey] = value; }
        }
        
        /// <summary>
        /// Keep-aliases wins if it is checked. Otherwise the action is copy only when its own
        /// button is checked. Every other state, including no button checked, means
        /// DeletePolicyKeys.
        /// </summary>
        private KeyPagePolicyActionType KeyPagePolicyActionType
        {
            get 
            {
                if (btnClearPolicyKeysKeepAliases.Checked)
                    return KeyPagePolicyActionType.DeletePolicyKeysKeepAliases;
                else if (!btnCopyPolicyKeys.Checked)
                    return KeyPagePolicyActionType.DeletePolicyKeys;
                else
                    return KeyPagePolicyActionType.CopyPolicyKeys;
            }
        }

        #endregion


        /// <summary>
        /// The handlers are attached on every request, postbacks included, because event
        /// subscriptions are not kept between requests.
        /// </summary>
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
                // A missing PolicyId converts to 0, while a non-numeric one makes Convert.ToInt32
                // throw FormatException.
                UserIds = Utils.StringToIntegers(Request.QueryString[UserIdsList_QueryStringKey]);
                IsTemplates = Utils.StringToBooleans(Request.QueryString[IsTemplatesList_QueryStringKey]);
                PageNumbers = Utils.StringToShorts(Request.QueryString[PageNumbersList_QueryStringKey]);
                PolicyId = Convert.ToInt32(Request.QueryString[PolicyId_QueryStringKey]);
            }

            base.OnLoad(e);
        }

        protected void ProcessAction(object sender, EventArgs e)
        {
            // success becomes true only once the domain call returns, so the audit in finally
            // records a failure for any exception, caught or not.
            bool success = false;
            try
            {
                using (RequestSettings s = new RequestSettings())
                {
                    s.GetUserPoliciesDomain().ClearKeyPagePolicyFromUser(PolicyId, UserIds, KeyPagePolicyActionType);
                    success = true;
                }
                // Reached only when the call did not throw; the two catch blocks show the
                // exception message through DisplayCustomError instead.
                Master.ShowSuccessView();
            }
            catch (RowDoesNotExistException ex)
            {
                DisplayCustomError(ex.Message);
            }
            catch (VelrarixException ex)
            {
                DisplayCustomError(ex.Message);
            }
            finally
            {
                // One audit entry per user runs whatever the outcome. IsTemplates and PageNumbers
                // are read at the same index, so both must be at least as long as UserIds.
                // Exceptions other than the two caught types still propagate after this loop.
                for (int i = 0; i < UserIds.Length; i++)
                {
                    AuditLogHelper.AuditClearKeyPagePolicyAssignment(
                        success, UserIds[i], IsTemplates[i], PageNumbers[i], 
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), 
                        Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            // Picks the second script argument from the parent page: refreshPageNames for the user
            // turret key layout, gridDAR for the key page users list; any other parent throws
            // BadLogicException.
            if (Master.ParentContentUrl == ContentUrl.UserTurretKeyLayout)
                Master.RegisterCloseWindowStartupScript("CMSWindowClosed",
                                                        "refreshPageNames");
            else if (Master.ParentContentUrl == ContentUrl.KeyPageUsers)
                Master.RegisterCloseWindowStartupScript("CMSWindowClosed",
                                                        "gridDAR");
            else
                throw new BadLogicException("Unexpected ParentContentUrl in ClearKeyPageAssignmentWindow when configuring the OK button click");
        }

        /// <summary>
        /// Hides the base Master with a typed cast, which throws InvalidCastException if the page
        /// runs under a different master type.
        /// </summary>
        public new CMSWindowMaster Master
        {
            get { return (CMSWindowMaster)base.Master; }
        }
    }
}
