/*
 * Drives the audit-log screen: a grid of audit records filtered by action category, a read-only
 * detail form, and an export button. The grid's data source raises Selecting, where the action
 * filter's choice becomes a WHERE clause spliced into the command text. ItemDataBound then fills
 * each row's icon and result text. Selecting exactly one row loads that record through the
 * audit-log domain into GeneralDEC. The export button opens a client-side window instead of
 * posting back, and its access rules are set during OnInit.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Security;
using Resources;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Business.Audit;

namespace Velrarix.CMS.Web.Controls
{
    public class AuditLog : ContentControlGridAndForm
    {
        #region Fields

        protected RadSplitter AuditLogSplitter;
        protected RadPane AuditLogGridPane;
        protected ToolbarControl AuditLogToolbar;
        protected ToolbarButton ExportButton;
        protected FilterBarControl AuditLogFilterBar;
        protected AuditLogActionFilter actionFilter;
        protected AuditLogIPAddressFilter ipAddressFilter;
        protected AuditLogAccountFilter accountFilter;
        protected AuditLogResultFilter resultFilter;
        protected CMSGrid AuditLogGrid;
        protected CMSSqlDataSource AuditLog_SqlDS;
        protected RadSplitBar AuditLogSplitBar;
        protected RadPane AuditLogFormPane;
        protected Panel AuditLogFormPanel;
        protected CMSTabStrip AuditLogTabStrip;
        protected CMSMultiPage AuditLogMultiPage;
        protected CMSPageView GeneralPage;
        protected AuditLogDataEntry GeneralDEC;

        #endregion

        #region Public Properties

        /// <summary>
        /// These overrides hand the base grid-and-form class this page's concrete controls, so its
        /// shared layout, toolbar and selection handling act on them.
        /// </summary>
        public override string HelpUrl => Help.HelpUrlAuditLog;
        
        public override string TitleBarText => TitleBar.AuditLogText;

        public override RadSplitter ContentSplitter => AuditLogSplitter;

        public override ToolbarControl ContentToolbar => AuditLogToolbar;

        public override FilterBarControl ContentFilterBar => AuditLogFilterBar;

        public override RadPane ContentGridPane => AuditLogGridPane;

        public override CMSGrid ContentGrid => AuditLogGrid;

        public override RadSplitBar ContentSplitBar => AuditLogSplitBar;

        public override Panel ContentFormPanel => AuditLogFormPanel;

        public override RadPane ContentFormPane => AuditLogFormPane;

        public override CMSMultiPage ContentMultiPage => AuditLogMultiPage;

        public override CMSTabStrip ContentTabStrip => AuditLogTabStrip;

        #endregion

        #region Protected Methods

        #region Private Methods
        protected void ConfigureExportButton()
        {
            // Produces, for example,
            // OpenCMSExportWindow('ExportWindow.aspx?DownloadType=AuditLogExport&parentcontent=AuditLog');
            // return false; because enum values render as their names. The trailing return false
            // stops the button from posting back, so the click stays client-side.
            ExportButton.OnClientClick = string.Format("OpenCMSExportWindow('ExportWindow.aspx?{0}={1}&{2}={3}'); return false;", "DownloadType", 
                                                                                                       DownloadType.AuditLogExport.ToString(), 
                                                                                                       "parentcontent", ContentUrl.AuditLog.ToString());
        }

        #region DataEntryControl implementation
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Access rules are set after base.OnInit and before ConfigureExportButton; the lambda
            // defers the download access lookup until the button asks for it.
            ExportButton.MinimumRequiredWritePermission = eWritePermission.FullAccess;
            ExportButton.GetDefaultAccessListMethod = () => { return CMSAccessControl.GetAccessForDownload(DownloadType.AuditLogExport); };  

            ConfigureExportButton();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }
        
        protected override void GridRowSelectionChanged()
        {
            // Only a single selection loads the detail form; with zero or several rows selected
            // nothing is loaded and the form keeps whatever it showed before.
            if (SelectedGridRowCount == 1)
            {
                // The using block disposes the RequestSettings once the record has been handed to
                // the form.
                using (var settings = new RequestSettings())
                {
                    var wsAuditLog = settings.GetAuditLogDomain().LoadAuditLog(ContentGrid.FirstSelectedRecordIDAsInt);
                    GeneralDEC.LoadData(wsAuditLog);
                }
            }
        }
        #endregion
        #endregion
        #endregion

        #region Event Handlers

        protected void AuditLogGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Header, footer and other non-data grid items are skipped.
            if (e.Item is GridDataItem dataItem)
            {
                DataRowView data = e.Item.DataItem as DataRowView;

                Image lImageIcon = (Image)e.Item.FindControl("icon");

                if (lImageIcon != null)
                {
                    CMSGrid.ConfigureRowIconImage(lImageIcon, Grid.AuditLogImgUrl);
                }

                Literal resultLiteralControl = e.Item.FindControl("resultItemLabel") as Literal;
                // A DBNull result leaves the literal as the markup rendered it; otherwise the
                // stored bit maps true to the success text and false to the failed text.
                if (resultLiteralControl != null && !(data["Result"] is DBNull))
                {
                    resultLiteralControl.Text = (bool)data["Result"] ? Velrarix.CMS.Business.Audit.AuditLog.AuditLogResult_Success
                                                                     : Velrarix.CMS.Business.Audit.AuditLog.AuditLogResult_Failed;
                }
            }
        }

        /// <summary>
        /// Runs before the grid query executes. The select command's text is used as a format
        /// string whose {0} receives the WHERE clause, so any literal braces in it would need
        /// doubling.
        /// </summary>
        protected void AuditLogGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            string strWHERECause = string.Empty;

            // Only the action filter contributes a clause; with no item selected the WHERE text
            // stays empty.
            if (!actionFilter.IsNoFilterItemSelected)
            {
                string actionFilterClause = string.Empty;

                // Security matches the session-started, security-event and authentication-failed
                // constants plus the literal 'Session started' and 'Session stopped' texts.
                if (actionFilter.SelectedValue == Velrarix.CMS.Business.Audit.AuditLog.AuditLogActionsSecurityText)
                {
                    actionFilterClause = string.Format("[Action] = '{0}' OR[Action] = '{1}' OR[Action] = '{2}' OR[Action] = 'Session started' OR [Action] = 'Session stopped'", 
                                                       Velrarix.CMS.Business.Audit.AuditLog.SessionStarted, Velrarix.CMS.Business.Audit.AuditLog.SecurityEvent, Velrarix.CMS.Business.Audit.AuditLog.AuthenticationFailed);
                }
                else if (actionFilter.SelectedValue == Velrarix.CMS.Business.Audit.AuditLog.AuditLogActionsExportsText)
                {
                    // Exports matches the six export action constants.
                    actionFilterClause = string.Format("[Action] = '{0}' OR [Action] = '{1}' OR [Action] = '{2}' OR [Action] = '{3}' OR [Action] = '{4}' OR [Action] = '{5}'",
                                                       Velrarix.CMS.Business.Audit.AuditLog.AdministratorExport, Velrarix.CMS.Business.Audit.AuditLog.AuditLogExport,
                                                       Velrarix.CMS.Business.Audit.AuditLog.CorporateDirectoryXMLExport, Velrarix.CMS.Business.Audit.AuditLog.ICSExport,
                                                       Velrarix.CMS.Business.Audit.AuditLog.PersonalDirectoryExport, Velrarix.CMS.Business.Audit.AuditLog.ReportExportAction);
                }
                else if (actionFilter.SelectedValue == Velrarix.CMS.Business.Audit.AuditLog.AuditLogActionsModificationsText)
                {
                    // Modifications is the complement of the other two categories: every action
                    // except the three security constants, the two session literals and the six
                    // export constants.
                    actionFilterClause = string.Format("[Action] <> '{0}' AND [Action] <> '{1}' AND [Action] <> '{2}' AND" +
                                                       "[Action] <> 'Session started' AND [Action] <> 'Session stopped' AND" +
                                                       "[Action] <> '{3}' AND [Action] <> '{4}' AND [Action] <> '{5}' AND [Action] <> '{6}' AND [Action] <> '{7}' AND [Action] <> '{8}'",
                                                       Velrarix.CMS.Business.Audit.AuditLog.SessionStarted, Velrarix.CMS.Business.Audit.AuditLog.SecurityEvent, Velrarix.CMS.Business.Audit.AuditLog.AuthenticationFailed,
                                                       Velrarix.CMS.Business.Audit.AuditLog.AdministratorExport, Velrarix.CMS.Business.Audit.AuditLog.AuditLogExport,
                                                       Velrarix.CMS.Business.Audit.AuditLog.CorporateDirectoryXMLExport, Velrarix.CMS.Business.Audit.AuditLog.ICSExport,
                                                       Velrarix.CMS.Business.Audit.AuditLog.PersonalDirectoryExport, Velrarix.CMS.Business.Audit.AuditLog.ReportExportAction);
                }

                // Padding with spaces keeps the clause apart from the WHERE keyword and from the
                // surrounding command text.
                strWHERECause += string.Format(" {0} ", actionFilterClause);
            }

            // if no search criteria is supplied then I have to remove the "WHERE" literal
            if (strWHERECause.Length > 0)
            {
                strWHERECause = "WHERE " + strWHERECause;
            }

            // For example, choosing Exports turns a command like SELECT ... FROM ... {0} into
            // SELECT ... FROM ... WHERE  [Action] = '...' OR ...; with no filter {0} becomes empty
            // and no filtering is added.
            e.Command.CommandText = string.Format(e.Command.CommandText
                                                 , strWHERECause
                                                 );
        }

        #endregion
    }
}
