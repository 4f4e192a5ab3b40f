/*
 * Web user-control code-behind listing the speaker channels of the user or user template held by
 * the page's UsersContentHelper, and editing one channel at a time. The data source query gets the
 * user id on each select, each bound row gets its icon and, when a voice service is assigned, a
 * link and a mode label. Selecting exactly one row loads that channel into ChannelsDEC. Apply
 * saves it through ChannelsDEC, reselects the row to show the stored values, and always writes an
 * amend audit entry that records whether the save went through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.VoiceServices;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Audit;

using MThreading = System.Threading;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users.SpeakerChannels
{
    public partial class SpeakerChannels : Velrarix.CMS.Web.Controls.ContentControlGridAndForm
    {
        /// <summary>
        /// Key under which ChannelsGrid stores its page size, assigned in OnInit, so this grid's
        /// page size is kept apart from other grids.
        /// </summary>
        private const string UserChannels_SavedPageSize_Key = "UserChannels_SavedPageSize";
        public override string HelpUrl { get { return Resources.Help.HelpUrlUserVoiceServiceChannels; } }
        public override NavigationBarControl ContentNavBar { get { return UsersNavBar.NavigationBar; } }
        public override NavigationBarControl SecondaryContentNavBar { get { return IntercomNavBar.NavigationBar; } }
        public override ToolbarControl ContentToolbar { get { return ChannelsToolbar; } }
        public override Telerik.Web.UI.RadSplitter ContentSplitter { get { return ChannelsSplitter; } }
        public override Telerik.Web.UI.RadPane ContentGridPane { get { return ChannelsGridPane; } }
        public override CMSGrid ContentGrid { get { return ChannelsGrid; } }
        public override Telerik.Web.UI.RadSplitBar ContentSplitBar { get { return ChannelsSplitBar;} }
        public override Panel ContentFormPanel { get { return ChannelsFormPanel; } }
        public override Telerik.Web.UI.RadPane ContentFormPane { get { return ChannelsFormPane; } }
        public override CMSMultiPage ContentMultiPage { get { return ChannelsMultiPage; } }
        public override CMSTabStrip ContentTabStrip { get { return ChannelsTabStrip; } }
        public override string TitleBarText { get { return Resources.TitleBar.UserChannelsText; } }

        /// <summary>
        /// Both properties cast DomainContentHelper with "as", so they rely on it being a
        /// UsersContentHelper, such as the one CreateHelper wraps; any other helper gives a
        /// NullReferenceException here.
        /// </summary>
        private int UserID { get { return (this.DomainContentHelper as UsersContentHelper).UserID; } }
        private bool IsUserTemplate { get { return (this.DomainContentHelper as UsersContentHelper).IsUserTemplate; } }
        /// <summary>
        /// Throws BadLogicException when no row is selected, so callers must check
        /// SelectedGridRowCount first; GridRowSelectionChanged does, and ApplyButton_Click relies
        /// on Apply being enabled only when one row is selected.
        /// </summary>
        private int SelectedChannelNumber 
        {
            get
            {
                if (this.SelectedGridRowCount == 0)
                {
                    throw new BadLogicException("Invalid row selection when trying to access the SelectedChannelNumber.");
                }

                // Since channels can only be selected one at a time,
                // its safe to take the first selected record.
                return ContentGrid.FirstSelectedRecordIDAsInt;
            }
        }


        /// <summary>
        /// The users helper is wrapped in a ClusteredContentHelper; both share this control's
        /// ViewState, so user id and template state survive postbacks.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, this.ViewState, new UsersContentHelper(this, this.ViewState), false);
        }

        private void CheckCanRemoveChannels(RequestSettings settings, int userID, ICollection<int> channelNumbers)
        {
            foreach (int number in channelNumbers)
            {
                if (!SpeakerChannelsContentHelper.CanModifyRestrictedChannel(settings, userID, number))
                {
                    throw new AccessDeniedException(String.Format(Resources.Error.ChannelRemoveDenied, number));
                }
            }
        }

        /// <summary>
        /// Mode is handed to ChannelsDEC as a delegate, so the data entry control reads the current
        /// mode each time it asks rather than a value fixed at init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            ChannelsDEC.CurrentModeMethod = delegate() { return CurrentMode; };

            ContentGrid.SavedPageSize_Key = UserChannels_SavedPageSize_Key;
        }

        /// <summary>
        /// Apply is enabled, and a channel is loaded into the form, only for exactly one selected
        /// row; with zero or several rows the form is left as it was.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            this.ApplyButton.Enabled = (SelectedGridRowCount == 1);

            if (SelectedGridRowCount == 1)
            {
                ChannelsDEC.LoadUserChannelData(UserID, SelectedChannelNumber);
            }
        }

        protected void ChannelsGrid_ItemDataBound(Object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                Image icon = (Image)e.Item.FindControl("icon");
                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.UserChannelImgUrl);
                }

                var drv = e.Item.DataItem as DataRowView;
                // Rows whose VoiceServiceId is DBNull, channels with no voice service, get only
                // the icon: no voice service link and no mode text.
                if ((drv != null) && (!(drv["VoiceServiceId"] is DBNull)))
                {
                    CMSGridLink vsLink = (CMSGridLink)e.Item.FindControl("vsLink");
                    if (vsLink != null)
                    {
                        vsLink.ConfigureAsGotoVoiceService(Convert.ToInt32(drv["VoiceServiceId"]));
                    }

                    Literal itemModeLiteral;
                    if ((itemModeLiteral = e.Item.FindControl("itemModeLabel") as Literal) != null)
                    {
                        // The integer in VoiceServiceMode is cast to eVoiceServiceMode and shown
                        // as that value's UI description text.
                        itemModeLiteral.Text = UIDescriptionAttribute.GetString((eVoiceServiceMode)Convert.ToInt32(drv["VoiceServiceMode"]));
                    }
                }
            }
        }

        protected void ChannelsGrid_SqlDS_Selecting(Object sender, SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@kMaxUserChannels"].Value = 8;
            // The user id comes from the content helper on every select, so the grid always lists
            // the channels of the user currently shown.
            e.Command.Parameters["@UserId"].Value = UserID;
        }

        protected void ApplyButton_Click(Object sender, EventArgs e)
        {
            if (Page.IsValid == true)
            {
                bool succeeded = false;
                // Read before the try so the finally block can audit this channel number and the
                // catch blocks can reselect it even when the update fails.
                var channelNumber = SelectedChannelNumber;

                try
                {
                    // ChannelsDEC performs the save from its own form values; the grid row is
                    // reselected only after it returns without an exception.
                    this.ChannelsDEC.UpdateUserChannel(this.UserID);

                    // Reselect to refresh the record.
                    ContentGrid.SelectRow(channelNumber.ToString());
                    succeeded = true;
                }
                catch (ConcurrencyException err) 
                {
                    WebCommon.ShowAlertDialog(err);
                    // After a concurrency conflict the form is emptied, so stale values are not
                    // left on screen for another attempt.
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
                catch (VoiceServicePermissionNotValidException err)
                {
                    WebCommon.ShowAlertDialog(err.Message, true);
                }
                catch(AccessDeniedException err)
                {
                    // The row is reselected so the form reloads the channel's stored values in
                    // place of the rejected edits.
                    WebCommon.ShowAlertDialog(err.Message, true);
                    // Reselect to refresh the record.
                    ContentGrid.SelectRow(channelNumber.ToString());
                }
                finally
                {
                    // Runs on success and on every failure, including exceptions not caught above,
                    // which still propagate after this entry is written; the parent record type is
                    // UserTemplate or User depending on the helper.
                    AuditLogHelper.AuditAmendItemForRecord(succeeded, CMSRecordType.UserChannel, channelNumber,
                        (IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User), this.UserID,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }
    }
}
