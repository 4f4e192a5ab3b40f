/*
 * Lists the users of one user policy in a grid and assigns that policy to the selected users. The
 * policy id and type come from the UserPoliciesContentHelper built in CreateHelper.
 * UsersGrid_SqlDS_Selecting binds the policy id, turns the group, domain, site and region filters
 * into a parameterised WHERE clause, and fills the placeholders of the command text with the
 * policy's table and columns. UsersGrid_ItemDataBound wires icons and links per row and picks
 * which columns and buttons show. Selection changes enable only the buttons whose assignment no
 * selected user has, and each button calls AssignPolicyToUser, which also audits every selected
 * user.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;

using Telerik.Web.UI;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Users;
using Velrarix.CMS.DataAccess.Exceptions;

using System.Web.UI.WebControls;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.UserPolicies
{
   public partial class Users : ContentControlGrid
   {
      /// <summary>
      /// Appends the current PolicyType as a query-string value, so the help link differs by policy
      /// type.
      /// </summary>
      public override string HelpUrl { get { return string.Format("{0}?PolicyType={1}", Resources.Help.HelpUrlUserPolicyUsers, PolicyType); } }
      public override NavigationBarControl ContentNavBar { get { return UsersNavBar.NavigationBar; } }
      public override FilterBarControl ContentFilterBar { get { return UsersFilterBar; } }
      public override RadSplitter ContentSplitter { get { return UsersSplitter; } }
      public override string TitleBarText { get { return Resources.TitleBar.UsersText; } }
      public override ToolbarControl ContentToolbar { get { return UsersToolbar; } }
      public override RadPane ContentGridPane { get { return UsersGridPane; } }
      public override CMSGrid ContentGrid { get { return UsersGrid; } }

      /// <summary>
      /// Both this and PolicyType cast DomainContentHelper to UserPoliciesContentHelper and rely on
      /// the inner helper that CreateHelper supplies.
      /// </summary>
      private int PolicyID { get { return (DomainContentHelper as UserPoliciesContentHelper).PolicyID; } }
      private UserPolicyType PolicyType { get { return (DomainContentHelper as UserPoliciesContentHelper).PolicyType; } }
      /// <summary>
      /// Creates the ContentHelper to be used by this ContentControl
      /// </summary>
      protected override ContentHelper CreateHelper()
      {
         // Both the outer ClusteredContentHelper and the inner UserPoliciesContentHelper receive
         // this control's ViewState.
         return new ClusteredContentHelper( this, ViewState, new UserPoliciesContentHelper( this, ViewState ), false );
      }

      /// <summary>
      /// Determines the membership of the policy of the selected users. Users only have one policy of one type
      /// </summary>
      /// <param name="theSelectedRows">The list of selected rows in the users grid</param>
      /// <param name="theDefaultValue">The value to use, in the case of the tuple rows not being able to be fully loaded</param>
      /// <param name="membershipName">Name of the column to check</param>
      /// <returns>-1 for inconsistent membership across selected users, 1 for all members and 0 for no members.</returns>
      protected int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue, string membershipName)
      {
         // Get the default value from the master row.
         object isMembership = GetRowData(0, membershipName);

         // No data, use default
         int membershipValue = theDefaultValue;
         // A null or DBNull value leaves the caller's default in place; anything else is compared
         // as an integer. Example: default -1, row 0 IsMember 0 and selected rows 0 and 0 gives 0,
         // while a 1 in any selected row gives -1.
         if (isMembership != null && !(isMembership is DBNull))
         {
            membershipValue = Convert.ToInt32(isMembership);
         }

         // If there are no child rows, then we have a membership value for this user.
         foreach (CMSGridRowData rowData in theSelectedRows)
         {
            // Each selected row is normalised the same way, so a missing value matches only when
            // the reference value is also the default.
            isMembership = rowData.GetValue(membershipName);
            int rowValue = theDefaultValue;

            if (isMembership != null && !(isMembership is DBNull))
            {
               rowValue = Convert.ToInt32(isMembership);
            }

            if (!rowValue.Equals(membershipValue))
            {
               // Returns on the first mismatch; the remaining rows are not read.
               return -1;
            }
         }

         return membershipValue;
      }

      /// <summary>
      /// Returns the SQL column expression, qualified by a query alias (usr, sipUsr or
      /// intercomUsr), that holds the user's assigned id for this policy type. It is substituted
      /// into the command text in UsersGrid_SqlDS_Selecting, so a policy type without a case here
      /// throws when the grid loads.
      /// </summary>
      private string GetUserColumnForPolicy(UserPolicyType policyType)
      {
         switch (policyType)
         {
            case UserPolicyType.Privileges:
               return "usr.[PrivilegesID]";
            case UserPolicyType.Preferences:
               return "usr.[PreferencesID]";
            case UserPolicyType.Voicemail:
               return "usr.[VoicemailID]";
            case UserPolicyType.SpeakerPageNaming:
               return "usr.[SpeakerPageNamingID]";
            case UserPolicyType.TurretRecording:
               return "sipUsr.[ITurretRecordingID]";
            case UserPolicyType.ID712Recording:
               return "intercomUsr.[ID712RecordingID]";
            case UserPolicyType.SE708Recording:
               return "intercomUsr.[SE708RecordingID]";
            case UserPolicyType.ID704Recording:
               return "intercomUsr.[ID704RecordingID]";
            default:
               throw new BadLogicException(@"GetUserColumnForPolicy called for invalid UserPolicyType");
         }
      }

      /// <summary>
      /// Only TurretRecording has a separate AYRE column; for every other type the SQL literal NULL
      /// is substituted into that placeholder instead.
      /// </summary>
      private string GetUserColumnForTurretRecordingAYRE(UserPolicyType policyType)
      {
         if (policyType == UserPolicyType.TurretRecording)
         {
            return "sipUsr.[AyreRecordingID]";
         }

         return "NULL";
      }

      /// <summary>
      /// Same as the AYRE case, for the ARIA recording column.
      /// </summary>
      private string GetUserColumnForTurretRecordingARIA(UserPolicyType policyType)
      {
         if (policyType == UserPolicyType.TurretRecording)
         {
            return "sipUsr.[AriaRecordingID]";
         }

         return "NULL";
      }

      private void AssignPolicyToUser(TurretAssignmentType? turretAssignmentType)
      {
         // The ids and IsTemplate values are read in the same order and indexed together in the
         // finally block, so selectedIsTemplates[i] describes selectedIDs[i].
         ReadOnlyCollection<int> selectedIDs = ContentGrid.GetSelectedIDs( );
         ReadOnlyCollection<object> selectedIsTemplates = ContentGrid.GetSelectedValues( IsTemplate_ArgKey );

         // Stays false unless the domain call returns or the record-if-possible port warning is
         // raised; this flag is what each audit entry records.
         bool success = false;

         try
         {
            // Process the assignment.
            using ( RequestSettings settings = new RequestSettings( ) )
            {
               BusinessProcess.UserPolicies policyDomain = settings.GetUserPoliciesDomain( );

               // Recording policies go through the call that takes turretAssignmentType: null from
               // the plain Assign button, otherwise ITurret, ARIA or AYRE. Every other type uses
               // the plain assignment.
               if( BusinessProcess.UserPolicies.IsUserRecordingPolicy( PolicyType ) )
               {
                  policyDomain.AssignUserRecordingPolicyToUsers( PolicyType, PolicyID, selectedIDs, turretAssignmentType );
               }
               else
               {
                  policyDomain.AssignPolicyToUsers( PolicyType, PolicyID, selectedIDs );
               }
            }

            // Clearing the content state only happens when the assignment returned normally.
            ChangeMode( ContentControl.ContentState.Empty );

            success = true;
         }
         catch (RowDoesNotExistException rnee)
         {
            // The alert paths leave success false, so these assignments are audited as failed.
            WebCommon.ShowAlertDialog(rnee.Message, true, "gridSDNE", true);
         }
         catch( Velrarix.CMS.Exceptions.UserRecordingValidationException ex )
         {
            WebCommon.ShowAlertDialog(ex.Message, true);
         }
         catch ( Velrarix.CMS.Exceptions.RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
         {
            // This exception still counts as success: the assignment is audited as done, and only
            // a warning is shown.
            success = true;
            WebCommon.ShowWarningDialog(DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex), true, "gridDAR", false);
         }
         catch ( Velrarix.CMS.Exceptions.PortOverrideAllocationOutOfPortsException ex )      
         {         
             WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnAssign(ex), true, "gridRR", false);
         }
         finally
         {
            // Runs on every outcome, including exceptions not caught above, which propagate only
            // after the audit entries are written. Example: three selected users and a
            // RowDoesNotExistException give three PolicyAssigned entries with success false.
            for ( int i = 0; i < selectedIDs.Count; ++i )
            {
               // Templates and ordinary users are audited under different record types; the cast
               // expects each IsTemplate value to be a bool.
               CMSRecordType deviceRecordType = ( bool )selectedIsTemplates[ i ] ? CMSRecordType.UserTemplate : CMSRecordType.User;

               AuditLogHelper.AuditPolicyAssignment( AuditLog.PolicyAssigned, success, UserPoliciesContentHelper.ConvertUserPolicyTypeToCMSRecordType( PolicyType ),
                                       PolicyID, deviceRecordType, selectedIDs[ i ], WebCommon.GetAuditLogIPAddress(),
                                       WebCommon.GetAuditLogAccount( ), AuditLog.iCMSManager );
            }
         }
      }

      /// <summary>
      /// Updates enabled state of toolbar controls that depend on the grid
      /// </summary>
      protected override void GridRowSelectionChanged()
      {
         // With nothing selected, all four assign buttons are disabled.
         if( SelectedGridRowCount > 0 )
         {
            // For each user, get the policy id and compare it to the policy we're assigning.
            int allMembersOfPolicy = GetMembership( ContentGrid.SelectedRows, -1, @"IsMember" );
            int allMembersOfiIturret = GetMembership( ContentGrid.SelectedRows, -1, @"IsAssignedToITurret" );
            int allMembersOfAria = GetMembership( ContentGrid.SelectedRows, -1, @"IsAssignedToARIA" );
            int allMembersOfAyre = GetMembership( ContentGrid.SelectedRows, -1, @"IsAssignedToAYRE" );

            // A button is enabled only when row 0 and every selected row report 0. A mixed
            // selection (-1), all assigned (1) or missing values (default -1) disable it.
            AssignButton.Enabled = ( allMembersOfPolicy == 0 );
            AssigniTurretButton.Enabled = ( allMembersOfiIturret == 0 );
            AssignARIAButton.Enabled = ( allMembersOfAria == 0 );
            AssignAYREButton.Enabled = ( allMembersOfAyre == 0 );
         }
         else
         {
            AssignButton.Enabled = false;
            AssigniTurretButton.Enabled = false;
            AssignARIAButton.Enabled = false;
            AssignAYREButton.Enabled = false;
         }
      }

      /// <summary>
      /// Adds a parameter to the data source command and returns its name so the caller can embed
      /// it in the SQL text; selected filter values reach the database as parameter values, and
      /// null becomes DBNull.Value.
      /// </summary>
      private static string AddFilterParameter( DbCommand command, string parameterName, object value )
      {
         DbParameter parameter = command.CreateParameter( );
         parameter.ParameterName = parameterName;
         parameter.Value = value ?? DBNull.Value;
         command.Parameters.Add( parameter );
         return parameterName;
      }

      protected void UsersGrid_SqlDS_Selecting( object sender, SqlDataSourceSelectingEventArgs e )
      {
         // Fills a parameter the command already declares; the indexer needs @policyId to exist on
         // the data source command.
         e.Command.Parameters[@"@policyId"].Value = PolicyID;

         // Clauses are appended in a fixed order: group, domain, site, region. The first one added
         // starts with WHERE and each later one with AND. Example: group and region selected gives
         // " WHERE usr.[ID] IN (... = @filterGroupId) AND (d.[RegionID] = @filterRegionId OR
         // ...)".
         string filter = string.Empty;

         if( !groupFilter.IsNoFilterItemSelected )
         {
            filter += string.Format( @" WHERE usr.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = {0})", AddFilterParameter( e.Command, @"@filterGroupId", groupFilter.SelectedValue ) );
         }

         if( !domainFilter.IsNoFilterItemSelected )
         {
            filter += string.Format( @" {0} usr.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = {1})", ( filter == string.Empty ? @"WHERE" : @"AND" ), AddFilterParameter( e.Command, @"@filterDomainId", domainFilter.SelectedValue ) );
         }

         if( !siteFilter.IsNoFilterItemSelected )
         {
            if( siteFilter.IsNullValuesItemSelected )
            {
               // The null-values site item matches unmapped users whose sb534s join is absent or
               // not marked as a system controller.
               filter += string.Format( @" {0} map.[UserID] IS NULL AND (sb534s.[ID] IS NULL OR sb534s.[SB534N_SystemController] = 0)", ( filter == string.Empty ? @"WHERE" : @"AND" ) );
            }
            else
            {
               // A chosen site matches users whose device site is that id, or unmapped users whose
               // system-controller sb534s row has that id; the one parameter appears twice in the
               // text.
               filter += string.Format( @" {0} (d.[SiteID] = {1} OR (map.[UserID] IS NULL AND sb534s.[ID] = {1} AND sb534s.[SB534N_SystemController] = 1))", ( filter == string.Empty ? @"WHERE" : @"AND" ), AddFilterParameter( e.Command, @"@filterSiteId", siteFilter.SelectedValue ) );
            }
         }

         if( !regionFilter.IsNoFilterItemSelected )
         {
            if( regionFilter.IsNullValuesItemSelected )
            {
               filter += string.Format( @" {0} map.[UserID] IS NULL AND (sb534r.[ID] IS NULL OR sb534r.[SB534N_SystemController] = 0)", ( filter == string.Empty ? @"WHERE" : @"AND" ) );
            }
            else
            {
               // Region filtering mirrors the site logic using d.[RegionID] and the sb534r join.
               filter += string.Format( @" {0} (d.[RegionID] = {1} OR (map.[UserID] IS NULL AND sb534r.[ID] = {1} AND sb534r.[SB534N_SystemController] = 1))", ( filter == string.Empty ? @"WHERE" : @"AND" ), AddFilterParameter( e.Command, @"@filterRegionId", regionFilter.SelectedValue ) );
            }
         }

         // The command text is a format string with six placeholders: {0} the policy type's SQL
         // table, {1} the user column for this policy type, {2} the filter clause, {3} a resource
         // string, and {4} and {5} the AYRE and ARIA columns.
         e.Command.CommandText = string.Format( e.Command.CommandText, SQLTableAttribute.GetSQLTable(UserPoliciesContentHelper.ConvertUserPolicyTypeToCMSRecordType(PolicyType)),
                                 GetUserColumnForPolicy(PolicyType), filter, Resources.iManager.SB534NIntercom, GetUserColumnForTurretRecordingAYRE(PolicyType), GetUserColumnForTurretRecordingARIA(PolicyType));
      }

      protected void UsersGrid_ItemDataBound( object sender, GridItemEventArgs e )
      {
         if( e.Item is GridDataItem )
         {
            System.Data.DataRowView dataRow = e.Item.DataItem as System.Data.DataRowView;
            if( dataRow != null )
            {
               // Each bound row must carry IsTemplate and ID columns; ID is parsed from its string
               // form.
               bool isTemplate = Convert.ToBoolean( dataRow[ IsTemplate_ArgKey ] );
               int userID = int.Parse( dataRow[ @"ID" ].ToString( ) );

               // configure user icon and user link
               System.Web.UI.WebControls.Image iconImage = ( System.Web.UI.WebControls.Image )e.Item.FindControl( @"userIcon" );
               if( iconImage != null )
               {
                  CMSGrid.ConfigureRowIconImage( iconImage, UsersContentHelper.UserGridIconImgUrl( isTemplate ) );
               }

               CMSGridLink gridLink = ( CMSGridLink )e.Item.FindControl( @"userLink" );
               if( gridLink != null )
               {
                  gridLink.ConfigureAsGotoUser( userID, isTemplate );
               }

               // A DBNull DeviceID yields neither a device id nor a type; DeviceType is cast from
               // the row only when a device exists.
               int? deviceID = ( dataRow[ @"DeviceID" ] is DBNull ) ? ( int? )null : int.Parse( dataRow[ @"DeviceID" ].ToString( ) );
               DeviceType? type = ( !deviceID.HasValue ) ? ( DeviceType? )null : ( DeviceType )dataRow[ @"DeviceType" ];

               // configure device icon and device link
               System.Web.UI.WebControls.Image deviceIconImage = ( System.Web.UI.WebControls.Image )e.Item.FindControl( @"deviceIcon" );
               // The device link is set up only inside this block, so a row without a device icon
               // control also leaves its device link unconfigured.
               if( deviceIconImage != null && deviceID.HasValue && type.HasValue )
               {
                  CMSGrid.ConfigureRowIconImage( deviceIconImage, DevicesContentHelperBase.GetDeviceGridIconByType( type.Value ) );

                  CMSGridLink deviceLink = ( CMSGridLink )e.Item.FindControl( @"deviceLink" );
                  if( deviceLink != null )
                  {
                     if (!(dataRow["DeviceID"] is DBNull))
                     {
                        deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(dataRow["DeviceID"]), type.Value, CMSGrid.GetNullableIdFromRowData(dataRow["SiteID"]));
                     }
                  }
               }

               // configure site link
               CMSGridLink siteLink = ( CMSGridLink )e.Item.FindControl( @"siteLink" );
               if( siteLink != null )
               {
                  // Site and region links are configured only when the row holds a non-null id.
                  if (!(dataRow["SiteID"] is DBNull))
                  {
                     siteLink.ConfigureAsGotoSite(Convert.ToInt32(dataRow["SiteID"]));
                  }
               }

                // configure region link
               CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl(@"regionLink");
               if (regionLink != null)
               {
                   if (!(dataRow["RegionID"] is DBNull))
                   {
                       regionLink.ConfigureAsGotoRegion(Convert.ToInt32(dataRow["RegionID"]));
                   }
               }

               // Columns are looked up by unique name for every bound data item.
               GridColumn iTurretColumn = UsersGrid.MasterTableView.GetColumn("IsAssignedToITurret");
               GridColumn AriaColumn = UsersGrid.MasterTableView.GetColumn("IsAssignedToARIA");
               GridColumn AyreColumn = UsersGrid.MasterTableView.GetColumn("IsAssignedToAYRE");
               GridColumn membershipcolumn = UsersGrid.MasterTableView.GetColumn("IsMember");

               //Update visibility of columns and buttons based on policy type
               if (PolicyType == UserPolicyType.TurretRecording)
               {
                  // Column and toolbar visibility is reapplied on each bound data row.
                  // TurretRecording shows the three per-turret columns and buttons and hides
                  // membership; every other type shows only the membership column and the plain
                  // Assign button.
                  ContentToolbar.SetVisibleComponents(AssigniTurretButton, AssignARIAButton, AssignAYREButton);
                  iTurretColumn.Visible = true;
                  AriaColumn.Visible = true;
                  AyreColumn.Visible = true;
                  membershipcolumn.Visible = false;
              }
               else
               {
                  ContentToolbar.SetVisibleComponents(AssignButton);
                  iTurretColumn.Visible = false;
                  AriaColumn.Visible = false;
                  AyreColumn.Visible = false;
                  membershipcolumn.Visible = true;
               }
            }
         }
      }

      protected void SiteFilter_FilterValueChanged( object sender, EventArgs e )
      {
         // Choosing the site filter's null-values item resets the region filter to no filter and
         // disables it; any other choice re-enables it without restoring a previous region.
         if (siteFilter.IsNullValuesItemSelected)
         {
            this.regionFilter.SetSelectedItemToNoFilterValueItem();
            this.regionFilter.Enabled = false;
         }
         else
         {
            this.regionFilter.Enabled = true;
         }
      }

      protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
      {
         // Mirrors the site handler: a null-values region resets and disables the site filter.
         if (regionFilter.IsNullValuesItemSelected)
         {
            siteFilter.SetSelectedItemToNoFilterValueItem();
            siteFilter.Enabled = false;
         }
         else
         {
            siteFilter.Enabled = true;
         }
      }

      protected void TypeFilter_FilterValueChanged(object sender, EventArgs e)
      {
         // When the type filter's value is "1", the site and region filters are both reset and
         // disabled; any other value re-enables them without restoring earlier selections.
         if (typeFilter.SelectedValue == "1")
         {
            this.siteFilter.SetSelectedItemToNoFilterValueItem();
            this.regionFilter.SetSelectedItemToNoFilterValueItem();
            this.siteFilter.Enabled = false;
            this.regionFilter.Enabled = false;
         }
         else
         {
            this.siteFilter.Enabled = true;
            this.regionFilter.Enabled = true;
         }
      }

      protected void AssignButton_Click( object sender, EventArgs e )
      {
         // A null assignment type selects the non-recording path or a recording assignment with no
         // turret type.
         AssignPolicyToUser(null);
      }

      protected void AssigniTurretButton_Click( object sender, EventArgs e )
      {
         // Each turret button passes its own TurretAssignmentType to the shared assignment
         // routine.
         AssignPolicyToUser(TurretAssignmentType.ITurret);
      }

        protected void AssignARIAButton_Click(object sender, EventArgs e)
        {
           AssignPolicyToUser(TurretAssignmentType.ARIA);
        }

        protected void AssignAYREButton_Click(object sender, EventArgs e)
        {
           AssignPolicyToUser(TurretAssignmentType.AYRE);
        }
    }
}
