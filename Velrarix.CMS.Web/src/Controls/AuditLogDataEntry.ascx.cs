/*
 * Read-only detail form for one audit record: LoadData copies the record's fields into text boxes,
 * and a null record leaves every box unchanged.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.BusinessModel;
using Resources;
using Velrarix.CMS.Business.Audit;

namespace Velrarix.CMS.Web.Controls
{
    public class AuditLogDataEntry : System.Web.UI.UserControl
    {
        #region Fields

        protected Label lblAction;
        protected CMSTextBox txtAction;
        protected Label lblDetails;
        protected CMSTextBox txtDetails;
        protected Label lblDateTime;
        protected CMSTextBox txtDateTime;
        protected Label lblSource;
        protected CMSTextBox txtSource;
        protected Label lblIPAddress;
        protected CMSTextBox txtIPAddress;
        protected Label lblAccount;
        protected CMSTextBox txtAccount;
        protected Label lblResult;
        protected CMSTextBox txtResult;

        #endregion

        #region Public Methods

        /// <summary>
        /// Called by the audit-log page when exactly one grid row is selected.
        /// </summary>
        public void LoadData(Velrarix.CMS.BusinessModel.AuditLog auditLog)
        {
            if (auditLog != null)
            {
                txtAction.Text = auditLog.Action;
                txtDateTime.Text = auditLog.Timestamp.ToString();
                txtAccount.Text = auditLog.Account;
                txtIPAddress.Text = auditLog.IPAddress;
                // A null Result reads as false through GetValueOrDefault, so a record with no
                // result shows the failed text.
                txtResult.Text = auditLog.Result.GetValueOrDefault() ? Velrarix.CMS.Business.Audit.AuditLog.AuditLogResult_Success : Velrarix.CMS.Business.Audit.AuditLog.AuditLogResult_Failed;
                txtDetails.Text = auditLog.Details;
                txtSource.Text = auditLog.Source;
            }
        }
        #endregion
    }
}
