using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
 

namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{

    public partial class AssignKeyPageWindow1 : Velrarix.CMS.Web.Pages.CMSWindowPage
    {
        #region Data 
            public const string UserIdsList_QueryStringKey = "UserIds";
            public const string IsTemplatesList_QueryStringKey = "IsTemplates";
            public const string PolicyId_QueryStringKey = "PolicyId";

            /// <summary>
            /// The view-state keys reuse the query-string names; they can't clash because each one
            /// goes to a different store.
            /// </summary>
            private const string UserIdsList_ViewStateKey = UserIdsList_QueryStringKey;
            private const string IsTemplatesList_ViewStateKey = IsTemplatesList_QueryStringKey;
            private const string PolicyId_ViewStateKey = PolicyId_QueryStringKey;

            private const string AssignKeyPage_ScriptBlockKey = "AssignKeyPage";
        #endregion Data  
        #region Control Events

            /// <summary>
            /// Adds performs event handler wiring.
            /// </summary>
            /// <param name="e">OnInit event arguments</param>
            protected override void OnInit(EventArgs e)
            {
                Master.ProcessAction += new EventHandler(this.ProcessAction);
                Master.SuccessOKClick += new EventHandler(SuccessOKClick);
                base.OnInit(e);
            }

            /// <summary>
            /// Reads the query string values into view state on the first load.
            /// </summary>
            /// <param name="e">OnLoad event arguments</param>
            protected override void OnLoad(EventArgs e)
            {
                // The query string is read only on the first load. Postbacks use the copy kept in
                // ViewState, so the selection stays fixed while the window is open.
                if (!IsPostBack)
                {
                    UserIds = CMS.Common.Utils.StringToIntegers(Request.QueryString[UserIdsList_QueryStringKey]);
                    IsTemplates = CMS.Common.Utils.StringToBooleans(Request.QueryString[IsTemplatesList_QueryStringKey]);
                    // A missing PolicyId gives 0, because Convert.ToInt32 of null is 0.
                    PolicyId = Convert.ToInt32(Request.QueryString[PolicyId_QueryStringKey]);
                }
                base.OnLoad(e);
            }

            /// <summary>
            /// Registers the client JavaScript to hide/show UI elements.
            /// </summary>
            /// <param name="e">OnPreRender event arguments</param>
            protected override void OnPreRender(EventArgs e)
            {
                WebCommon.AddAjaxSetting(this.chkHideLinkedPages, this.ddlPageNumber, LoadingPanelType.SingleControl);
                WebCommon.AddAjaxSetting(this.chkHidePagesWithKeys, this.ddlPageNumber, LoadingPanelType.SingleControl);
                
                WebCommon.RegisterClientScriptBlockFormat(AssignKeyPage_ScriptBlockKey, "~/Scripts/AssignKeyPage.js",
                    chkHideLinkedPages.ClientID, chkHidePagesWithKeys.ClientID, trWarning.ClientID);

                base.OnPreRender(e);
            }
            
            protected void chkHideLinkedPages_CheckedChanged(object sender, EventArgs e)
            {
                this.ddlPageNumber.DataBind();
            }

            protected void chkHidePagesWithKeys_CheckedChanged(object sender, EventArgs e)
            {
                this.ddlPageNumber.DataBind();
            }

            /// <summary>
            /// Performs server-side logic for assigning a key page set to a list of users.
            /// </summary>
            /// <param name="sender">Server page</param>
            /// <param name="e">ProcessAction event arguments</param>
            protected void ProcessAction(object sender, EventArgs e)
            {
                bool success = false;
                try
                {
                    using (RequestSettings requestSettings = new RequestSettings())
                    {
                        // Call the business process to perform the policy assignment
                        requestSettings.GetUserPoliciesDomain().AssignKeyPagePolicyToUsers(PolicyId, UserIds, PageNumber);
                        // success is set only if the assignment returns without throwing. Any
                        // other exception type skips both catch blocks, but the audit in finally
                        // still runs.
                        success = true;
                    }

                    Master.ShowSuccessView();
                }

                catch (RowDoesNotExistException e1)
                {
                    // display the error to the user in the validExceptionThrown control
                    DisplayCustomError(e1.Message);
                }
                catch (CMS.Common.Exceptions.VelrarixException e2)
                {
                    // display the error to the user in the validExceptionThrown control
                    DisplayCustomError(e2.Message);
                }
                finally
                {
                    // One audit entry is written for each user, success or failure. IsTemplates is
                    // indexed in step with UserIds, so the two lists must be the same length.
                    for (int i = 0; i < UserIds.Length; i++)
                    {
                        AuditLogHelper.AuditKeyPagePolicyAssignment(AuditLog.PolicyAssigned, success,
                            PolicyId, UserIds[i], IsTemplates[i], PageNumber, WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }

            /// <summary>
            /// Performs client-side logic when the user clicks OK on the success dialog. Closes the window.
            /// </summary>
            /// <param name="sender">Server page</param>
            /// <param name="e">SuccessOKClick event arguments</param>
            protected void SuccessOKClick(object sender, EventArgs e)
            {
                Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
            }
        #endregion Control Events
        #region Data Sources Events
            protected void PageNumber_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
            {
                // The drop-down lists pages 1 to GetMaxPage. Placeholders {0} and {4} wrap the
                // optional exclusions as EXCEPT ( ... ), and {2} joins them with UNION when both
                // boxes are checked.
                e.Command.Parameters["@startPageNumber"].Value = KeyEntry.kFirstPage;
                e.Command.Parameters["@lastPageNumber"].Value = KeyEntry.GetMaxPage(TurretLayoutType.KeyLayout);
                e.Command.CommandText = string.Format(e.Command.CommandText,
                    (chkHideLinkedPages.Checked == true || chkHidePagesWithKeys.Checked == true) ? "EXCEPT (" : string.Empty,
                    chkHideLinkedPages.Checked == true ?
                        string.Format("SELECT DISTINCT [PageNumber] FROM [UserKeyPage] WHERE [UserID] IN ({0})", Velrarix.CMS.Common.Utils.IntegersToString(UserIds)) :
                        string.Empty,
                    (chkHideLinkedPages.Checked == true && chkHidePagesWithKeys.Checked == true) ? "UNION " : string.Empty,
                    chkHidePagesWithKeys.Checked == true ?
                        string.Format("SELECT DISTINCT kp.[Page] FROM [dbo].[KeyEntry] ke INNER JOIN [dbo].[KeyPosition] kp ON kp.[KeyEntryID] = ke.[ID] WHERE ke.[UserID] IN ({0}) AND [Page] <> {1} AND ke.[PolicyKeyID] IS NULL", Velrarix.CMS.Common.Utils.IntegersToString(UserIds), KeyEntry.kFixedKeysPage) :
                        string.Empty,
                        (chkHideLinkedPages.Checked == true || chkHidePagesWithKeys.Checked == true) ? ")" : string.Empty);
            }
        #endregion Data Sources Events
        #region Properties

            public CMSWindowMaster Master
            {
                get { return (CMSWindowMaster)base.Master; }
            }

            /// <summary>
            /// The custom exception handler to allow subclasses to override the default error handler.
            /// </summary>
            protected override System.Web.UI.WebControls.CustomValidator ExceptionThrownValidator
            {
                get { return this.validExceptionThrown; }
            }

            /// <summary>
            /// Gets or sets the array of user IDs to assign the KeyPageSet to.
            /// </summary>
            private int[] UserIds
            {
                get { return ViewState[UserIdsList_ViewStateKey] as int[]; }
                set { ViewState[UserIdsList_ViewStateKey] = value; }
            }

            /// <summary>
            /// Gets or sets the array of booleans which indicate whether or not each user is a template.
            /// </summary>
            private bool[] IsTemplates
            {
                get { return ViewState[IsTemplatesList_ViewStateKey] as bool[]; }
                set { ViewState[IsTemplatesList_ViewStateKey] = value; }
            }


            /// <summary>
            /// Gets or sets the ID for the policy (key page set) to assign to all selected users.
            /// </summary>
            private int PolicyId
            {
                get { return Convert.ToInt32(ViewState[PolicyId_ViewStateKey]); }
                set { ViewState[PolicyId_ViewStateKey] = value; }
            }

            /// <summary>
            /// Convenience accessor to the PageNumber drop-down list value.  If no item is selected, it returns -1.
            /// </summary>
            private Int16 PageNumber
            {
                get
                {
                    // An empty selection gives -1, which goes to the assignment and audit
                    // unchanged.
                    return ddlPageNumber.SelectedValue != string.Empty ? ddlPageNumber.SelectedValueAsInt16 : (Int16)(-1);
                }
            }
        #endregion Properties
    }
}
