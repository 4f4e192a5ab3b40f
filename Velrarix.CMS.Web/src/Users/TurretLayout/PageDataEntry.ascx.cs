/*
 * Edit form for one turret layout page. LoadPageSettings fills it from an IPage and locks the name
 * and read-only flag when a key page policy applies, while LoadVirtualPageSettings fills fixed
 * read-only values. ApplyPageSettings sends the name, read-only flag and stored row version to
 * DirectoryKeySetup.UpdatePage and always writes an audit entry. The host sets the user id and
 * template delegates and LayoutType before loading or applying.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Audit;

using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class PageDataEntry : System.Web.UI.UserControl
    {
        public const string RowVersion_ViewStateKey = "RowVersion";

        private TurretLayoutType _layoutType;
        private GetIntegerDelegate GetUserID;

        private GetBooleanDelegate GetIsUserTemplate;

        public GetIntegerDelegate GetUserIDMethod
        {
            set { this.GetUserID = value; }
        }

        public GetBooleanDelegate GetIsUserTemplateMethod
        {
            protected get { return this.GetIsUserTemplate; }
            set { this.GetIsUserTemplate = value; }
        }


        /// <summary>
        /// Empty when nothing is stored; LoadVirtualPageSettings stores an empty string explicitly.
        /// </summary>
        private string RowVersion
        {
            get
            {
                if (base.ViewState[RowVersion_ViewStateKey] == null)
                {
                    return string.Empty;
                }
                else
                {
                    return (string)base.ViewState[RowVersion_ViewStateKey];
                }
            }
            set { base.ViewState[RowVersion_ViewStateKey] = value; }
        }

        /// <summary>
        /// short.Parse throws for non-numeric text or values outside -32768 to 32767.
        /// </summary>
        private short PageNumber
        {
            get { return short.Parse(txtPageNumber.Text); }
            set { txtPageNumber.Text = value.ToString(); }
        }

        private string PageName
        {
            get { return txtPageName.Text; }
            set { txtPageName.Text = value; }
        }
         
        private bool ReadOnly
        {
            get { return chkReadOnly.Checked; }
            set { chkReadOnly.Checked = value; }
        }

        private bool AllowAlertEditing
        {
            get { return chkAllowAlertEditing.Checked; }
            set { chkAllowAlertEditing.Checked = value; }
        }

        public TurretLayoutType LayoutType
        {
            get { return _layoutType; }
            set { _layoutType = value; }
        }

        /// <summary>
        /// LayoutType must already be set, since the alert-editing row depends on it here. With a
        /// policy, its name comes from SqlHelper.GetRecordName and the name and read-only inputs
        /// are locked; without one, the default no-selection text is shown.
        /// </summary>
        public void LoadPageSettings(IPage page, bool userPageEditingAllowed)
        {
            ConfigureUserPageEditingPrivilegeTextBox(page, userPageEditingAllowed);
            this.PageNumber = page.PageNumber;
            this.PageName = page.PageName;
            this.ReadOnly = page.ReadOnly;
            this.AllowAlertEditing = page.AllowAlertEditing;
            if (page.PolicyId.HasValue)
            {
                txtKeyPagePolicy.Text = SqlHelper.GetRecordName(CMSRecordType.KeyPage, page.PolicyId.Value);
            }
            else
            {
                txtKeyPagePolicy.Text = Resources.iManager.Default_NoSelectionText;
            }
            this.RowVersion = page.RowVersion;
            chkReadOnly.Enabled = !page.PolicyId.HasValue;
            txtPageName.ReadOnly = page.PolicyId.HasValue;
            // Example: a page with a policy under KeyLayout shows the row; the same page under any
            // other layout, or any page without a policy, hides it.
            trAllowAlertEditing.Visible = page.PolicyId.HasValue && this.LayoutType == TurretLayoutType.KeyLayout;
        }

        /// <summary>
        /// A virtual page has no stored row version and is shown fully read-only, with both
        /// optional rows hidden.
        /// </summary>
        public void LoadVirtualPageSettings(string pageName, short pageNumber)
        {
            this.PageNumber = pageNumber;
            this.PageName = pageName;
            this.ReadOnly = true;
            txtKeyPagePolicy.Text = Resources.iManager.Default_NoSelectionText;
            this.RowVersion = string.Empty;
            chkReadOnly.Enabled = false;
            txtPageName.ReadOnly = true;
            this.trUserPageEditingPrivilege.Visible = false;
            trAllowAlertEditing.Visible = false;
        }

        /// <summary>
        /// The page number comes from the parameter, not the text box. The finally block audits
        /// both outcomes; isSucceeded turns true only after UpdatePage returns, and any exception
        /// still propagates after the audit.
        /// </summary>
        public void ApplyPageSettings(short thePageNumber)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                DirectoryKeySetup domain = settings.GetDirectoryKeySetupDomain();
                bool isSucceeded = false;
                try
                {
                    domain.UpdatePage(GetUserID(), thePageNumber, this.PageName, this.ReadOnly, this.RowVersion);
                    isSucceeded = true;
                }
                finally
                {
                    AuditLogHelper.AuditUserTurretAmendPage(isSucceeded,
                                                            GetUserID(),
                                                            GetIsUserTemplate(),
                                                            thePageNumber,
                                                            LayoutType,
                                                            WebCommon.GetAuditLogIPAddress(),
                                                            WebCommon.GetAuditLogAccount(),
                                                            Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        #region Private Implementation
        /// <summary>
        /// The row is shown only when the page has no policy and user page editing is not allowed;
        /// any policy hides it.
        /// </summary>
        private void ConfigureUserPageEditingPrivilegeTextBox(IPage page, bool userPageEditingAllowed)
        {
            this.trUserPageEditingPrivilege.Visible = false;

            if (!page.PolicyId.HasValue && !userPageEditingAllowed)
            {
                this.trUserPageEditingPrivilege.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Set at PreRender so that the row follows the final LayoutType, even if it changes after
        /// the page settings are loaded.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            trKeyPagePolicy.Visible = this.LayoutType == TurretLayoutType.KeyLayout;
            base.OnPreRender(e);
        }
    }
}
