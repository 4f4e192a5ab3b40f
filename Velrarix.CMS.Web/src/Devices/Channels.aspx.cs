#region Using Directives
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using System.Collections.Generic;
using Resources;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
#endregion
namespace Velrarix.CMS.Web.Devices
{
   /// <summary>
   /// Displays and manages a device's Channels
   /// </summary>
   public class Channels : DevicesContentControl
   {
      #region Controls

      protected RadSplitter DeviceChannelsSplitter;
      protected RadPane DeviceChannelsGridPane;
      protected DevicesNavigationBar DevicesNavBar;
      protected ToolbarControl DeviceChannelsToolbar;
      protected ToolbarButton DeleteButton;
      protected ToolbarButton ApplyButton;
      protected ToolbarButton OKButton;
      protected ToolbarButton CancelButton;
      protected CMSGrid DeviceChannelsGrid;
      protected CMSSqlDataSource DeviceChannelGrid_SqlDS;
      protected RadSplitBar DeviceChannelsSplitBar;
      protected RadPane DeviceChannelsFormPane;
      protected Panel DeviceChannelsFormPanel;
      protected CMSTabStrip DeviceChannelsTabStrip;
      protected CMSMultiPage DeviceChannelsMultiPage;
      protected CMSPageView GeneralPage;
      protected ChannelDataEntry ChannelData;
      protected CMSPageView AnaloguePage;
      protected AnalogueChannelDataEntry AnalogueData;

      #endregion

      private string kVoiceServiceIdColumnName = "VoiceServiceID";

      #region Public Properties

      public override string HelpUrl
      {
         get
         {
            switch (SelectedDeviceInfo.Type)
            {
               case DeviceType.IG124:
                  return Resources.Help.HelpUrlGatewayChannels;
                  
               case DeviceType.IG114:  
                  return Resources.Help.HelpUrlGatewayAnalogueChannelsIG114;
                  
               case DeviceType.IG214:
                  return Resources.Help.HelpUrlGatewayAnalogueChannelsIG214;
                  
               case DeviceType.ID114:
               case DeviceType.ID101:
               case DeviceType.ID100:               
                  return Resources.Help.HelpUrlDeskstationChannels;

               default:
                  // Any device type not listed here has no help page and is treated as a logic
                  // error.
                  throw new BadLogicException(String.Format("{0} is not a recognised DeviceType.",  SelectedDeviceInfo.Type));
            }
         }
      }


      public override string TitleBarText
      {
         get { return Resources.TitleBar.DeviceChannelsText; }
      }


      public override NavigationBarControl ContentNavBar
      {
         get
         {
            return DevicesNavBar.NavigationBar;
         }
      }

      
      public override ToolbarControl ContentToolbar
      {
         get
         {
            return DeviceChannelsToolbar;
         }
      }


      public override RadSplitter ContentSplitter
      {
         get
         {
            return DeviceChannelsSplitter;
         }
      }

      
      public override RadPane ContentGridPane
      {
         get
         {
            return DeviceChannelsGridPane;
         }
      }


      public override CMSGrid ContentGrid
      {
         get
         {
            return DeviceChannelsGrid;
         }
      }


      public override RadSplitBar ContentSplitBar
      {
         get
         {
            return DeviceChannelsSplitBar;
         }
      }

 
      public override Panel ContentFormPanel
      {
         get
         {
            return DeviceChannelsFormPanel;
         }
      }

      
      public override RadPane ContentFormPane
      {
         get
         {
            return DeviceChannelsFormPane;
         }
      }


      public override CMSMultiPage ContentMultiPage
      {
         get
         {
            return DeviceChannelsMultiPage;
         }
      }


      public override CMSTabStrip ContentTabStrip
      {
         get
         {
            return DeviceChannelsTabStrip;
         }
      }

      protected override DevicesNavigationBar NavigationBar
      {
         get { return DevicesNavBar; }
      }

      /// <summary>
      /// Gets the selected channel number (SINGLE row selection)
      /// </summary>
      private int SelectedChannelNumber
      {
         get
         {
            // Both single-selection properties throw unless exactly one row is selected, so
            // callers must check SelectedGridRowCount first.
            if (SelectedGridRowCount != 1)
            {
               throw new BadLogicException("Invalid row selection when accessing SelectedChannelNumber.");
            }

            return ContentGrid.FirstSelectedRecordIDAsInt;
         }
      }

