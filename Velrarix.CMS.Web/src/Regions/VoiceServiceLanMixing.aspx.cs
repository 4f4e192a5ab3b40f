/*
 * Lists the LAN mixed multicast entries of one region's voice service in a grid and edits each
 * entry through three data entry controls, one per sub voice service. The grid's data source
 * Selecting event clears a view-state list of keys, and item binding refills it from each bound
 * row. Later postbacks use that list to turn a selected grid record ID back into its three sub
 * voice service IDs. Selecting a row loads the three controls, and Delete, Apply and OK call the
 * region voice service domain obtained from a RequestSettings object. Each of those actions writes
 * one audit entry per sub voice service, and OnPreRender picks the toolbar buttons by mode.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Classes;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.DataAccess.Exceptions;
using Resources;
using Velrarix.CMS.BusinessProcess;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Regions
{
    public partial class VoiceServiceLanMixing : ContentControlGridAndForm
    {
        /// <summary>
        /// View state slot under which KeyList keeps the bound rows' keys across postbacks.
        /// </summary>
        private const string LanMixerKeysList_ViewStateKey = "LanMixerKeysList";

        #region Accessors
        public override string TitleBarText
        {
            get { return Resources.TitleBar.LanMixedMulticastsText; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return LanMixingSplitter; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return RegionsNavBar.NavigationBar; }
        }

        public override NavigationBarControl SecondaryContentNavBar
        {
            get { return VoiceServicesNavBar.NavigationBar; }
        }
        
        public override ToolbarControl ContentToolbar
        {
            get { return LanMixingToolbar; }
        }

        public override RadPane ContentGridPane
        {
            get { return LanMixingGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return LanMixingGrid; }
        }

        public override RadSplitBar ContentSplitBar
        {
            get { return LanMixingSplitBar; }
        }

        public override RadPane ContentFormPane
        {
            get { return LanMixingFormPane; }
        }

        public override Panel ContentFormPanel
        {
            get { return LanMixingFormPanel; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return LanMixingMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return LanMixingTabStrip; }
        }

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlRegionVoiceServiceLanMixedMulticasts; }
        }

        /// <summary>
        /// Read through DomainContentHelper, which must be a RegionVoiceServicesContentHelper here;
        /// otherwise the as cast gives null and the property access throws.
        /// </summary>
        private int RegionID
        {
            get { return (DomainContentHelper as RegionVoiceServicesContentHelper).RegionID; }
        }

        private int VoiceServiceID
        {
            get { return (DomainContentHelper as RegionVoiceServicesContentHelper).VoiceServiceID; }
        }

        /// <summary>
        /// Created empty on first use, then kept in ViewState so the keys bound on one request are
        /// still there when a button postback needs them. Its contents are whatever the last grid
        /// bind added.
        /// </summary>
        private List<LanMixerKeys> KeyList
        {
            get
            {
                if (ViewState[LanMixerKeysList_ViewStateKey] == null)
                {
                    ViewState[LanMixerKeysList_ViewStateKey] = new List<LanMixerKeys>();
                }
                return (List<LanMixerKeys>)ViewState[LanMixerKeysList_ViewStateKey];
            }
        }
        #endregion

        /// <summary>
        /// Overriden to set up a ClusterContentHelper so that this page is aware of its
        /// slave sites and the extra actions they require to add/delete/amend data.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            // The region voice services helper is wrapped by the clustered helper, and both are
            // handed this page's ViewState.
            return new ClusteredContentHelper(this, this.ViewState, new RegionVoiceServicesContentHelper(this, this.ViewState), false);
        }

        protected override void GridRowSelectionChanged()
        {
            // Delete works on any number of selected rows, but Apply only on exactly one, because
            // the three controls can show just one entry at a time.
            DeleteButton.Enabled = SelectedGridRowCount > 0;
            ApplyButton.Enabled = SelectedGridRowCount == 1;
            if (SelectedGridRowCount == 1)
            {
                // The RequestSettings object is disposed at the end of the block, after all three
                // controls have loaded from its domain.
                using (RequestSettings proc = new RequestSettings())
                {
                    BusinessProcess.RegionVoiceService rvsDomain = proc.GetRegionVoiceServiceDomain();
                    // The record ID is mapped to its keys through KeyList, which the last grid
                    // bind filled.
                    LanMixerKeys key = FindKey(ContentGrid.FirstSelectedRecordIDAsInt);
                    // Each control gets its own sub voice service ID, while the unit name is
                    // shared by all three.
                    LanMixing1DEC.LoadLanMixingRegionVoiceService(rvsDomain, RegionID, key.SubVoiceServiceId1, key.UnitName);
                    LanMixing2DEC.LoadLanMixingRegionVoiceService(rvsDomain, RegionID, key.SubVoiceServiceId2, key.UnitName);
                    LanMixing3DEC.LoadLanMixingRegionVoiceService(rvsDomain, RegionID, key.SubVoiceServiceId3, key.UnitName);
                }
            }

            if (SelectedGridRowCount > 0)
            {
                // The confirmation text is built from the number of selected rows.
                DeleteButton.AddDeleteConfirmation(Resources.iManager.GridType_LANMixedMulticast, SelectedGridRowCount);
            }
        }

        /// <summary>
        /// Linear search of KeyList using the key's own Equals against the grid record ID. It
        /// returns null when no stored key matches.
        /// </summary>
        private LanMixerKeys FindKey(int id)
        {
            foreach (LanMixerKeys key in KeyList)
            {
                if (key.Equals(id))
                {
                    return key;
                }
            }
            return null;
        }

        /// <summary>
        /// Reverse lookup that finds the grid ID of the entry made of exactly these three sub voice
        /// services, in this order. It returns -1 when there is none, for example (10, 11, 12)
        /// against a stored (10, 12, 11).
        /// </summary>
        private int FindParentKey(int subVoiceServiceId1, int subVoiceServiceId2, int subVoiceServiceId3)
        {
            foreach (LanMixerKeys key in KeyList)
            {
                if ((key.SubVoiceServiceId1 == subVoiceServiceId1) &&
                    (key.SubVoiceServiceId2 == subVoiceServiceId2) &&
                    (key.SubVoiceServiceId3 == subVoiceServiceId3))
                {
                    return key.Id;
                }
            }
            return -1;
        }

        /// <summary>
        /// Entering Add mode blanks all three controls so a new entry does not start from the
        /// previously selected row's values.
        /// </summary>
        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            LanMixing1DEC.ResetControls();
            LanMixing2DEC.ResetControls();
            LanMixing3DEC.ResetControls();
        }


        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The SIP trunks navigation button is turned off on this page.
            VoiceServicesNavBar.EnableButton(VoiceServicesNavigationBar.ButtonType.SipTrunks, false);
            // Exceptions thrown while the grid's data source selects rows are routed to the shared
            // handler.
            ObjectDataSourceHelper.InitDataSourceSelectExceptionHandling(LanMixingGrid_ODS);            
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Outside Add mode the toolbar shows New, Delete and Apply, and in Add mode only OK
            // and Cancel. The buttons are set before base.OnPreRender runs.
            if (CurrentMode != ContentState.Add)
            {
                ContentToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton);
            }
            else
            {
                ContentToolbar.SetVisibleComponents(OKButton, CancelButton);
            }

            base.OnPreRender(e);
        }

        #region Grid data events
        protected void LanMixingGrid_ODS_Selecting(object sender, ObjectDataSourceSelectingEventArgs e)
        {
            // KeyList is cleared before every select so that ItemDataBound rebuilds it from only
            // the rows now being bound. Without this, keys from earlier binds would pile up in
            // view state.
            KeyList.Clear();
            e.InputParameters["regionId"] = this.RegionID;
            e.InputParameters["voiceServiceId"] = this.VoiceServiceID;
            // The select method receives the region, the voice service and the grid's page size as
            // named parameters.
            e.InputParameters["pageSize"] = ContentGrid.PageSize;
        }

        protected void LanMixingGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                System.Web.UI.WebControls.Image icon = e.Item.FindControl("icon") as System.Web.UI.WebControls.Image;
                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.LanMixedMulticastsImgUrl);
                }
                // Only items whose data is a LanMixerDetails add a key, so KeyList has one entry
                // per such bound row.
                LanMixerDetails lm = e.Item.DataItem as LanMixerDetails;
                if (lm != null)
                {
                    KeyList.Add(lm.Keys);
                    // A DeviceID of -1 leaves the device link unconfigured.
                    if (lm.DeviceID != -1)
                    {
                        CMSGridLink deviceLink = e.Item.FindControl("deviceLink") as CMSGridLink;
                        if (deviceLink != null)
                        {
                            deviceLink.ConfigureAsGotoDevice(lm.DeviceID, lm.DeviceType, DevicesContentHelper.GetSiteId(lm.DeviceID));
                        }
                    }
                }
            }
        }
        #endregion

        #region Button events
        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (RequestSettings proc = new RequestSettings())
                {
                    BusinessProcess.RegionVoiceService rvsDomain = proc.GetRegionVoiceServiceDomain();
                    // Each selected row is deleted and audited on its own, so rows handled before
                    // a failure have already been processed.
                    foreach (CMSGridRowData row in ContentGrid.SelectedRows)
                    {
                        LanMixerKeys key = FindKey(row.RecordIDAsInt);

                        // Three pending audit entries are opened before the delete call, and their
                        // IDs are kept so the finally block can complete them with the outcome.
                        int id1 = AuditLogHelper.AuditDeleteLanMixedMulticast(key.SubVoiceServiceId1, this.RegionID,
                            WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                        int id2 = AuditLogHelper.AuditDeleteLanMixedMulticast(key.SubVoiceServiceId2, this.RegionID,
                            WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                        int id3 = AuditLogHelper.AuditDeleteLanMixedMulticast(key.SubVoiceServiceId3, this.RegionID,
                            WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                        bool success = false;
                        try
                        {
                            //there is no version checking on deleting of lan mixing 
                            //regionVoiceServices as only the iMserver generates them.

                            rvsDomain.DeleteLanMixingRegionVoiceServices(RegionID, VoiceServiceID, key.SubVoiceServiceId1,
                                    key.SubVoiceServiceId2, key.SubVoiceServiceId3);
                            success = true;
                        }
                        catch (RowDoesNotExistException)
                        {
                            // A row that no longer exists is counted as a successful delete, since
                            // the target is already gone.
                            success = true;
                        }
                        finally
                        {
                            // Runs whether or not the delete threw. Any exception other than
                            // RowDoesNotExistException leaves success false and still propagates
                            // after the audit entries are completed.
                            AuditLogHelper.UpdateAuditLog(id1, success, AuditLog.iCMSManager);
                            AuditLogHelper.UpdateAuditLog(id2, success, AuditLog.iCMSManager);
                            AuditLogHelper.UpdateAuditLog(id3, success, AuditLog.iCMSManager);

                        }
                    }
                }
            }
            catch (SubVSOnLanChannelException)
            {
                // A SubVSOnLanChannelException from any row ends the loop, so remaining selected
                // rows are not attempted, and the user sees this alert.
                WebCommon.ShowAlertDialog(Resources.Error.VoiceServiceOnLanMixerError, true);
            }

            // The page returns to Empty mode after the loop, whether or not the alert was shown.
            ChangeMode(ContentState.Empty);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved or audited unless the page validators pass.
            if (this.Page.IsValid)
            {
                bool success = false;
                // The key is looked up before the try block so the finally block can audit all
                // three sub voice services on every path.
                LanMixerKeys key = FindKey(ContentGrid.FirstSelectedRecordIDAsInt);
                try
                {
                    using (RequestSettings proc = new RequestSettings())
                    {
                        BusinessProcess.RegionVoiceService rvsDomain = proc.GetRegionVoiceServiceDomain();
                        LanMixing1DEC.UpdateLanMixingRegionVoiceService(rvsDomain, RegionID, key.SubVoiceServiceId1);
                        LanMixing2DEC.UpdateLanMixingRegionVoiceService(rvsDomain, RegionID, key.SubVoiceServiceId2);
                        LanMixing3DEC.UpdateLanMixingRegionVoiceService(rvsDomain, RegionID, key.SubVoiceServiceId3);
                        // Set only after all three updates have returned, so a throw in any of
                        // them records every amend audit as failed.
                        success = true;
                    }
                    // Reselecting the row reloads the three controls through
                    // GridRowSelectionChanged, so they show the saved values.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                    return;
                }
                catch (NonUniqueMulticastPortException)
                {
                    //Error is shown on DEC.
                    return;
                }
                catch (ConcurrencyException ex)
                {
                    // After the concurrency alert, the row is reselected so the controls reload
                    // the current stored data.
                    WebCommon.ShowAlertDialog(ex);
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                    return;
                }
                catch (RowDoesNotExistException ex)
                {
                    // A missing row gets the alert with extra arguments, and the row is not
                    // reselected.
                    WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
                    return;
                }

                finally
                {
                    // Runs on every return path above, writing one amend audit per sub voice
                    // service with the shared outcome.
                    AuditLogHelper.AuditAmendLanMixedMulticast(success, key.SubVoiceServiceId1, this.RegionID,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    AuditLogHelper.AuditAmendLanMixedMulticast(success, key.SubVoiceServiceId2, this.RegionID,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    AuditLogHelper.AuditAmendLanMixedMulticast(success, key.SubVoiceServiceId3, this.RegionID,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (this.Page.IsValid)
            {
                bool success = false;
                // Declared outside the try block so the finally block can see which of the three
                // records creation produced.
                BusinessModel.RegionVoiceService rvs1 = null, rvs2 = null, rvs3 = null;
                try
                {
                    using (RequestSettings proc = new RequestSettings())
                    {
                        BusinessProcess.RegionVoiceService rvsDomain = proc.GetRegionVoiceServiceDomain();
                        // One domain call creates all three region voice services and hands them
                        // back through the out parameters.
                        rvsDomain.CreateLanMixingRegionVoiceServices(RegionID, VoiceServiceID, out rvs1, out rvs2, out rvs3);

                        // Each control writes the user's values into its new record, using that
                        // record's sub voice service ID and RowVersion.
                        LanMixing1DEC.UpdateNewLanMixingRegionVoiceService(rvsDomain, RegionID, rvs1.SubVoiceServiceID, rvs1.RowVersion);
                        LanMixing2DEC.UpdateNewLanMixingRegionVoiceService(rvsDomain, RegionID, rvs2.SubVoiceServiceID, rvs2.RowVersion);
                        LanMixing3DEC.UpdateNewLanMixingRegionVoiceService(rvsDomain, RegionID, rvs3.SubVoiceServiceID, rvs3.RowVersion);
                        success = true;
                    }
                    return;
                }
                catch (NonUniqueMulticastPortException)
                {
                    //Error is shown on DEC.
                    return;
                }
                catch (RowDoesNotExistException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    return;
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    return;
                }

                finally
                {
                    ((IAdvancedCMSGridMethods)this.ContentGrid).SafeRebind();
                    // The new entry is reselected only when all three records exist. FindParentKey
                    // searches the KeyList that the rebind just above is expected to have
                    // refilled.
                    if ((rvs1 != null) && (rvs2 != null) && (rvs3 != null))
                    {
                        ContentGrid.SelectRow(FindParentKey(rvs1.SubVoiceServiceID, rvs2.SubVoiceServiceID, rvs3.SubVoiceServiceID).ToString());
                    }
                    // A sub voice service that was not created is audited with -1 in place of its
                    // ID.
                    AuditLogHelper.AuditCreateLanMixedMulticast(success, rvs1 != null ? rvs1.SubVoiceServiceID : -1, this.RegionID,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    AuditLogHelper.AuditCreateLanMixedMulticast(success, rvs2 != null ? rvs2.SubVoiceServiceID : -1, this.RegionID,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    AuditLogHelper.AuditCreateLanMixedMulticast(success, rvs3 != null ? rvs3.SubVoiceServiceID : -1, this.RegionID,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Leaving Add mode this way discards the unsaved entry without any domain call.
            ChangeMode(ContentState.Empty);
        }
        #endregion
    }
}
