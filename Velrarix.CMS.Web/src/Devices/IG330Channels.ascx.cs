/*
 * Lists the channels of the selected IG330 device in a grid and lets the user create, amend,
 * delete or force a line reset on them. A grid row stands for a channel number; a row whose
 * ChannelGroupID is null has no channel group yet, so selecting it switches to positional-add mode
 * (OK/Cancel), while a row with a group loads that group into the IG330ChannelsDEC data-entry
 * control for Apply. The group's row version is kept in view state between the selection postback
 * and the Apply postback, where it is passed to the update. Delete, Apply, OK and force line reset
 * each write audit entries that record whether the action succeeded. The data-entry control reads
 * the device, the selected group ID and localised text through delegates wired up in OnInit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Audit;
using Resources;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// Content control for the channel grid and form of a single IG330 device; it fails in
    /// Initialise for any other device type.
    /// </summary>
    public class IG330Channels : DevicesContentControl, IOptionalValidation
    {
        /// <summary>
        /// View state key under which the loaded group's row version survives from the selection
        /// postback to the Apply postback.
        /// </summary>
        private const string ChannelGroupRowVersion_ViewStateKey = "ChannelGroupRowVersion";

        protected RadSplitter DeviceChannelsSplitter;
        protected RadPane DeviceChannelsGridPane;
        protected DevicesNavigationBar DevicesNavBar;
        protected ToolbarControl DeviceChannelsToolbar;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton ApplyButton;
        protected ToolbarSeparator ToolbarSeparator1;
        protected ToolbarButton ForceLineResetButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected CMSGrid DeviceChannelsGrid;
        protected CMSSqlDataSource DeviceChannelsGrid_SqlDS;
        protected RadSplitBar DeviceChannelsSplitBar;
        protected RadPane DeviceChannelsFormPane;
        protected Panel DeviceChannelsFormPanel;
        protected CMSTabStrip DeviceChannelsTabStrip;
        protected CMSMultiPage DeviceChannelsMultiPage;
        protected CMSPageView GeneralPage;
        protected IG330ChannelsDataEntry IG330ChannelsDEC;

        public override string HelpUrl
        {
            get { return Help.HelpUrlGatewayDigitalChannels; }
        }

        public override string TitleBarText
        {
            get { return TitleBar.DeviceChannelsText; }
        }

        protected override DevicesNavigationBar NavigationBar
        {
            get { return DevicesNavBar; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return DevicesNavBar.NavigationBar; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return DeviceChannelsToolbar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return DeviceChannelsSplitter; }
        }

        public override RadPane ContentGridPane
        {
            get { return DeviceChannelsGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return DeviceChannelsGrid; }
        }

        public override RadSplitBar ContentSplitBar
        {
            get { return DeviceChannelsSplitBar; }
        }

        public override RadPane ContentFormPane
        {
            get { return DeviceChannelsFormPane; }
        }

        public override Panel ContentFormPanel
        {
            get { return DeviceChannelsFormPanel; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return DeviceChannelsTabStrip; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return DeviceChannelsMultiPage; }
        }

        /// <summary>
        /// Channel number of the first selected row, taken from the grid's record ID. The same
        /// number is passed to SelectRow as a string to reselect the row after create or amend.
        /// </summary>
        private int SelectedChannelNumber
        {
            get
            {
                // With no row selected there is no channel number to return, so this throws
                // instead of returning a default.
                if (SelectedGridRowCount == 0)
                {
                    throw new BadLogicException("Invalid row selection when trying to access the SelectedChannelNumber.");
                }
                return this.ContentGrid.FirstSelectedRecordIDAsInt;
            }
        }

        /// <summary>
        /// Channel group ID of the first selected row, or null when that channel has no group
        /// created yet.
        /// </summary>
        public int? SelectedChannelGroupId
        {
            get
            {
                // Only the first selected value is read, so with several rows selected this
                // reflects the first one only.
                object nullableChannelGroupId = ContentGrid.GetSelectedValues(kChannelGroupIdColumnName)[0];

                // A database null in the ChannelGroupID column marks a channel that has no group,
                // and that null is what switches selection into add mode.
                if (nullableChannelGroupId == DBNull.Value)
                    return null;
                else
                    return Convert.ToInt32(nullableChannelGroupId);
            }
        }

        /// <summary>
        /// Grid column that holds the channel group ID; it is used to find the group of a row and
        /// to tell created channels from uncreated ones.
        /// </summary>
        string kChannelGroupIdColumnName = "ChannelGroupID";

        /// <summary>
        /// Row version of the group loaded on selection. Apply passes it to UpdateIG330Channel, and
        /// a ConcurrencyException there is reported and the row reselected.
        /// </summary>
        private byte[] ChannelGroupRowVersion
        {
            get
            {
                return (byte[])ViewState[ChannelGroupRowVersion_ViewStateKey];
            }

            set
            {
                ViewState[ChannelGroupRowVersion_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Runs base initialisation first, then rejects any device that is not an IG330 before
        /// configuring the navigation bar buttons.
        /// </summary>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);

            if (SelectedDeviceInfo.Type != DeviceType.IG330)
            {
                throw new BadLogicException("New Channels content should only be used for iG330s.");
            }

            // The helper is cast to ClusteredContentHelper to reach ConfigureNavigationBarButtons.
            var ch = ContentHelper as ClusteredContentHelper;
            ch.ConfigureNavigationBarButtons(ContentNavBar);
        }

        #region Grid Events

        /// <summary>
        /// Recomputes the toolbar and the form after every selection change. For example, selecting
        /// three rows where only one has a group enables Delete and force line reset but leaves
        /// Apply and OK off, because those need exactly one row.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            // Every action button starts disabled, so a selection of zero rows leaves all of them
            // off.
            this.DeleteButton.Enabled = false;
            this.ApplyButton.Enabled = false;
            this.OKButton.Enabled = false;
            this.ForceLineResetButton.Enabled = false;

            if (this.SelectedGridRowCount == 1)
            {
                // A single row with a group is an existing channel. Its group is loaded, and its
                // row version is stored for the later Apply.
                if (SelectedChannelGroupId != null)
                {
                    this.ApplyButton.Enabled = true;
                    using (RequestSettings cmsSettings = new RequestSettings())
                    {
                        DeviceChannelGroup deviceChannelGroup = cmsSettings.GetDeviceDomain().LoadDeviceChannelGroup(SelectedChannelGroupId.Value);
                        ChannelGroupRowVersion = deviceChannelGroup.RowVersion;

                        var loadParams = new LoadChannelParameters
                        {
                            SelectedChannelNumber = SelectedChannelNumber,
                            SelectedChannelGroupId = SelectedChannelGroupId.Value,
                            VoiceServiceId = deviceChannelGroup.VoiceServiceID,
                            MixerMode = deviceChannelGroup.MixerMode,
                            ReservedForDMVS = deviceChannelGroup.ReservedForDMVS,
                            RegionLinkId = deviceChannelGroup.RegionLinkId
                        };

                        // The load parameters combine the channel number and group ID with the
                        // group's stored settings so the form can show them.
                        this.IG330ChannelsDEC.LoadChannelData(cmsSettings, loadParams);
                    }
                }
                else
                {
                    // A single row without a group is a channel not yet created, so the form is
                    // cleared and the toolbar switches to OK/Cancel.
                    this.OKButton.Enabled = true;
                    ChangeMode(ContentState.PositionalAdd);

                    using (RequestSettings cmsSettings = new RequestSettings())
                    {
                        this.IG330ChannelsDEC.ResetChannelData(SelectedChannelNumber, cmsSettings);
                    }
                }
            }



            // Delete is offered for any non-empty selection. The confirmation receives the
            // selected row count so it can state how many items are affected.
            if (this.SelectedGridRowCount > 0)
            {
                // True when at least one selected row has a group. Force line reset is offered
                // only then, because uncreated channels have nothing to reset.
                bool anyChannelsCreated = ContentGrid.GetSelectedValues(kChannelGroupIdColumnName).Any(cgId => cgId != DBNull.Value);

                this.DeleteButton.Enabled = true;
                this.DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.DeviceChannelGroup), SelectedGridRowCount);

                if (anyChannelsCreated)
                {
                    this.ForceLineResetButton.Enabled = true;
                    this.ForceLineResetButton.AddGeneralConfirmation(iManager.ConfirmAreYouSureYouWantToContinue + iManager.ConfirmForceLineResetMessage, iManager.ConfirmActionTitle, false);
                }
            }
        }
        #endregion

        #region IOptionalValidation Members

        /// <summary>
        /// Forwards optional validator setup to the data-entry control, which owns the validators.
        /// </summary>
        void IOptionalValidation.InitialiseOptionalValidators()
        {
            this.IG330ChannelsDEC.InitialiseOptionalValidators();
        }

        #endregion

        #region GridView Events

        /// <summary>
        /// Supplies the query parameters for the grid: the device ID and the highest channel number
        /// to list.
        /// </summary>
        protected void DeviceChannelsGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@DeviceId"].Value = this.SelectedDeviceInfo.Id;

            int maxRtpChannels;

            // The limit depends on the trunk type: T1 uses kMaxT1ChannelNumber, and any other
            // trunk type uses the E1 constant.
            if ((SelectedDeviceInfo as IG330DeviceInfo).TrunkType == eTrunkType.T1)
                maxRtpChannels = DigitalChannel.kMaxT1ChannelNumber;
            else
                maxRtpChannels = DigitalChannel.kMaxE1ChannelNumber;

            e.Command.Parameters["@MaxRtpChannels"].Value = maxRtpChannels;
        }

        // need this as row databinding uses VoiceServiceID to set text which isn't what we want
        protected void DeviceChannelsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Header, footer and other non-data items are skipped; only data rows get an icon and
            // formatted cells.
            if (e.Item is GridDataItem)
            {
                var icon = (Image)e.Item.FindControl("icon");
                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.UserChannelImgUrl);
                }

                // Each column below is checked for DBNull before it is converted, because channels
                // without a group can have empty columns.
                DataRowView data = e.Item.DataItem as DataRowView;

                if (data != null)
                {
                    if (!(data["VoiceServiceID"] is DBNull))
                    {
                        var vsLink = (CMSGridLink)e.Item.FindControl("vsLink");
                        if (vsLink != null)
                        {
                            // The voice service link is pointed at the voice service ID. When a
                            // mode is present, the resource format then combines the link text
                            // with the mode's description.
                            vsLink.ConfigureAsGotoVoiceService(Convert.ToInt32(data["VoiceServiceID"]));
                            if (!(data["VoiceServiceMode"] is DBNull))
                            {
                                string voiceServiceMode = UIDescriptionAttribute.GetString((eVoiceServiceMode)Convert.ToInt32(data["VoiceServiceMode"]));
                                vsLink.Text = string.Format(GetLocalResourceObject("VoiceServiceNameAndModeText").ToString(), vsLink.Text, voiceServiceMode);
                            }
                        }
                    }

                    if (!(data["Protocol"] is DBNull))
                    {
                        var protocolLabel = e.Item.FindControl("protocolLabel") as Literal;
                        if (protocolLabel != null)
                        {
                            // The stored integer is cast to ProvisioningProtocol and shown as that
                            // value's UI description.
                            protocolLabel.Text = UIDescriptionAttribute.GetString((ProvisioningProtocol)Convert.ToInt32(data["Protocol"]));
                        }
                    }

                    if (!(data["CasSignalling"] is DBNull))
                    {
                        var protocolLabel = e.Item.FindControl("litCasSignalling") as Literal;
                        if (protocolLabel != null)
                        {
                            // Same pattern as the protocol column, using the CAS signalling enum
                            // for litCasSignalling.
                            protocolLabel.Text = UIDescriptionAttribute.GetString((eCAS_SignallingMode)Convert.ToInt32(data["CasSignalling"]));
                        }
                    }
                }
            }
        }

        #endregion

        #region Page Events

        /// <summary>
        /// Hands callbacks to the data-entry control in place of values. The lambdas are evaluated
        /// when called, so SelectedChannelGroupId reflects the selection at that moment and the
        /// text comes from this control's local resources.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.IG330ChannelsDEC.GetSelectedDeviceInfoMethod = new DeviceInfo.GetSelectedDeviceInfoDelegate(GetSelectedDeviceInfo);
            this.IG330ChannelsDEC.GetSelectedChannelGroupIdMethod = new GetNullableIntegerDelegate(() => { return SelectedChannelGroupId; });
            this.IG330ChannelsDEC.GetDynamicCallsTextMethod = new GetStringDelegate(() => { return GetLocalResourceObject("DynamicCallsText").ToString(); });
            this.IG330ChannelsDEC.Get534NIntercomCallsTextMethod = new GetStringDelegate(() => { return GetLocalResourceObject("534NIntercomCallsText").ToString(); });


            base.OnInit(e);
        }

        /// <summary>
        /// Positional-add mode shows only OK and Cancel; every other mode shows Delete, Apply, the
        /// separator and force line reset. Whether those buttons are enabled is decided by
        /// GridRowSelectionChanged.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            if (CurrentMode == ContentState.PositionalAdd)
            {
                DeviceChannelsToolbar.SetVisibleComponents(OKButton, CancelButton);
            }
            else
            {
                DeviceChannelsToolbar.SetVisibleComponents(DeleteButton, ApplyButton, ToolbarSeparator1, ForceLineResetButton);
            }

            base.OnPreRender(e);
        }

        #endregion

        #region toolbar events

        /// <summary>
        /// Deletes the group of each selected row under one request. Each row gets an audit entry
        /// that is opened before the delete and closed with its outcome.
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            using (RequestSettings cmsSettings = new RequestSettings())
            {
                foreach (CMSGridRowData row in ContentGrid.SelectedRows)
                {
                    // The audit entry is created before the delete is attempted, keyed by the
                    // row's record ID, which is the channel number.
                    int auditLogID =
                       AuditLogHelper.AuditDeleteItemForRecord(
                       CMSRecordType.DeviceChannelGroup,
                       row.RecordIDAsInt,
                       CMSRecordType.Device,
                       SelectedDeviceInfo.Id,
                       WebCommon.GetAuditLogIPAddress(),
                       WebCommon.GetAuditLogAccount(),
                       AuditLog.iCMSManager);

                    bool success = false;
                    try
                    {
                        object channelGroup = row.GetValue(kChannelGroupIdColumnName);

                        // Rows without a group have nothing to delete, but they still count as
                        // successful.
                        if (channelGroup != DBNull.Value)
                        {
                            cmsSettings.GetDeviceChannelDomain().DeleteIG330Channel((int)channelGroup);
                        }
                        success = true;
                    }
                    catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException)
                    {
                        // wasn't created so doesn't exist, no worry
                        success = true;
                    }
                    finally
                    {
                        // Runs even when an uncaught exception leaves the loop. The entry is then
                        // closed as failed, and the remaining rows are not processed.
                        AuditLogHelper.UpdateAuditLog(auditLogID, success, AuditLog.iCMSManager);
                    }
                }
            }

            // Clears the form once every row has been handled, since the selected groups may no
            // longer exist.
            ChangeMode(ContentState.Empty);
        }

        /// <summary>
        /// Requests a line reset for the selected channels and audits the channels the service
        /// reports as reset.
        /// </summary>
        protected void ForceLineResetButton_Click(object sender, EventArgs e)
        {
            bool success = false;

            int deviceID = this.SelectedDeviceInfo.Id;
            // The channel numbers are captured before the call so the finally block can audit them
            // if the service returns nothing.
            List<int> selectedChannels = ContentGrid.SelectedRows.Select(row => row.RecordIDAsInt).ToList();

            ICollection<int> updatedChannels = null;

            // Only RowDoesNotExistException and VelrarixException are caught and shown as alerts;
            // any other exception still passes through the finally block's audit and then
            // propagates.
            try
            {
                using (RequestSettings cmsSettings = new RequestSettings())
                {
                    updatedChannels = cmsSettings.GetDeviceChannelDomain().ForceLineReset(deviceID, selectedChannels);
                    success = true;
                }

                // Reached only when the reset call did not throw.
                ChangeMode(ContentState.Empty);
            }
            catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException rowEx)
            {
                WebCommon.ShowAlertDialog(rowEx.Message, true, "gridSDNE");
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE");
            }
            finally
            {
                // if null then the reset is being blocked by some other reason
                if (updatedChannels == null || updatedChannels.Count == 0)
                {
                    // With no result, every selected channel is audited as failed. Otherwise only
                    // the returned channels are audited: selecting 1, 2 and 3 with a result of {2}
                    // produces one successful entry, for channel 2.
                    updatedChannels = selectedChannels;
                    success = false;
                }

                foreach (var channel in updatedChannels)
                {
                    AuditLogHelper.AuditResetItemForRecord(success, CMSRecordType.DeviceChannelGroup, channel, CMSRecordType.Device, deviceID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Saves the form to the selected existing group, but only after page validation passes.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (this.Page.IsValid)
            {
                bool success = false;
                try
                {
                    using (RequestSettings cmsSettings = new RequestSettings())
                    {

                        var channelParams = new IG330ChannelParameters()
                        {
                            ChannelNumber = SelectedChannelNumber,
                            ChannelGroupParams = this.IG330ChannelsDEC.GetChannelGroupParams(),
                            SbRtpChannelParams = IG330ChannelsDEC.GetSbRtpParams(),
                            DigitalChannelParams = IG330ChannelsDEC.GetDigitalParams()
                        };

                        // Value is read without a check. Apply is enabled only for a single
                        // selected row whose group ID is not null.
                        cmsSettings.GetDeviceChannelDomain().UpdateIG330Channel(SelectedChannelGroupId.Value, ChannelGroupRowVersion, channelParams);

                        // Reselects the saved channel's row after the update.
                        ContentGrid.SelectRow(SelectedChannelNumber.ToString());
                        success = true;
                    }
                }
                catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException rowEx)
                {
                    WebCommon.ShowAlertDialog(rowEx.Message, true);
                    ChangeMode(ContentState.Empty);
                }
                catch (ConcurrencyException cEx)
                {
                    WebCommon.ShowAlertDialog(cEx.Message, true);
                    ContentGrid.SelectRow(SelectedChannelNumber.ToString());
                }
                catch (IG330NotConfigurableException nocEx)
                {
                    WebCommon.ShowAlertDialog(nocEx.Message, true);
                    ChangeMode(ContentState.Empty);
                }
                catch (DeviceNotOnSiteException notOnSiteEx)
                {
                    WebCommon.ShowAlertDialog(notOnSiteEx.Message, true);
                    ChangeMode(ContentState.Empty);
                }
                catch (DeviceNotOnRegionException noRegionEx)
                {
                    WebCommon.ShowAlertDialog(noRegionEx.Message, true);
                    ChangeMode(ContentState.Empty);
                }
                catch (DeviceNotConfigurableException notConfEx)
                {
                    WebCommon.ShowAlertDialog(notConfEx.Message, true);
                }
                catch (DeviceChannelException chanEx)
                {
                    WebCommon.ShowAlertDialog(chanEx.Message, true);
                    ContentGrid.SelectRow(SelectedChannelNumber.ToString());
                }
                catch (DeviceConnectionException devEx)
                {
                    WebCommon.ShowAlertDialog(devEx.Message, true);
                }
                catch (DigitalTrunkException trunkEx)
                {
                    WebCommon.ShowAlertDialog(trunkEx.Message, true);
                }
                catch (DMVSConfigurationException dmvsEx)
                {
                    WebCommon.ShowAlertDialog(dmvsEx.Message, true);
                }
                finally
                {
                    // Runs for handled and unhandled exceptions alike. It records an amend of the
                    // first selected row's channel number with the final success flag.
                    AuditLogHelper.AuditAmendItemForRecord(
                       success,
                       CMSRecordType.DeviceChannelGroup,
                       ContentGrid.FirstSelectedRecordIDAsInt,
                       CMSRecordType.Device,
                       SelectedDeviceInfo.Id,
                       WebCommon.GetAuditLogIPAddress(),
                       WebCommon.GetAuditLogAccount(),
                       AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Builds the create request from the device ID, the selected channel number and the three
        /// parameter sets read from the data-entry control.
        /// </summary>
        IG330ChannelParameters GetIG330ChannelParameters()
        {
            return new IG330ChannelParameters()
            {
                DeviceId = SelectedDeviceInfo.Id,
                ChannelNumber = SelectedChannelNumber,
                ChannelGroupParams = IG330ChannelsDEC.GetChannelGroupParams(),
                SbRtpChannelParams = IG330ChannelsDEC.GetSbRtpParams(),
                DigitalChannelParams = IG330ChannelsDEC.GetDigitalParams()
            };
        }

        /// <summary>
        /// Creates a channel group for the selected uncreated channel. It follows the same
        /// validation, error handling and auditing pattern as Apply, but records a create instead
        /// of an amend.
        /// </summary>
        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (this.Page.IsValid)
            {
                bool success = false;
                try
                {
                    using (RequestSettings cmsSettings = new RequestSettings())
                    {
                        var channelParams = GetIG330ChannelParameters();
                        cmsSettings.GetDeviceChannelDomain().CreateIG330Channel(channelParams);

                        // Reselects the new channel's row after it is created.
                        ContentGrid.SelectRow(SelectedChannelNumber.ToString());

                        success = true;
                    }
                }
                catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException rowEx)
                {
                    WebCommon.ShowAlertDialog(rowEx.Message, true);
                    ChangeMode(ContentState.Empty);
                }
                catch (IG330NotConfigurableException nocEx)
                {
                    WebCommon.ShowAlertDialog(nocEx.Message, true);
                    ChangeMode(ContentState.Empty);
                }
                catch (DeviceNotOnSiteException notOnSiteEx)
                {
                    WebCommon.ShowAlertDialog(notOnSiteEx.Message, true);
                    ChangeMode(ContentState.Empty);
                }
                catch (DeviceNotOnRegionException noRegionEx)
                {
                    WebCommon.ShowAlertDialog(noRegionEx.Message, true);
                    ChangeMode(ContentState.Empty);
                }
                catch (DeviceNotConfigurableException notConfEx)
                {
                    WebCommon.ShowAlertDialog(notConfEx.Message, true);
                }
                catch (DeviceChannelException chanEx)
                {
                    WebCommon.ShowAlertDialog(chanEx.Message, true);
                    ContentGrid.SelectRow(SelectedChannelNumber.ToString());        // reselect channel that failed
                }
                catch (DeviceConnectionException devEx)
                {
                    WebCommon.ShowAlertDialog(devEx.Message, true);
                }
                catch (DigitalTrunkException trunkEx)
                {
                    WebCommon.ShowAlertDialog(trunkEx.Message, true);
                }
                catch (DMVSConfigurationException dmvsEx)
                {
                    WebCommon.ShowAlertDialog(dmvsEx.Message, true);
                }
                finally
                {
                    AuditLogHelper.AuditCreateItemForRecord(
                        success,
                        CMSRecordType.DeviceChannelGroup,
                        this.ContentGrid.FirstSelectedRecordIDAsInt,
                        CMSRecordType.Device,
                        SelectedDeviceInfo.Id,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Leaves add mode without saving, clearing the form.
        /// </summary>
        protected void CancelButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Empty);
        }

        #endregion
    }
}