      /// <summary>
      /// Gets the selected Voice Service Id of the subscribed Channel (SINGLE row selection)
      /// </summary>
      public int? SelectedVoiceServiceId
      {
         get
         {
            if (SelectedGridRowCount != 1)
            {
               throw new BadLogicException("Invalid row selection when accessing SelectedVoiceServiceId.");
            }

            object id = ContentGrid.GetSelectedValues(kVoiceServiceIdColumnName)[0];

            // DBNull in the VoiceServiceID column means the channel is not assigned to any voice
            // service, so null is returned.
            if (id is DBNull)
            {
               return null;
            }
            else
            {
               return Convert.ToInt32(id);
            }
         }
      }

      /// <summary>
      /// Gets the tab that is associated with the Analogue Data Entry page.
      /// </summary>
      private RadTab AnalogueTab
      {
         get { return ContentTabStrip.FindTabByPageView(AnaloguePage); }
      }
      #endregion

      protected override ContentHelper CreateHelper()
      {
         // The channels helper is wrapped in the clustered helper. The false argument is passed
         // straight through.
         return new ClusteredContentHelper(this, ViewState,
            new ChannelsContentHelper(this, ViewState), false);
      }

      public override void Initialise(NavigationCommand theNavCmd)
      {
         base.Initialise(theNavCmd);
         // set read only status if IP100 (point to point only is fixed)
         if (DeviceClassAttribute.GetDeviceClass(SelectedDeviceInfo.Type) == DeviceClass.Server)
         {
            ChannelData.ReadOnly = true;
         }
      }

      #region Private Methods

      /// <summary>
      /// Updated the device with the Channel settings.
      /// </summary>
      /// <param name="channelNumber">Number of Channel to update</param>
      /// <returns>True if the device object was updated</returns>
      private bool UpdateDevice(int channelNumber)
      {
         bool updatedDevice = false;
         if (Page.IsValid)
         {
            using (RequestSettings settings = new RequestSettings())
            {
               BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();
               BusinessModel.Device device = deviceDomain.LoadByID(SelectedDeviceInfo.Id);

               try
               {
                  ChannelData.UpdateChannelData(deviceDomain, device, channelNumber);

                  // If Gateway, set up analogue part of Channel too
                  if (device is IAudioCapable && device is IAnalogueCapable)
                  {
                     // Channel numbers are 1-based while AnalogueChannels and LanChannels are
                     // 0-based lists, so channel 1 is index 0. The analogue channel at the same
                     // index is paired with that LAN channel.
                     int index = channelNumber - 1;
                     AnalogueDeviceChannel analogue = (device as IAnalogueCapable).AnalogueChannels[index];
                     // This reads the LAN channel's VoiceService after ChannelData has already
                     // applied the form's changes, so the analogue side gets the voice service
                     // that is about to be saved.
                     AnalogueData.UpdateChannelData(analogue, (device as IAudioCapable).LanChannels[index].VoiceService.Id);
                  }

                  // All changes made to the loaded device, digital and analogue alike, are
                  // persisted together in one Update call. If any exception is thrown before this
                  // point, nothing is saved and updatedDevice stays false.
                  deviceDomain.Update();
                  updatedDevice = true;

                  // Select channel in grid
                  ContentGrid.SelectRow(channelNumber.ToString());
               }
               catch (SourceChannelException)
               {
                  // The selection is kept after a source-channel or access failure, so the user
                  // stays on the same channel and can correct the input.
                  WebCommon.ShowAlertDialog(Resources.Error.VoiceServiceIsSource, true);
                  ContentGrid.SelectRow(channelNumber.ToString());
               }
               catch (ChannelNumberException)
               {
                  WebCommon.ShowAlertDialog(Resources.Error.ChannelNumberInUse, true);
                  // Conflicts that leave the grid's data out of date reset the page to Empty and
                  // do not reselect the channel.
                  ChangeMode(ContentControl.ContentState.Empty);
               }
               catch (LanChannelConstraintException)
               {
                  WebCommon.ShowAlertDialog(Resources.Error.VoiceServiceInUse, true);
                  ChangeMode(ContentControl.ContentState.Empty);
               }
               catch (ConcurrencyException dbce)
               {
                  WebCommon.ShowAlertDialog(dbce);
                  ChangeMode(ContentControl.ContentState.Empty);
               }
               catch (RowDoesNotExistException nse)
               {
                  // The row no longer exists, so the grid is not reselected. This dialog is shown
                  // with its own identifier, unlike the other alerts.
                  WebCommon.ShowAlertDialog(nse.Message, true, "gridSDNE", true); 
               }
               catch (AccessDeniedException ade)
               {
                  WebCommon.ShowAlertDialog(ade.Message, true);
                  ContentGrid.SelectRow(channelNumber.ToString());
               }
            }
         }

         return updatedDevice;
      }

