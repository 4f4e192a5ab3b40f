/*
 * Page code-behind that lists voice services with the shown user's or template's permission for
 * each and applies one chosen permission to all selected rows. Rows are bound with a mode icon, a
 * voice service link, the mode text and the effective permission, falling back to the group
 * permission when the user has none. The in-use column's sort is rewritten in the data source's
 * Selecting event so one direction applies to both of its fields. Apply sends the selected ids and
 * row versions in one update and writes an audit entry per id whether or not the update succeeded.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.VoiceServices;
using System.Collections.ObjectModel;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users
{
    public partial class VoiceServicePermissions : Velrarix.CMS.Web.Controls.ContentControlPermissions
    {
        public override string HelpUrl { get { return Resources.Help.HelpUrlUserVoiceServicePermissions; } }
        public override NavigationBarControl ContentNavBar { get { return UsersNavBar.NavigationBar; } }
        public override NavigationBarControl SecondaryContentNavBar { get { return PermissionsNavBar.NavigationBar; } }
        public override ToolbarControl ContentToolbar { get { return VSPermissionsToolbar; } }
        public override FilterBarControl ContentFilterBar { get { return VSPermissionsFilterBar; } }
        public override Telerik.Web.UI.RadSplitter ContentSplitter { get { return VSPermissionsSplitter; } }
        public override Telerik.Web.UI.RadPane ContentGridPane {get { return VSPermissionsGridPane; }}
        public override Velrarix.CMS.Web.Controls.CMSGrid ContentGrid {get { return VSPermissionsGrid; }}
        public override Telerik.Web.UI.RadSplitBar ContentSplitBar {get { return VSPermissionsSplitBar;}}
        public override Panel ContentFormPanel { get { return VSPermissionsFormPanel; } }
        public override Telerik.Web.UI.RadPane ContentFormPane {get { return VSPermissionsFormPane; } }
        public override CMSMultiPage ContentMultiPage {get { return VSPermissionsMultiPage; }}
        public override CMSTabStrip ContentTabStrip { get { return VSPermissionsTabStrip; } }
        public override string TitleBarText { get { return Resources.TitleBar.VoiceServicePermissionsText; } }

        /// <summary>
        /// Both rely on DomainContentHelper being a UsersContentHelper, as built in CreateHelper;
        /// otherwise the "as" cast yields null and reading them throws.
        /// </summary>
        private int UserID { get { return (this.DomainContentHelper as UsersContentHelper).UserID; } }
        private bool IsUserTemplate { get { return (this.DomainContentHelper as UsersContentHelper).IsUserTemplate; } }
        protected string InUseColumn_SortExpressionNatural {get{return kInUseColumn_SortExpressionNatural;}}
        protected string InUseColumn_SortExpressionDesc {get{return kInUseColumn_SortExpressionDesc;}}
        protected string InUseColumn_SortExpressionAsc {get{return kInUseColumn_SortExpressionAsc;}}
        /// <summary>
        /// The in-use column sorts on two fields; this natural expression is set on the column in
        /// OnInit and matched by prefix in the Selecting handler.
        /// </summary>
        private const string kInUseColumn_SortExpressionNatural = "InUseOnTurretKey,InUseOnUserChannel";
        private const string kInUseColumn_SortExpressionDesc = "InUseOnTurretKey ASC,InUseOnUserChannel ASC";
        private const string kInUseColumn_SortExpressionAsc = "InUseOnTurretKey DESC,InUseOnUserChannel DESC";

        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, this.ViewState, new UsersContentHelper(this, this.ViewState), false);
        }

        /// <summary>
        /// Templates never disable; for a user the answer is whether AnyIntegratedRecords reports
        /// any of the selected voice service IDs as integrated, so an empty selection passes an
        /// empty array.
        /// </summary>
        private bool GetDisableOnSB534NIntegrated()
        {
            if (IsUserTemplate) { return false; }

            return SB534NIntegration.AnyIntegratedRecords(ContentGrid.GetArrayOfSelectedIDs(), CMSRecordType.VoiceService);
        }

        protected override void GridRowSelectionChanged()
        {
            // Unlike the channels page, any number of selected rows enables Apply, since one
            // permission is applied to every selected voice service.
            ApplyButton.Enabled = (SelectedGridRowCount > 0);

            if (SelectedGridRowCount > 0)
            {
                // GetPermission derives one value from all selected rows, with Int32.MaxValue as
                // its second argument; the result is cast to eVoiceServicePermission to prefill
                // the form along with the voice service modes.
                int firstPermission = GetPermission(ContentGrid.SelectedRows, Int32.MaxValue);
                PermissionsDEC.Load_VoiceServicePermissions_DataControls((eVoiceServicePermission)firstPermission, GetVoiceServiceModes(), true);
            }
        }

        protected void VSPermissionsGrid_ItemDataBound(Object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                var drv = e.Item.DataItem as DataRowView;
                if (drv != null)
                {
                    eVoiceServiceMode mode = (eVoiceServiceMode)Convert.ToInt32(drv["Mode"]);

                    Image icon = (Image)e.Item.FindControl("icon");
                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, VoiceServicesContentHelper.GetVoiceServiceGridIconByMode(mode));
                    }

                    // On the actual voice service grid (see VoiceServices.ascx),
                    // the UniqueID field is used to refresh the row.  As this page does
                    // not have the UniqueID field, the hyperlink will not function.  The
                    // code below simulates the UniqueID field.
                    Velrarix.CMS.Web.Controls.CMSGridLink vsLink = (Velrarix.CMS.Web.Controls.CMSGridLink)e.Item.FindControl("vsLink");
                    if (vsLink != null)
                    {
                        // The link is built from the row's ID column, which on this grid is the
                        // voice service id.
                        vsLink.ConfigureAsGotoVoiceService(Convert.ToInt32(drv["ID"]));
                    }

                    Literal grpLiteral;
                    if ((grpLiteral = e.Item.FindControl("itemModeLabel") as Literal) != null)
                    {
                        grpLiteral.Text = UIDescriptionAttribute.GetString((eVoiceServiceMode)Convert.ToInt32(drv["Mode"]));
                    }

                    if ((grpLiteral = e.Item.FindControl("itemPermissionLabel") as Literal) != null)
                    {
                        object perm = drv["Permission"];
                        // No user-level permission: the row shows UseGroup, and the group
                        // permission literal shows GroupPermission, or Deny when that is also
                        // DBNull. When the user has a permission the group literal is left
                        // untouched.
                        if (perm == DBNull.Value)
                        {
                            perm = eVoiceServicePermission.UseGroup;

                            Literal permLiteral = new Literal();
                            if ((permLiteral = e.Item.FindControl("itemGroupPermissionLabel") as Literal) != null)
                            {
                                object groupPerm = drv["GroupPermission"];
                                if (groupPerm == DBNull.Value)
                                {
                                    groupPerm = eVoiceServicePermission.Deny;
                                }
                                permLiteral.Text = UIDescriptionAttribute.GetString((eVoiceServicePermission)Convert.ToInt32(groupPerm));
                            }
                        }
                        grpLiteral.Text = UIDescriptionAttribute.GetString((eVoiceServicePermission)Convert.ToInt32(perm));

                    }
                }
            }
        }

        protected void VSPermissionsGrid_SqlDS_Selecting(Object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@userId"].Value = UserID;

            // Example: the grid sends "InUseOnTurretKey,InUseOnUserChannel ASC", where the
            // direction would bind only to the last field; it is replaced by an expression giving
            // both fields an explicit direction, taken from the kInUseColumn constants. Other sort
            // expressions pass through unchanged.
            if (e.Arguments.SortExpression.StartsWith(InUseColumn_SortExpressionNatural) && 
                e.Arguments.SortExpression.EndsWith("ASC"))
            {
                e.Arguments.SortExpression = InUseColumn_SortExpressionAsc;
            }
            else if (e.Arguments.SortExpression.StartsWith(InUseColumn_SortExpressionNatural) && 
                     e.Arguments.SortExpression.EndsWith("DESC"))
            {
                e.Arguments.SortExpression = InUseColumn_SortExpressionDesc;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Apply and the data entry control share one callback, so both are disabled or enabled
            // by the same integration check on the current selection.
            this.ApplyButton.AlternateGetDisableOnSB534NIntegratedMethod = this.GetDisableOnSB534NIntegrated;
            this.PermissionsDEC.AlternateGetDisableOnSB534NIntegratedMethod = this.GetDisableOnSB534NIntegrated;
            
            // Set before base.OnInit so the column already carries the expression that the
            // Selecting handler matches by prefix.
            ContentGrid.Columns.FindByUniqueName("InUse").SortExpression = InUseColumn_SortExpressionNatural;
            
            base.OnInit(e);
        }

        protected void ApplyButton_Click(Object sender, EventArgs e)
        {
            if (Page.IsValid == true)
            {
                // Captured before the try so the finally block audits exactly the ids that were
                // submitted, whatever happens during the update.
                ReadOnlyCollection<int> ids = this.ContentGrid.GetSelectedIDs();

                bool succeeded = false;

                try
                {
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // One call updates every selected id together with its row version, so a
                        // conflict on any row surfaces as one exception for the whole batch.
                        settings.GetPermissions().UpdateVoiceServicePermissionsForUser(
                            this.UserID,
                            (eVoiceServicePermission)PermissionsDEC.SelectedPermission,
                            ids,
                            ContentGrid.GetSelectedRowVersions());
                    }
                    succeeded = true;
                    // On success the form is emptied instead of reselecting, since several rows
                    // may have changed.
                    this.ChangeMode(ContentControl.ContentState.Empty);
                }
                catch (ConcurrencyException err)
                {
                    WebCommon.ShowAlertDialog(err);
                    this.ChangeMode(ContentControl.ContentState.Empty);
                }
                catch (RowDoesNotExistException err)
                {
                    WebCommon.ShowAlertDialog(
                        err.Message,
                        true,
                        "gridSDNE",
                        true
                        );
                }
                catch(VelrarixException err)
                {
                    WebCommon.ShowAlertDialog(err.Message, true);
                }
                finally
                {                   
                    // One audit entry per selected id, each with the same succeeded flag; any
                    // exception not caught above still propagates after these entries are written.
                    foreach (var id in ids)
                    {
                        AuditLogHelper.AuditPermissionChange(succeeded, CMSRecordType.VoiceService, id,
                            (IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User), this.UserID,
                            WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }
        }
    }
}
