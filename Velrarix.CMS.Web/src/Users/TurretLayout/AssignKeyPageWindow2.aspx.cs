/*
 * Lets an operator pick a key page policy and assign it to one page number of a user or template,
 * then records the attempt in the audit log. On the first request OnLoad copies the user id,
 * template flag and page number from the query string into view state. It then binds the policy
 * drop-down, whose data source reads those same view-state values in
 * KeyPagePolicy_SqlDS_Selecting, and shows the selected policy's page name. The window master
 * raises ProcessAction to perform the assignment and SuccessOKClick once the success view is
 * confirmed; OnInit hooks both. Business-layer errors are shown through DisplayCustomError, and
 * the finally block audits every attempt, successful or not.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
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
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class AssignKeyPageWindow2 : CMSWindowPage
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
        /// The AssignKeyPage key for Page.RegisterClientScriptBlock
        /// </summary>
        const string AssignKeyPage_ScriptBlockKey = "AssignKeyPage";

        #endregion

        #region Overrides

        /// <summary>
        /// Supplies the designer's validExceptionThrown validator to the CMSWindowPage base class.
        /// </summary>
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
        /// Set only on the first request from the query string; on postbacks it comes back from
        /// view state, and the unboxing cast throws NullReferenceException if it was never stored.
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
        /// Backed by the drop-down itself rather than view state: an empty selected value reads as
        /// null, and setting null selects the item whose value is empty.
        /// </summary>
        private int? PolicyId
        {
            get
            {
                if (ddlKeyPagePolicy.SelectedValue == string.Empty)
                {
                    return null;
                }

                return ddlKeyPagePolicy.SelectedValueAsInt32;
            }

            set
            {
                if (value != null)
                {
                    ddlKeyPagePolicy.SelectedValue = value.ToString();
                }
                else
                {
                    ddlKeyPagePolicy.SelectedValue = string.Empty;
                }
            }
        }
        #endregion

        #region Unsaved Viewstate

        /// <summary>
        /// Kept in view state for the data source, the assignment call and the audit; the copy in
        /// txtPageNumber is only for display and is never read back.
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

        private string PageName
        {
            get
            {
                return txtPageName.Text;
            }
            set
            {
                txtPageName.Text = value;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Reads the PageName field of the selected key page record through SqlHelper. If that
        /// lookup returns null, the text box keeps what it showed before; with no policy selected
        /// it shows the default no-selection text.
        /// </summary>
        private void UpdatePageName()
        {
            if (PolicyId != null)
            {
                object pageName = SqlHelper.GetRecordValue(CMSRecordType.KeyPage, PolicyId, "PageName");
                if (pageName != null)
                {
                    PageName = pageName.ToString();
                }
            }
            else
            {
                PageName = Resources.iManager.Default_NoSelectionText;
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// The master's events are hooked on every request, postbacks included, so the handlers
        /// exist when the master raises them.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            Master.ProcessAction += new EventHandler(ProcessAction);
            Master.SuccessOKClick += new EventHandler(SuccessOKClick);

            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Convert turns a missing parameter into 0 or false, so a request without UserId gives
            // UserId 0, while a non-numeric value throws FormatException.
            if (!IsPostBack)
            {
                UserId = Convert.ToInt32(Request.QueryString[UserId_QueryStringKey]);
                IsTemplate = Convert.ToBoolean(Request.QueryString[IsTemplate_QueryStringKey]);
                PageNumber = Convert.ToInt16(Request.QueryString[PageNumber_QueryStringKey]);

                // Binding must come after the view-state assignments above, because the Selecting
                // handler fills the query parameters from PageNumber and UserId; UpdatePageName
                // follows so it sees the bound selection.
                ddlKeyPagePolicy.DataBind();
                UpdatePageName();
            }

            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlKeyPagePolicy, txtPageName, LoadingPanelType.SingleControl);

            base.OnPreRender(e);
        }

        #endregion

        #region Events

        protected void ddlKeyPagePolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePageName();
        }

        /// <summary>
        /// Assigns the selected policy to this single user id at the stored page number. success
        /// becomes true only after the domain call returns, so the finally block audits a failure
        /// whenever any exception interrupts the call.
        /// </summary>
        protected void ProcessAction(object sender, EventArgs e)
        {
            bool success = false;
            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    settings.GetUserPoliciesDomain().AssignKeyPagePolicyToUsers(PolicyId.Value,
                                                                                new List<int> { UserId },
                                                                                PageNumber);
                    success = true;
                }

                // Reached only when the assignment did not throw; either caught exception leaves
                // the input view showing the message instead.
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
                AuditLogHelper.AuditKeyPagePolicyAssignment(AuditLog.PolicyAssigned,
                                                            success,
                                                            PolicyId.Value,
                                                            UserId,
                                                            IsTemplate,
                                                            PageNumber,
                                                            WebCommon.GetAuditLogIPAddress(),
                                                            WebCommon.GetAuditLogAccount(),
                                                            AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// Runs after the operator confirms the success view, closing the window through the master
        /// with the key CMSWindowClosed and the name refreshPageNames.
        /// </summary>
        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "refreshPageNames");
        }

        /// <summary>
        /// Runs each time the drop-down binds, so UserId and PageNumber must already be in view
        /// state.
        /// </summary>
        protected void KeyPagePolicy_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@pageNumber"].Value = PageNumber;
            e.Command.Parameters["@userId"].Value = UserId;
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