      /// <summary>
      /// Checks the user has permission to remove the LanChannel.
      /// </summary>
      /// <param name="device">The device the LanChannel belongs to</param>
      /// <param name="channelNumber">The number of the LanChannel to check</param>
      /// <exception cref="AccessDeniedException">
      /// Thrown if the user does not have permission to remove the LanChannel.
      /// </exception>
      private void CheckCanRemoveLanChannel(BusinessModel.Device device, int channelNumber)
      {
         if (!ChannelsContentHelper.CanModifyRestrictedLanChannel(device, channelNumber))
         {
            throw new AccessDeniedException(String.Format(Resources.Error.ChannelRemoveDenied, channelNumber));
         }
      }

      /// <summary>
      /// Disables Delete button if any of the selected channels are not manageable by the user.
      /// </summary>
      /// <param name="device">The device whose LanChannels are being checked</param>
      private void DisableButtonsOnRestrictedAccess(BusinessModel.Device device)
      {
         // A single restricted channel in the selection disables Delete for the whole batch. This
         // matches the check done in DeleteButton_Click.
         if (ContentGrid.SelectedRows.Count > 0)
         {
            // Loop round our selected rows and disable the Delete button if any restricted access channels are found.
            foreach (CMSGridRowData row in ContentGrid.SelectedRows)
            {
               if (!ChannelsContentHelper.CanModifyRestrictedLanChannel(device, row.RecordIDAsInt))
               {
                  DeleteButton.Enabled = false;
                  return;
               }
            }
         }
      }

      #endregion

      #region Event Handlers/Callbacks

      /// <summary>
      /// Callback from ContentControl when page loads.
      /// </summary>
      /// <param name="e">Event arguments.</param>
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         if (SelectedDeviceInfo != null)
         {
            if (SelectedDeviceInfo.Type == DeviceType.IG114 || SelectedDeviceInfo.Type == DeviceType.IG214)
            {
               // Get the DeviceType when saving Analogue Data
               AnalogueData.GetDeviceTypeMethod = delegate()
               {
                  return (SelectedDeviceInfo.Type); 
               };   
            }
         }
      }

      /// <summary>
      /// Callback from ContentControl before it renders.
      /// </summary>
      /// <param name="e">Event arguments.</param>
      protected override void OnPreRender(EventArgs e)
      {
         if (SelectedDeviceInfo != null)
         {
            if (SelectedDeviceInfo.Type == DeviceType.IG114 || SelectedDeviceInfo.Type == DeviceType.IG214)
            {
               // The voice-service-changed callback is wired only on IG214. IG114 shows the
               // analogue page without it.
               if (SelectedDeviceInfo.Type == DeviceType.IG214)
               {
                  // We only enable this particular Callback for a manageable Voice Service on IG214
                  ChannelData.SetVoiceServiceChangedHandler(new WebCommon.VoiceServiceChangedEventHandler(
                     AnalogueData.VoiceServiceChangedHandler), AnalogueData);
               }
            }
            else
            {
               // Devices other than IG114 and IG214 have no analogue options, so both the tab and
               // its page are hidden.
               AnalogueTab.Visible = false;
               AnaloguePage.Visible = false;
            }
         }

         // PositionalAdd shows only OK and Cancel. Every other mode shows Delete and Apply.
         if (CurrentMode == ContentControl.ContentState.PositionalAdd)
         {
            ContentToolbar.SetVisibleComponents(OKButton, CancelButton);
         }
         else
         {
            ContentToolbar.SetVisibleComponents(DeleteButton, ApplyButton);
         }

         // The base render step runs after the toolbar and tabs are configured, so it works from
         // their final state.
         base.OnPreRender(e);
      }

