/*
 * Edits a key page's name and alert-editing flag. LoadPageSettings copies a KeyPage into the
 * controls and keeps its RowVersion in view state. ApplyPageSettings later sends the current
 * control values, that row version and the policy id from a delegate supplied by the host to
 * UpdateKeyPageDetails, auditing the outcome either way.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
    public partial class PageDataEntry : System.Web.UI.UserControl
    {
        #region Private Member Variables

        private GetIntegerDelegate GetPolicyID;

        #endregion

        #region Constants
        
        public const string RowVersion_ViewStateKey = "RowVersion";

        #endregion 

        #region Properties

        /// <summary>
        /// Must be set by the host before ApplyPageSettings, which invokes the delegate twice.
        /// </summary>
        public GetIntegerDelegate GetPolicyIDMethod 
        {
            set
            {
                GetPolicyID = value;
            }
        }

        /// <summary>
        /// Empty until LoadPageSettings has run; it travels through view state across postbacks and
        /// is sent back with the update.
        /// </summary>
        private string RowVersion
        {
            get
            {
                if (this.ViewState[PageDataEntry.RowVersion_ViewStateKey] == null)
                {
                    return String.Empty;
                }
                else
                {
                    return (string)this.ViewState[PageDataEntry.RowVersion_ViewStateKey];
                }
            }
            set
            {
                this.ViewState[PageDataEntry.RowVersion_ViewStateKey] = value;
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
        private bool AllowAlertEditing
        {
            get
            {
                return chkAllowAlertEditing.Checked;
            }
            set
            {
                chkAllowAlertEditing.Checked = value;
            }
        }

        #endregion

        /// <summary>
        /// Builds a client-side expression that is true when the checkbox was checked at render
        /// time and is now unchecked in the browser. Example: with AllowAlertEditing true, it
        /// yields "true === true &amp;&amp; document.getElementById('&lt;clientId&gt;').checked ===
        /// false"; with false, the leading "false === true" makes the whole expression false.
        /// </summary>
        public string GetApplyPageOptionalConfirmationClientSideCheck()
        {
            return AllowAlertEditing.ToString().ToLower() + " === true && document.getElementById('" + chkAllowAlertEditing.ClientID + "').checked === false";
        }

        public void LoadPageSettings(KeyPage keyPage)
        {
            this.PageName = keyPage.PageName;
            this.AllowAlertEditing = keyPage.AllowAlertEditing;
            this.RowVersion = keyPage.RowVersion;
        }

        public void ApplyPageSettings()
        {
            using (RequestSettings requestSettings = new RequestSettings())
            {
                BusinessProcess.UserPolicies userPolicies = requestSettings.GetUserPoliciesDomain();

                bool success = false;

                // There is no catch: a failing update leaves success false for the audit call in
                // finally, and then the exception reaches the caller.
                try
                {
                    userPolicies.UpdateKeyPageDetails(GetPolicyID(), PageName, AllowAlertEditing, RowVersion);
                    success = true;
                }
                finally
                {
                    Audit.AuditLogHelper.AuditKeyPageAmendPage(success, GetPolicyID(), WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
        }
    }
}
