/*
 * Lets an operator add or remove one administrator's membership in the roles selected in a grid.
 * The grid's SQL data source gets the administrator id and the two role record types, and each
 * bound row gets an icon and a role type label. A change of selection enables Add only when a
 * selected role lacks the administrator, and Remove only when a selected role already has them.
 * Both buttons split the selection by its IsInRole column and pass both halves to CMSRoles, which
 * rechecks the unchanged half for concurrent edits. On success the control returns to the empty
 * state, and every selected role is audited whether or not the change worked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Business.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Audit;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Sql;
using Resources;

namespace Velrarix.CMS.Web.Security
{
    public partial class AdministratorRoles : ContentControlGrid
    {
        public override string HelpUrl { get { return Help.HelpUrlAdministratorRoles; } }

        public override string TitleBarText { get { return TitleBar.SecurityRolesText; } }

        public override NavigationBarControl ContentNavBar { get { return AdminRolesNavBar.NavigationBar; } }

        public override FilterBarControl ContentFilterBar { get { return AdministratorRolesFilterBar; } }

        public override ToolbarControl ContentToolbar { get { return AdminRolesToolbar; } }

        public override RadSplitter ContentSplitter { get { return AdminRolesSplitter; } }

        public override RadPane ContentGridPane { get { return AdminRolesGridPane; } }

        public override CMSGrid ContentGrid { get { return AdminRolesGrid; } }

        /// <summary>
        /// Reads the id from DomainContentHelper taken as an AdministratorsContentHelper, which is
        /// the helper wrapped by the clustered helper in CreateHelper.
        /// </summary>
        private string AdministratorId { get { return (DomainContentHelper as AdministratorsContentHelper).AdministratorId; } }

        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new AdministratorsContentHelper(this, ViewState), false);
        }

        /// <summary>
        /// Splits the selected grid rows by their IsInRole column into two read-only collections,
        /// keyed by CMSRoles.IsInRole (true) and CMSRoles.IsNotInRole (false). Both keys are always
        /// present, even when a half is empty, so callers can index either key without checking.
        /// Example: three selected rows, two members and one not, give [true] two roles and [false]
        /// one role.
        /// </summary>
        private Dictionary<bool, ReadOnlyCollection<RoleIdentity>> GetSelectedRoles()
        {
            List<RoleIdentity> rolesIn = new List<RoleIdentity>();
            List<RoleIdentity> rolesNotIn = new List<RoleIdentity>();

            foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
            {
                // RecordID must parse as a Guid and RoleType must hold a boxed int, or this line
                // throws.
                RoleIdentity role = new RoleIdentity(new Guid(rowData.RecordID), rowData.GetValue("RoleName").ToString(), (CMSRecordType)((int)rowData.GetValue("RoleType")));
                if (Convert.ToBoolean(rowData.GetValue("IsInRole")))
                    rolesIn.Add(role);
                else
                    rolesNotIn.Add(role);
            }

            // The selected-row count is only a capacity hint; the dictionary always ends up with
            // exactly two entries.
            return new Dictionary<bool, ReadOnlyCollection<RoleIdentity>>(ContentGrid.SelectedRows.Count)
            {
                { CMSRoles.IsInRole, new ReadOnlyCollection<RoleIdentity>(rolesIn) }, 
                { CMSRoles.IsNotInRole, new ReadOnlyCollection<RoleIdentity>(rolesNotIn) }
            };
        }

        /// <summary>
        /// Adds the administrator to the selected roles they are not in, and sends the roles they
        /// are already in so CMSRoles can confirm those memberships have not changed since the grid
        /// was loaded. The name is looked up before the call because AdministratorIdentity needs
        /// both the Guid and the name.
        /// </summary>
        private void AddAdministratorToSelectedRoles()
        {
            var administratorGuid = new Guid(this.AdministratorId);
            string administratorName = Velrarix.CMS.Web.Sql.SqlHelper.GetRecordName(CMSAdministrators.DataAccess.GetRecordType(), AdministratorId);

            var selectedRoles = GetSelectedRoles();

            // Stays false if any exception leaves the try block, including ones not caught here,
            // so the finally block audits a failure.
            bool successful = false;
            try
            {
                CMSRoles.AddAdministratorToRoles(new AdministratorIdentity(administratorGuid, administratorName), selectedRoles[CMSRoles.IsNotInRole], selectedRoles[CMSRoles.IsInRole]);
                ChangeMode(ContentState.Empty);
                successful = true;
            }
            catch (ConcurrencyException ex)
            {
                // CMSRoles.CheckConcurrency raised this because the live membership no longer
                // matches what the grid showed.
                WebCommon.ShowAlertDialog(ex);
            }
            catch (RowDoesNotExistException ex)
            {
                // Raised when the administrator or a role no longer exists.
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            finally
            {
                // Every selected role is audited as MembershipAdded with the same success flag,
                // including roles the administrator was already in.
                List<RoleIdentity> selectedList = new List<RoleIdentity>(selectedRoles[CMSRoles.IsNotInRole]);
                selectedList.AddRange(selectedRoles[CMSRoles.IsInRole]);
                foreach (RoleIdentity role in selectedList)
                    AuditLogHelper.AuditRoleMembershipChange(AuditLog.MembershipAdded, successful, role.RoleType, role.RoleId, CMSAdministrators.DataAccess.GetRecordType(), administratorGuid, WebCommon.GetAuditLogIPAddress(),
                                                               WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        private void RemoveAdministratorFromSelectedRoles()
        {
            var administratorGuid = new Guid(this.AdministratorId);
            string administratorName = Velrarix.CMS.Web.Sql.SqlHelper.GetRecordName(CMSAdministrators.DataAccess.GetRecordType(), AdministratorId);

            var selectedRoles = GetSelectedRoles();

            bool successful = false;
            try
            {
                CMSRoles.RemoveAdministratorFromRoles(new AdministratorIdentity(administratorGuid, administratorName), selectedRoles[CMSRoles.IsInRole], selectedRoles[CMSRoles.IsNotInRole]);
                ChangeMode(ContentState.Empty);
                successful = true;
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex);
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
			} 
            catch (NoSecurityAdministratorException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
			finally
			{
                List<RoleIdentity> selectedList = new List<RoleIdentity>(selectedRoles[CMSRoles.IsInRole]);
                selectedList.AddRange(selectedRoles[CMSRoles.IsNotInRole]);
                foreach (RoleIdentity role in selectedList)
                    AuditLogHelper.AuditRoleMembershipChange(AuditLog.MembershipRemoved, successful, role.RoleType, role.RoleId, CMSAdministrators.DataAccess.GetRecordType(), administratorGuid,
                                                               WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
			}
        }

        /// <summary>
        /// Add needs at least one selected non-member role, and Remove needs at least one selected
        /// member role. With nothing selected, both buttons are disabled.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            var selectedRoles = GetSelectedRoles();
            AddButton.Enabled = selectedRoles[CMSRoles.IsNotInRole].Count > 0;
            RemoveButton.Enabled = selectedRoles[CMSRoles.IsInRole].Count > 0;
        }

        /// <summary>
        /// Supplies the query parameters before the grid's data source runs. The command text is a
        /// format string whose {0} placeholder is replaced with the role-membership table name
        /// given by the administrators data access.
        /// </summary>
        protected void AdminRolesGrid_SqlDS_Selecting(Object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@SiteRoleRecordType"].Value = (int)CMSRecordType.SiteRole;
            e.Command.Parameters["@SystemRoleRecordType"].Value = (int)CMSRecordType.SystemRole;
            e.Command.Parameters["@AdminId"].Value = this.AdministratorId;
            e.Command.CommandText = string.Format(e.Command.CommandText, CMSAdministrators.DataAccess.GetRoleMembershipSQLTable());
        }

        /// <summary>
        /// Only data rows with a non-null RoleType are decorated; header, footer and null-type rows
        /// are left as they are, and missing icon or label controls are skipped.
        /// </summary>
        protected void AdminRolesGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                DataRowView row = e.Item.DataItem as DataRowView;
                if (row != null && !(row["RoleType"] is DBNull))
                {
                    CMSRecordType recordType = (CMSRecordType)row["RoleType"];

                    Image icon = (Image)e.Item.FindControl("icon");
                    if (icon != null)
                    {
                        CMSGrid.ConfigureRowIconImage(icon, SecurityRolesContentHelper.RoleGridIconImgUrl(recordType));
                    }

                    Literal lblRoleType = e.Item.FindControl("lblRoleType") as Literal;
                    if (lblRoleType != null)
                        lblRoleType.Text = UIDescriptionAttribute.GetString(recordType);
                }
            }
        }

        /// <summary>
        /// Runs the change only when page validation passed.
        /// </summary>
        protected void AddButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
                AddAdministratorToSelectedRoles();
        }

        protected void RemoveButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
                RemoveAdministratorFromSelectedRoles();
        }
    }
}