      /// <summary>
      /// Callback from ContentControl when the grid's state changes.
      /// </summary>
      protected override void GridRowSelectionChanged()
      {
         // On iStation devices, choosing a single row with no voice service means an empty channel
         // slot. That switches the page into PositionalAdd mode instead of edit mode.
         if (DeviceClassAttribute.GetDeviceClass(SelectedDeviceInfo.Type) == DeviceClass.Deskstation)
         {
            // Custom buttons enabling
            if (SelectedGridRowCount == 1)
            {
               if (!SelectedVoiceServiceId.HasValue)
               {
                  ChangeMode(ContentControl.ContentState.PositionalAdd);
               }
               else
               {
                  DeleteButton.Enabled = SelectedGridRowCount > 0;
                  ApplyButton.Enabled = SelectedGridRowCount == 1;
               }
            }
            else
            {
               DeleteButton.Enabled = SelectedGridRowCount > 0;
               ApplyButton.Enabled = SelectedGridRowCount == 1;
            }
         }

         if (SelectedGridRowCount > 0)
         {
            // The confirmation text uses the number of selected rows.
            DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.LANChannel), SelectedGridRowCount);

            // Load LanChannel/VoiceService data for first selected row
            using (RequestSettings settings = new RequestSettings())
            {
               BusinessModel.Device device = settings.GetDeviceDomain().LoadByID(SelectedDeviceInfo.Id);

               IAudioCapable audioCapable = device as IAudioCapable;
               if (audioCapable != null)
               {
                  // The grid record ID is the 1-based channel number, so subtracting one gives the
                  // list index.
                  int index = ContentGrid.FirstSelectedRecordIDAsInt - 1;

                  // While LAN mixing is on, the channel's voice service cannot change, so Delete
                  // is disabled and the form is read-only. Analogue-capable devices still allow
                  // Apply for the SbRTP transmit option.
                  if ((device is ILanMixerCapable) && (device as ILanMixerCapable).IsLanMixing)
                  {
                     // If we're LAN mixing, we cannot delete the LanChannel or change its VoiceService
                     DeleteButton.Enabled = false;
                     ChannelData.ReadOnly = true;
                     if (device is IAnalogueCapable)
                     {
                        ChannelData.SbRTPTransmitVisible = true;
                     }
                     else
                     {
                        ApplyButton.Enabled = false;
                     }
                  }
                  else if (DeviceClassAttribute.GetDeviceClass(device.Type) == DeviceClass.Deskstation)
                  {
                     // Prevent user removing saved channel from Voice Service if it's one of the connection's sources
                     bool isConfiguredAsSource = BusinessProcess.Device.IsChannelConfiguredAsConnectionSource(
                        device as I_iSeriesGatewayCapable, audioCapable.LanChannels[index]);
                     // A channel used as a connection source keeps its voice service. Only the
                     // voice service field is locked.
                     ChannelData.VoiceServiceEnabled = !isConfiguredAsSource;
                  }

                  if (SelectedGridRowCount == 1)
                  {
                     ChannelData.LoadChannelData(audioCapable.LanChannels[index]);

                     // Device supports analogue channel too, and is kind of Gateway
                     IAnalogueCapable analogueCapable = device as IAnalogueCapable;
                     if (analogueCapable != null)
                     {
                        AnalogueData.LoadInitialChannelData(analogueCapable.AnalogueChannels[index]);
                     }
                  }

                  // This runs last so that it can override any Delete enabling done earlier in
                  // this method.
                  DisableButtonsOnRestrictedAccess(device);
               }
            }
         }
      }

      /// <summary>
      /// Callback from Base mode change event.
      /// </summary>
      protected override void ModeChanged_Empty()
      {
         base.ModeChanged_Empty();
         ChannelData.Inserting = false;
      }

      /// <summary>
      /// Callback from Base mode change event.
      /// </summary>
      protected override void ModeChanged_PositionalAdd()
      {
         base.ModeChanged_PositionalAdd();
         ChannelData.Inserting = true;
      }

      /// <summary>
      /// Callback from Base mode change event.
      /// </summary>
      protected override void ModeChanged_Edit()
      {
         base.ModeChanged_Edit();
         ChannelData.Inserting = false;
      }

      /// <summary>
      /// Callback from Base mode change event.
      /// </summary>
      protected override void ModeChanged_EditMultiple()
      {
         base.ModeChanged_EditMultiple();
         ChannelData.Inserting = false;
      }

      #region Control Event Handlers/Callbacks

      /// <summary>
      /// Callback for the Grid SqlDataSource getting selected.
      /// Passes the parameters required by the query SqlDataSource on chosen device type.
      /// </summary>
      /// <param name="sender">The event source.</param>
      /// <param name="e">The <see cref="SqlDataSourceSelectingEventArgs"/> object containing the event data.</param>
      protected void DeviceChannelGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
      {
         e.Command.Parameters["@DeviceId"].Value = SelectedDeviceInfo.Id;
         using (RequestSettings settings = new RequestSettings())
         {
            try
            {
               BusinessModel.Device device = settings.GetDeviceDomain().LoadByID(SelectedDeviceInfo.Id);
               // MaxChannels limits the grid query to the number of channels the device supports.
               e.Command.Parameters["@MaxChannels"].Value = BusinessProcess.Device.GetMaxChannelsAllowedForDevice(device);
            }
            catch (RowDoesNotExistException)
            {
               // This exception handled by DevicesList
            }
         }
      }

      /// <summary>
      /// Handles the ItemDataBound event of the DeviceChannelsGrid.
      /// (Re)configure various custom sub-controls within Grid Item.
      /// </summary>
      protected void DeviceChannelsGrid_ItemDataBound(object sender, GridItemEventArgs e)
      {
         if (e.Item is GridDataItem)
         {
            Image channelIcon = (Image)e.Item.FindControl("icon");
            if (channelIcon != null)
            {
               CMSGrid.ConfigureRowIconImage(channelIcon, Resources.Grid.UserChannelImgUrl);
            }

            DataRowView dataRowView = e.Item.DataItem as DataRowView;
            if (dataRowView != null)
            {
               // VoiceServiceID link (Thick Row)
               if (!(dataRowView[kVoiceServiceIdColumnName] is DBNull))
               {
                  CMSGridLink voiceServiceLink = (CMSGridLink)e.Item.FindControl("vsLink");
                  if (voiceServiceLink != null)
                  {
                     voiceServiceLink.ConfigureAsGotoVoiceService(Convert.ToInt32(
                        dataRowView[kVoiceServiceIdColumnName]));
                  }
               }

               // Protocol (Thin Row)
               if (!(dataRowView["Protocol"] is DBNull))
               {
                  Literal protocolLabel = e.Item.FindControl("protocolLabel") as Literal;
                  if (protocolLabel != null)
                  {
                     protocolLabel.Text = UIDescriptionAttribute.GetString((
                        ProvisioningProtocol)Convert.ToInt32(dataRowView["Protocol"]));
                  }
               }
            }
         }
      }

      /// <summary>
      /// Callback for the Delete button (Toolbar) being clicked.
      /// </summary>
      /// <param name="sender">The event source.</param>
      /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
      protected void DeleteButton_Click(object sender, EventArgs e)
      {
         bool isDeleteSuccess = false;
   
         // get and save the channel numbers.
         ReadOnlyCollection<int> ids = ContentGrid.GetSelectedIDs();

         // initialise the auditlogging.
         List<int> logIds = new List<int>();
         // One pending audit entry is created for each channel before the delete runs. Once the
         // outcome is known, each entry is finalised with success or failure further down.
         foreach (int lid in ids)
         {  
            logIds.Add(
               AuditLogHelper.AuditDeleteItemForRecord(
               CMSRecordType.LANChannel,
               lid,
               CMSRecordType.Device,
               SelectedDeviceInfo.Id,
               WebCommon.GetAuditLogIPAddress(),
               WebCommon.GetAuditLogAccount(),
               AuditLog.iCMSManager));
         }

         using (RequestSettings settings = new RequestSettings())
         {
            BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();
            BusinessModel.Device device = deviceDomain.LoadByID(SelectedDeviceInfo.Id);

            try
            {
               // Channels are removed one at a time, but deviceDomain.Update is called only once
               // at the end. If any channel is denied, the exception skips Update, so no channel
               // from the selection is saved as removed.
               foreach (CMSGridRowData row in ContentGrid.SelectedRows)
               {
                  int selected = row.RecordIDAsInt;
                  // The permission check comes before RemoveLanChannel, so a restricted channel is
                  // never removed from the in-memory device.
                  CheckCanRemoveLanChannel(device, selected);
                  deviceDomain.RemoveLanChannel(device, selected);

                  // Couple with analogue channel if analogue capable
                  if (device is IAnalogueCapable)
                  {
                     (device as IAnalogueCapable).AnalogueChannels[selected-1].
                        ChannelType.VoiceServiceId = -1;
                  }             
               }

               deviceDomain.Update();
               isDeleteSuccess = true;
            }
            catch (ConcurrencyException dbce)
            {
               WebCommon.ShowAlertDialog(dbce);
            }
            catch (AccessDeniedException ade)
            {
               WebCommon.ShowAlertDialog(ade.Message, true);
            }
         }

         // send info to auditlog
         foreach (int logId in logIds)
         {
            AuditLogHelper.UpdateAuditLog(logId, isDeleteSuccess, AuditLog.iCMSManager);
         }

         // Return to empty mode
         ChangeMode(ContentControl.ContentState.Empty);
      }

      /// <summary>
      /// Callback for the Apply button (Toolbar) being clicked.
      /// </summary>
      /// <param name="sender">The event source.</param>
      /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
      protected void ApplyButton_Click(object sender, EventArgs e)
      {
         if (SelectedGridRowCount == 1)
         {
            bool isUpdateSuccess = false;

            // SelectedChannelNumber throws unless exactly one row is selected. The check above
            // guards that for Apply.
            int channelNumber = SelectedChannelNumber;

            try
            {
               isUpdateSuccess = UpdateDevice(channelNumber);
            }
            catch (Exceptions.DeviceNotOnSiteException dnose)
            {
               WebCommon.ShowAlertDialog(dnose.Message, true);
               ChangeMode(ContentControl.ContentState.Empty);
            }
            catch (Exceptions.DeviceNotOnRegionException dnore)
            {
               // Device not on region.
               WebCommon.ShowAlertDialog(dnore.Message, true);
               ChangeMode(ContentControl.ContentState.Empty);
            }
            finally
            {
               // send info to auditlog
               if (Page.IsValid)
               {
                  AuditLogHelper.AuditAmendItemForRecord(
                     isUpdateSuccess,
                     CMSRecordType.LANChannel,
                     channelNumber,
                     CMSRecordType.Device,
                     SelectedDeviceInfo.Id,
                     WebCommon.GetAuditLogIPAddress(),
                     WebCommon.GetAuditLogAccount(),
                     AuditLog.iCMSManager);
               }
            }
         }
      }

      /// <summary>
      /// Callback for the OK button (Toolbar) being clicked.
      /// </summary>
      /// <param name="sender">The event source.</param>
      /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
      protected void OKButton_Click(object sender, EventArgs e)
      {
         bool isUpdateSuccess = false;

         // Unlike Apply, OK has no single-row check here, so a selection other than exactly one
         // row throws before any audit entry is written.
         int channelNumber = SelectedChannelNumber;

         try
         {
            isUpdateSuccess = UpdateDevice(channelNumber);
         }

         catch (Exceptions.DeviceNotOnSiteException dnose)
         {
            WebCommon.ShowAlertDialog(dnose.Message, true);
            ChangeMode(ContentControl.ContentState.Empty);
         }
         catch (Exceptions.DeviceNotOnRegionException dnore)
         {
            // Device not on region.
            WebCommon.ShowAlertDialog(dnore.Message, true);
            ChangeMode(ContentControl.ContentState.Empty);
         }
         finally
         {
            // send info to auditlog
            if (Page.IsValid)
            {
               // OK is the confirm action of PositionalAdd, which is why it is audited as a
               // create. Apply is audited as an amend.
               AuditLogHelper.AuditCreateItemForRecord(
                           isUpdateSuccess,
                           CMSRecordType.LANChannel,
                           channelNumber,
                           CMSRecordType.Device,
                           SelectedDeviceInfo.Id,
                           WebCommon.GetAuditLogIPAddress(),
                           WebCommon.GetAuditLogAccount(),
                           AuditLog.iCMSManager);
            }
         }
      }

      /// <summary>
      /// Callback for the Cancel button (Toolbar) being clicked.
      /// </summary>
      /// <param name="sender">The event source.</param>
      /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
      protected void CancelButton_Click(object sender, EventArgs e)
      {
         ChangeMode(ContentControl.ContentState.Empty);
      }
      #endregion
      #endregion
   }
}
