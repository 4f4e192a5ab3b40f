/*
 * Seats a chosen user on a device from a pop-up window. The device name, id and type come from the
 * query string. OnLoad reads them on the first request and keeps the id and type in view state, so
 * postbacks still have them. The cloud-base collection row is shown only for the two cloud-base
 * audio device types and is editable only for capture devices. Changes to the site, region, group,
 * domain, not-seated and collection filters each rebind the user list, and User_SqlDS_Selecting
 * turns the current filter state into extra WHERE conditions. ProcessAction is raised by the
 * master page: it calls Seat, shows a success view, an error or a warning, and always writes an
 * audit entry with the outcome.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Exceptions;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using User = Velrarix.CMS.BusinessProcess.User;

namespace Velrarix.CMS.Web.Devices
{
   public partial class DeviceSeatingWindow : CMSWindowPage
   {
      /// <summary>
      /// Query string keys read by this page. On the first request DeviceId and DeviceType must be
      /// present and numeric, or int.Parse throws.
      /// </summary>
      public const string DeviceName_QueryStringKey = "DeviceName";
      public const string DeviceId_QueryStringKey = "DeviceId";
      public const string DeviceType_QueryStringKey = "DeviceType";
      public const string CollectionId_QueryStringKey = "CollectionId";

      /// <summary>
      /// View-state keys that carry the device id and type across postbacks, because the query
      /// string values are parsed only on the first request.
      /// </summary>
      private const string DeviceId_ViewStateKey = "DeviceId";
      private const string DeviceType_ViewStateKey = "DeviceType";

      #region Properties

      protected override CustomValidator ExceptionThrownValidator
      {
         get { return validExceptionThrown; }
      }

      private int DeviceId
      {
         get
         {
            // Returns -1 when nothing has been stored, which is the case before OnLoad's
            // first-request branch has run.
            return ViewState[DeviceId_ViewStateKey] == null ? -1 : (int)ViewState[DeviceId_ViewStateKey];
         }

         set
         {
            ViewState[DeviceId_ViewStateKey] = value;
         }
      }

      private DeviceType DeviceType
      {
         get
         {
            // The stored integer is cast back to the enum, and the getter falls back to Unknown
            // when the value is absent.
            return ViewState[DeviceType_ViewStateKey] == null ? DeviceType.Unknown : (DeviceType)ViewState[DeviceType_ViewStateKey];
         }

         set
         {
            ViewState[DeviceType_ViewStateKey] = value;
         }
      }

      private int UserId
      {
         get
         {
            // Read live from the dropdown, so ProcessAction seats and audits whichever user is
            // selected at the moment of the postback.
            return ddlUser.SelectedValueAsInt32;
         }
      }

      private int CloudBaseCollectionId
      {
         get
         {
            return ddlCloudBaseCollection.SelectedValueAsInt32;
         }

         set
         {
            // Selects by the string form of the id, for example 12 becomes "12".
            ddlCloudBaseCollection.SelectedValue = value.ToString();
         }
      }

      #endregion

      #region Master Events

      /// <summary>
      /// Handed to the master page in OnInit; the access list is built from a single role entry,
      /// System Administrator with full write access.
      /// </summary>
      private AccessControlList GetParentContentAccessList()
      {
         return new AccessControlList(new RoleAccessLevel("System Administrator", eWritePermission.FullAccess));
      }

      #endregion

      #region Helper Methods

      /// <summary>
      /// Keeps the user selection across a rebind where possible. Resetting to index 0 first stops
      /// the old selection from being reapplied during DataBind, since that user may no longer be
      /// in the filtered list. If the old value is gone, the first item stays selected.
      /// </summary>
      private void RebindUserList()
      {
         string selectedItemValue = ddlUser.SelectedValue;

         ddlUser.SelectedIndex = 0;
         ddlUser.DataBind();

         if (ddlUser.Items.FindByValue(selectedItemValue) != null)
         {
            ddlUser.SelectedValue = selectedItemValue;
         }
      }

      #endregion

      #region Event Handlers

      protected override void OnInit(EventArgs e)
      {
         // The master page's hooks are wired before base.OnInit, so the access list delegate and
         // the action handlers are in place for the rest of the page lifecycle.
         Master.GetParentContentAccessListMethod = new GetAccessControlListDelegate(GetParentContentAccessList);
         Master.ProcessAction += new EventHandler(ProcessAction);
         Master.SuccessOKClick += new EventHandler(SuccessOKClick);

         base.OnInit(e);
      }

      protected override void OnLoad(EventArgs e)
      {
         if (!this.Page.IsPostBack)
         {
            this.txtDeviceName.Text = Server.UrlDecode(Request.QueryString[DeviceName_QueryStringKey]);

            // Device id and type are stored once here and then come from view state on every later
            // postback.
            DeviceId = int.Parse(Server.UrlDecode(Request.QueryString[DeviceId_QueryStringKey]));
            DeviceType = (DeviceType)int.Parse(Server.UrlDecode(Request.QueryString[DeviceType_QueryStringKey]));

            // Both cloud-base audio types show the collection row, but only capture devices can
            // change it. For playback devices the collection is forced from the query string in
            // OnPreRender and ddlCloudBaseCollection_DataBound.
            this.trCloudBaseCollection.Visible = (DeviceType == DeviceType.CloudBaseAudioCaptureDevice || DeviceType == DeviceType.CloudBaseAudioPlaybackDevice);
            this.ddlCloudBaseCollection.Enabled = DeviceType == DeviceType.CloudBaseAudioCaptureDevice;
         }

         base.OnLoad(e);
      }

      protected override void OnPreRender(EventArgs e)
      {
         // Runs on every request, so for playback devices the CollectionId query string value must
         // be present and numeric, or int.Parse throws.
         if (DeviceType == DeviceType.CloudBaseAudioPlaybackDevice)
         {
            // Since ddlCloudBaseCollection is disabled for Playback collections, update list for ddlUser now so it defaults to only having collections that have Write Permissions
            CloudBaseCollectionId = int.Parse(Server.UrlDecode(Request.QueryString[CollectionId_QueryStringKey]));
         }

         // AjaxRequest setting
         WebCommon.AddAjaxSetting(this.chkNotSeated, this.siteFilter, LoadingPanelType.SingleControl);
         // Each pair makes a postback from the first control refresh the second. This matches the
         // handlers below: not-seated and null-value site or region choices reset and disable the
         // other filter, and every filter rebinds ddlUser.
         WebCommon.AddAjaxSetting(this.chkNotSeated, this.regionFilter, LoadingPanelType.SingleControl);
         WebCommon.AddAjaxSetting(this.chkNotSeated, this.ddlUser, LoadingPanelType.SingleControl);

         WebCommon.AddAjaxSetting(this.regionFilter, this.siteFilter, LoadingPanelType.SingleControl);
         WebCommon.AddAjaxSetting(this.regionFilter, this.ddlUser, LoadingPanelType.SingleControl);

         WebCommon.AddAjaxSetting(this.siteFilter, this.regionFilter, LoadingPanelType.SingleControl);
         WebCommon.AddAjaxSetting(this.siteFilter, this.ddlUser, LoadingPanelType.SingleControl);

         WebCommon.AddAjaxSetting(this.groupFilter, this.ddlUser, LoadingPanelType.SingleControl);
         WebCommon.AddAjaxSetting(this.domainFilter, this.ddlUser, LoadingPanelType.SingleControl);

         WebCommon.AddAjaxSetting(this.ddlCloudBaseCollection, this.ddlUser, LoadingPanelType.SingleControl);

         base.OnPreRender(e);
      }
      
      /// <summary>
      /// Runs when the master page raises its action event.
      /// </summary>
      protected void ProcessAction(object sender, EventArgs e)
      {
         using (RequestSettings settings = new RequestSettings())
         {
            User userDomain = settings.GetUserDomain();

            // Is included as part of the auditing on success.
            bool success = false;

            try
            {
               // Capture devices pass the selected collection id. Every other device type passes
               // the dropdown's no-selection value, even when a playback device shows a
               // collection.
               userDomain.Seat(this.UserId, DeviceId, DeviceType == DeviceType.CloudBaseAudioCaptureDevice ? CloudBaseCollectionId : ddlCloudBaseCollection.NoSelectionItemValueAsInt32);

               Master.ShowSuccessView();
               success = true;
            }
            catch (RowDoesNotExistException doesNotEx) // Seating Failed
            {
               // A failed seating is shown as an error, and success stays false for the audit
               // entry.
               this.DisplayCustomError(doesNotEx.Message);
            }
            catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException recordIfPossibleEx)
            {
               // Running out of ports in record-if-possible mode still counts as a seating
               // success. A warning is shown, and closing the error dialog closes the window and
               // sends the same "gridRR" argument as SuccessOKClick.
               success = true;
               Master.CloseOnErrorOKButtonClick = true;
               Master.CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument = "gridRR";

               string message = DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(recordIfPossibleEx);
               this.DisplayCustomWarning(message);
            }
            catch (PortOverrideAllocationOutOfPortsException parsec)
            {
               DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnSeat(parsec);

               // The user sees the fixed allocation-failed message rather than the exception text.
               this.DisplayCustomError(Constants.SeatingRecordingPortsAllocationFailedMessage);
            }
            catch (UniquePortOverrideException)
            {
               this.DisplayCustomError(Constants.SeatingRecordingPortsAllocationConflictMessage);
            }
            catch (DeviceAlreadySeatedOnException doesNotEx) // Seating Failed
            {
               this.DisplayCustomError(doesNotEx.Message);
            }
            catch (VelrarixException spEx) // Caught here so consistent with Audit Log for recording success.
            {
               // The more specific catches above take precedence over this one. Exception types
               // outside these catches propagate, but the finally block still audits them with
               // success false.
               this.DisplayCustomError(spEx.Message);
            }
            finally
            {
               // The audit entry is written on every path. Success is true only after
               // ShowSuccessView or in the record-if-possible warning case.
               AuditLogHelper.AuditUserSeating(AuditLog.UserSeated, success, this.UserId, DeviceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
         }
      }
      
      protected void SuccessOKClick(object sender, EventArgs e)
      {
         // Closes the window through the master page, passing "gridRR" with the CMSWindowClosed
         // startup script.
         Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridRR");
      }

      protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
      {
         // Site and region filters mirror each other: choosing the null-values item on one resets
         // the other to its no-filter item and disables it, and any other choice re-enables it.
         if (siteFilter.IsNullValuesItemSelected)
         {
            regionFilter.SetSelectedItemToNoFilterValueItem();
            regionFilter.Enabled = false;
         }
         else
         {
            regionFilter.Enabled = true;
         }

         RebindUserList();
      }

      protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
      {
         if (regionFilter.IsNullValuesItemSelected)
         {
            siteFilter.SetSelectedItemToNoFilterValueItem();
            siteFilter.Enabled = false;
         }
         else
         {
            siteFilter.Enabled = true;
         }

         RebindUserList();
      }

      protected void GroupFilter_FilterValueChanged(object sender, EventArgs e)
      {
         RebindUserList();
      }

      protected void DomainFilter_FilterValueChanged(object sender, EventArgs e)
      {
         RebindUserList();
      }

      protected void chkNotSeated_CheckedChanged(object sender, EventArgs e)
      {
         // When checked, site and region are cleared and both stay disabled until the box is
         // unchecked.
         if (chkNotSeated.Checked)
         {
            siteFilter.SetSelectedItemToNoFilterValueItem();
            regionFilter.SetSelectedItemToNoFilterValueItem();
         }

         siteFilter.Enabled = !chkNotSeated.Checked;
         regionFilter.Enabled = !chkNotSeated.Checked;
         
         RebindUserList();
      }

      protected void ddlCloudBaseCollection_SelectedIndexChanged(object sender, EventArgs e)
      {
         RebindUserList();
      }

      protected void User_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
      {
         // The @deviceId parameter must already exist in the data source's command, because it is
         // set by name here.
         e.Command.Parameters["@deviceId"].Value = this.DeviceId;

         string additionalWhereClause = string.Empty;

         // Group and domain ids are sent as parameters rather than written into the SQL, each
         // adding a subquery on the membership table.
         if (!groupFilter.IsNoFilterItemSelected)
         {
            DbParameter groupParameter = e.Command.CreateParameter();
            groupParameter.ParameterName = "@groupFilterId";
            groupParameter.Value = groupFilter.SelectedValue;
            e.Command.Parameters.Add(groupParameter);

            additionalWhereClause += "AND u.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @groupFilterId)";
         }

         if (!domainFilter.IsNoFilterItemSelected)
         {
            DbParameter domainParameter = e.Command.CreateParameter();
            domainParameter.ParameterName = "@domainFilterId";
            domainParameter.Value = domainFilter.SelectedValue;
            e.Command.Parameters.Add(domainParameter);

            additionalWhereClause += "AND u.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = @domainFilterId)";
         }

         if (chkNotSeated.Checked)
         {
            // User may have no role if Windows Authenticated or have a role limited to System Controller which cannot be seated.
            additionalWhereClause += " AND map.[UserID] IS NULL AND (ur.[ID] IS NULL OR ur.[SB534N_SystemController] = 0)";
         }

         // The collection id is formatted from an int into the SQL, for example 7 gives
         // UserHasCloudBaseCollectionPermission(u.[ID], 7) = 1.
         if (!ddlCloudBaseCollection.IsNoSelectionItemSelected)
         {
            additionalWhereClause += string.Format(" AND [dbo].[UserHasCloudBaseCollectionPermission](u.[ID], {0}) = 1", ddlCloudBaseCollection.SelectedValueAsInt32);
         }

         // The data source's CommandText must contain a {0} placeholder for the extra conditions,
         // and any other braces in it would need escaping. With no filters active, {0} becomes an
         // empty string.
         e.Command.CommandText = string.Format(e.Command.CommandText, additionalWhereClause);
      }

      protected void ddlCloudBaseCollection_DataBound(object sender, EventArgs e)
      {
         // Also reapplied after the collection list binds, so the playback collection is selected
         // once its items exist.
         if (DeviceType == DeviceType.CloudBaseAudioPlaybackDevice)
         {
            // Since ddlCloudBaseCollection is disabled for Playback collections, update list for ddlUser now so it defaults to only having collections that have Write Permissions
            CloudBaseCollectionId = int.Parse(Server.UrlDecode(Request.QueryString[CollectionId_QueryStringKey]));
         }
      }

      #endregion
   }
}
