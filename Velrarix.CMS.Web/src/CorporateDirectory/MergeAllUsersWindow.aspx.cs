/*
 * Shows how many pending merge rows exist for each action type and, on request, merges all users.
 * On the first request only, PreRender groups the MergeUsers rows by Action and writes the counts
 * for three known actions into read boxes. The master's ProcessAction event runs MergeAllUsers and
 * switches to the success view, and every attempt, whether it succeeds or fails, is written to the
 * audit log with its updated count. SuccessOKClick closes the window.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.CorporateDirectory
{
    public partial class MergeAllUsersWindow : CMSWindowPage
    {
        #region Base Implementation

        protected override CustomValidator ExceptionThrownValidator
        {
            get { return validExceptionThrown; }
        }

        #endregion

        private void LoadActionCountData()
        {
            // The format call inserts only fixed column names. Action values other than the three
            // handled cases are ignored, and an action with no rows leaves its box untouched.
            DataTable dtActionCounts = SqlHelper.ExecuteQueryCommand(string.Format("SELECT [{0}], COUNT([{0}]) AS {1} FROM [MergeUsers] GROUP BY [{0}]", 
                                                                                   "Action",
                                                                                   "ActionCount"), 
                                                                    null);

            foreach (DataRow row in dtActionCounts.Rows)
            {
                switch ((MergeUserAction)row["Action"])
                {
                    case MergeUserAction.AddEntry:
                        txtAddEntryCount.Text = row["ActionCount"].ToString();
                        break;
                    case MergeUserAction.AddIntercomSubEntry:
                        txtAddSubEntryCount.Text = row["ActionCount"].ToString();
                        break;
                    case MergeUserAction.UpdateIntercomSubEntry:
                        txtUpdateSubEntryCount.Text = row["ActionCount"].ToString();
                        break;
                }
            }
        }

        #region Event Handler(s)

        protected void ProcessAction(object sender, EventArgs e)
        {
            // Initialized before the try so the finally block can audit a failed run: success
            // stays false, and totalUpdated stays 0 if the merge throws before setting it.
            bool success = false;
            int totalUpdated = 0;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    settings.GetCorporateDirectoryDomain().MergeAllUsers(out totalUpdated);
                    success = true;
                }
                Master.ShowSuccessView();
            }
            catch (VelrarixException ex)
            {
                DisplayCustomError(ex.Message);
            }
            finally
            {
                // Runs after success, after a caught VelrarixException and also when an uncaught
                // exception passes through, so each attempt produces one audit record.
                AuditLogHelper.Audit(AuditLog.CorporateDirectoryMergeUsers,
                                     string.Format(AuditLog.CorporateDirectoryMergeUsersDetails,
                                                   totalUpdated),
                                     success,
                                     WebCommon.GetAuditLogIPAddress(),
                                     WebCommon.GetAuditLogAccount(),
                                     AuditLog.iCMSManager);
            }
        }

        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }
        #endregion

        #region Page Event Handler(s)

        protected void Page_Init(object sender, EventArgs e)
        {
            Master.ProcessAction += new EventHandler(this.ProcessAction);
            Master.SuccessOKClick += new EventHandler(this.SuccessOKClick);
        }

        /// <summary>
        /// Counts are queried only on the first request; postbacks, including the one that runs the
        /// merge, do not reload them.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if(!IsPostBack)
                LoadActionCountData();
        }

        #endregion

        public new CMSWindowMaster Master
        {
            get { return (CMSWindowMaster)base.Master; }
        }
    }
}
