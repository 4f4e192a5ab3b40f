/*
 * Manages LAN mixed multicasts for one voice service within one region as a grid-plus-form page,
 * where each grid row stands for a group of three sub voice services edited through three matching
 * data entry tabs. Data binding fills the grid from the object data source and records each row's
 * key set in a view-state list, and every later action uses that list to turn a selected grid ID
 * into the three sub voice service IDs. Selecting one row loads the three tabs, Apply updates
 * them, OK creates a new triple and fills it from the tabs, and Delete removes each selected
 * triple. Each create, amend and delete writes one audit entry per sub voice service, marked with
 * whether the whole operation succeeded.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Classes;

namespace Velrarix.CMS.Web.VoiceServices
{
   public class LANMixedMulticasts : ContentControlGridAndForm
   {
      /// <summary>
      /// View-state key under which KeyList is kept, so the keys of the bound rows survive
      /// postbacks without rebinding the grid.
      /// </summary>
      private const string LanMixerKeysList_ViewStateKey = "LanMixerKeysList";

        protected Telerik.Web.UI.RadSplitter LanMixingSplitter;
        protected Telerik.Web.UI.RadPane LanMixingGridPane;
        protected VoiceServicesNavigationBar VSNavBar;
        protected RegionsNavigationBar RegionsNavBar;
        protected ToolbarControl LanMixingToolbar;
        protected ToolbarButton NewButton;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton ApplyButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected CMSGrid LanMixingGrid;
        protected ObjectDataSource LanMixingGrid_ODS;
        protected Telerik.Web.UI.RadSplitBar LanMixingSplitBar;
        protected Telerik.Web.UI.RadPane LanMixingFormPane;
        protected Panel LanMixingFormPanel;
        protected CMSTabStrip LanMixingTabStrip;
        protected CMSMultiPage LanMixingMultiPage;
        protected CMSPageView LanMixing1Page;
        protected LANMixedMulticastsDataEntry LanMixing1DEC;
        protected CMSPageView LanMixing2Page;
        protected LANMixedMulticastsDataEntry LanMixing2DEC;
        protected CMSPageView LanMixing3Page;
        protected LANMixedMulticastsDataEntry LanMixing3DEC;

        #region properties

        public override string HelpUrl { get { return Resources.Help.HelpUrlVoiceServiceRegionLanMixedMulticasts; } }
        public override string TitleBarText { get { return Resources.TitleBar.LanMixedMulticastsText; } }
        public override NavigationBarControl ContentNavBar { get { return VSNavBar.NavigationBar; } }
        public override NavigationBarControl SecondaryContentNavBar { get { return RegionsNavBar.NavigationBar; } }
        public override ToolbarControl ContentToolbar { get { return LanMixingToolbar; } }
        public override Telerik.Web.UI.RadSplitter ContentSplitter { get { return LanMixingSplitter; } }
        public override Telerik.Web.UI.RadPane ContentGridPane { get { return LanMixingGridPane; } }
        public override CMSGrid ContentGrid { get { return LanMixingGrid; } }
        public override Telerik.Web.UI.RadSplitBar ContentSplitBar { get { return LanMixingSplitBar; } }
        public override Telerik.Web.UI.RadPane ContentFormPane { get { return LanMixingFormPane; } }
        public override Panel ContentFormPanel { get { return LanMixingFormPanel; } }
        public override CMSMultiPage ContentMultiPage { get { return LanMixingMultiPage; } }
        public override CMSTabStrip ContentTabStrip { get { return LanMixingTabStrip; } }
        #endregion properties

        /// <summary>
        /// The region and voice service context comes from the domain helper; the as cast gives
        /// null for any other helper type, and these accessors then throw a NullReferenceException.
        /// </summary>
        private int VoiceServiceID { get { return (DomainContentHelper as VoiceServiceRegionsContentHelper).VoiceServiceID; } }
        private int RegionID 
        { 
            get { return (DomainContentHelper as VoiceServiceRegionsContentHelper).RegionID; } 
            set { (DomainContentHelper as VoiceServiceRegionsContentHelper).RegionID = value; }   
        }
        /// <summary>
        /// Created empty on first read and stored in view state. It holds only the keys of rows
        /// bound in the latest data binding, because the Selecting handler clears it and
        /// ItemDataBound adds one entry per data row.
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

        protected override ContentHelper CreateHelper()
        {
            // Wraps a region-level voice service helper that shares this control's view state.
            return new ClusteredContentHelper(this, this.ViewState, new VoiceServiceRegionsContentHelper(this, this.ViewState), false);
        }

        protected override void GridRowSelectionChanged()
        {
            // Delete works on any number of rows, but Apply and the form need exactly one: with
            // three rows selected, Delete is enabled, Apply is disabled and the tabs are not
            // reloaded.
            DeleteButton.Enabled = SelectedGridRowCount > 0;
            ApplyButton.Enabled = SelectedGridRowCount == 1;
        
            if (SelectedGridRowCount == 1)
            {
                using (RequestSettings rqSettings = new RequestSettings())
                {
                    BusinessProcess.RegionVoiceService rvs = rqSettings.GetRegionVoiceServiceDomain();

                    // Maps the grid record ID to its three sub voice service IDs through the
                    // view-state key list; FindKey returns null if the ID is not among the rows
                    // bound last.
                    LanMixerKeys keys = FindKey(ContentGrid.FirstSelectedRecordIDAsInt);

                    // Each tab loads one of the three sub voice services, all under the same unit
                    // name.
                    LanMixing1DEC.LoadLanMixingRegionVoiceService(rvs, RegionID, keys.SubVoiceServiceId1, keys.UnitName);
                    LanMixing2DEC.LoadLanMixingRegionVoiceService(rvs, RegionID, keys.SubVoiceServiceId2, keys.UnitName);
                    LanMixing3DEC.LoadLanMixingRegionVoiceService(rvs, RegionID, keys.SubVoiceServiceId3, keys.UnitName);
                }
            }

            if (SelectedGridRowCount > 0)
            {
                // Attaches the delete prompt with the number of rows selected, so it is rebuilt on
                // each selection change.
                DeleteButton.AddDeleteConfirmation(Resources.iManager.GridType_LANMixedMulticast, SelectedGridRowCount);
            }
        }

        /// <summary>
        /// Linear search of KeyList that matches with LanMixerKeys.Equals against the integer ID
        /// and returns the first match, or null when none matches.
        /// </summary>
        private LanMixerKeys FindKey(int id)
        {
            foreach(LanMixerKeys l in KeyList)
            {
                if(l.Equals(id))
                {
                    return l;
                }

            }
        
            return null;
        }

        /// <summary>
        /// Reverse lookup that returns the grid ID of the entry whose three sub voice service IDs
        /// all match in the same order, or -1 when no bound row matches.
        /// </summary>
        private int FindParentKey(int theSubVoiceServiceId1, int theSubVoiceServiceId2, int theSubVoiceServiceId3)
        {
            foreach (LanMixerKeys l in KeyList)
            {
                if (l.SubVoiceServiceId1 == theSubVoiceServiceId1 && l.SubVoiceServiceId2 == theSubVoiceServiceId2 && l.SubVoiceServiceId3 == theSubVoiceServiceId3)
                {
                    return l.Id;
                }

            }

            return -1;
        }

        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            // Clears all three tabs so a new entry starts from blank controls rather than from the
            // last selected row.
            LanMixing1DEC.ResetControls();
            LanMixing2DEC.ResetControls();
            LanMixing3DEC.ResetControls();
        }

        protected override void OnInit(EventArgs e)
        {
           base.OnInit(e);
           // The SIP trunks button of the regions bar is turned off on this page.
           RegionsNavBar.EnableButton(RegionsNavigationBar.ButtonType.SipTrunks, false);
           ObjectDataSourceHelper.InitDataSourceSelectExceptionHandling(LanMixingGrid_ODS);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // The toolbar set is chosen just before rendering so it follows the final mode: Add
            // shows only OK and Cancel, and any other mode shows New, Delete and Apply.
            if (CurrentMode == ContentState.Add)
            {
                ContentToolbar.SetVisibleComponents(new System.Web.UI.Control[] {OKButton, CancelButton});
            }
            else
            {
                ContentToolbar.SetVisibleComponents(new System.Web.UI.Control[] {NewButton, DeleteButton, ApplyButton});
            }

            base.OnPreRender(e);
        }

        protected void LanMixingGrid_ODS_Selecting(object sender, ObjectDataSourceSelectingEventArgs e)
        {
            // Clearing at the start of each select keeps KeyList from piling up keys from earlier
            // bindings.
            KeyList.Clear();
            e.InputParameters["regionId"] = RegionID;
            e.InputParameters["voiceServiceId"] = VoiceServiceID;
            e.InputParameters["pageSize"] = ContentGrid.PageSize;
        }

        protected void LanMixingGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item is Telerik.Web.UI.GridDataItem)
            {
                Image icon = (Image)e.Item.FindControl("icon");

                if (icon != null)
                {
                    CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.LanMixedMulticastsImgUrl);
                }
                LanMixerDetails lmd = e.Item.DataItem as LanMixerDetails;

                if (lmd != null)
                {                    
                    // Records the row's keys in bind order; FindKey and FindParentKey depend on
                    // this list.
                    KeyList.Add(lmd.Keys);
                    // A device ID of -1 means the row gets no device link.
                    if (lmd.DeviceID != -1)
                    {
                        CMSGridLink l = e.Item.FindControl("deviceLink") as CMSGridLink;

                        if (l != null)
                        {
                            l.ConfigureAsGotoDevice(lmd.DeviceID, lmd.DeviceType, DevicesContentHelper.GetSiteId(lmd.DeviceID));
                        }
                    }
                }                
            }
        }

        protected void NewButton_Click(object sender, EventArgs e)
        {
            this.ChangeMode(ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (RequestSettings rqSettings = new RequestSettings())
                {
                    BusinessProcess.RegionVoiceService rvs = rqSettings.GetRegionVoiceServiceDomain();
                    // Each selected ID is handled in turn; a SubVSOnLanChannelException leaves the
                    // loop, so rows handled before it stay deleted and later ones are not
                    // attempted.
                    foreach (Int32 theDeleteId in ContentGrid.GetSelectedIDs())
                    {
                        LanMixerKeys keys = FindKey(theDeleteId);
                        // Three audit entries are opened before the delete, one per sub voice
                        // service, and closed in the finally block with the shared outcome.
                        int auditDeleteId1 = AuditLogHelper.AuditDeleteLanMixedMulticast(keys.SubVoiceServiceId1, RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                        int auditDeleteId2 = AuditLogHelper.AuditDeleteLanMixedMulticast(keys.SubVoiceServiceId2, RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                        int auditDeleteId3 = AuditLogHelper.AuditDeleteLanMixedMulticast(keys.SubVoiceServiceId3, RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);                        
                        bool success = false;
                        try
                        {
                            rvs.DeleteLanMixingRegionVoiceServices(RegionID, this.VoiceServiceID, keys.SubVoiceServiceId1, keys.SubVoiceServiceId2, keys.SubVoiceServiceId3);
                            success = true;
                        }                        
                        catch (RowDoesNotExistException)
                        {
                            // A row that no longer exists counts as deleted, so its audit entries
                            // are marked successful.
                            success = true;
                        }
                        finally
                        {
                            // Runs even when the delete throws, so each opened audit entry gets an
                            // outcome: false for an exception that propagates, such as
                            // SubVSOnLanChannelException.
                            AuditLogHelper.UpdateAuditLog(auditDeleteId1, success, Business.Audit.AuditLog.iCMSManager);
                            AuditLogHelper.UpdateAuditLog(auditDeleteId2, success, Business.Audit.AuditLog.iCMSManager);
                            AuditLogHelper.UpdateAuditLog(auditDeleteId3, success, Business.Audit.AuditLog.iCMSManager);
                        }
                    }
                }
            }
            catch (SubVSOnLanChannelException)
            {
                // Shown once for the whole delete, after the failing triple's audit entries have
                // been closed as unsuccessful.
                WebCommon.ShowAlertDialog(Resources.Error.VoiceServiceOnLanMixerError, true);
            }
            
            // Returns to the empty mode whether or not the delete completed.
            this.ChangeMode(ContentState.Empty);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (this.Page.IsValid)
            {

                bool success = false;
                // The keys are looked up before the try block so the finally block can audit the
                // same three IDs.
                LanMixerKeys keysToBeAmended = FindKey(ContentGrid.FirstSelectedRecordIDAsInt);
                try
                {

                    using (RequestSettings rqSettings = new RequestSettings())
                    {
                        BusinessProcess.RegionVoiceService rvs = rqSettings.GetRegionVoiceServiceDomain();

                        // The updates run in order and are not undone: if the second throws, the
                        // first tab's changes stay applied while success remains false.
                        LanMixing1DEC.UpdateLanMixingRegionVoiceService(rvs, RegionID, keysToBeAmended.SubVoiceServiceId1);
                        LanMixing2DEC.UpdateLanMixingRegionVoiceService(rvs, RegionID, keysToBeAmended.SubVoiceServiceId2);
                        LanMixing3DEC.UpdateLanMixingRegionVoiceService(rvs, RegionID, keysToBeAmended.SubVoiceServiceId3);

                        success = true;
                    }

                    // Reached only when all three updates completed.
                    this.ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (NonUniqueMulticastPortException)
                {
                    //Just don't do anything because the error validator will catch it.
                }                
                catch (ConcurrencyException cEx)
                {
                    WebCommon.ShowAlertDialog(cEx);
                    // After a concurrency conflict the row is reselected, as on success.
                    this.ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (RowDoesNotExistException rdnEx)
                {
                    // A missing row is reported in an alert, and the row is not reselected.
                    WebCommon.ShowAlertDialog(rdnEx.Message, true, "gridSDNE", true);
                }
                finally
                {
                    // One amend entry per sub voice service, all with the same outcome; an
                    // exception not caught above still passes through here and is audited as a
                    // failure.
                    AuditLogHelper.AuditAmendLanMixedMulticast(success, keysToBeAmended.SubVoiceServiceId1, RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                    AuditLogHelper.AuditAmendLanMixedMulticast(success, keysToBeAmended.SubVoiceServiceId2, RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                    AuditLogHelper.AuditAmendLanMixedMulticast(success, keysToBeAmended.SubVoiceServiceId3, RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (this.Page.IsValid)
            {
                bool success= false;
                BusinessModel.RegionVoiceService result1 = null;
                BusinessModel.RegionVoiceService result2 = null;
                BusinessModel.RegionVoiceService result3 = null;

                try
                {
                   using (RequestSettings rqSettings = new RequestSettings())
                   {
                      BusinessProcess.RegionVoiceService rvs = rqSettings.GetRegionVoiceServiceDomain();
                      // Creates the three sub voice services and returns them through out
                      // parameters; each tab then writes its field values to one of them, passing
                      // its ID and row version.
                      rvs.CreateLanMixingRegionVoiceServices(RegionID, this.VoiceServiceID, out result1, out result2, out result3);

                      // If any of these updates throws, the records created above remain, and the
                      // finally block still selects the new row because all three results are set.
                      LanMixing1DEC.UpdateNewLanMixingRegionVoiceService(rvs, RegionID, result1.SubVoiceServiceID, result1.RowVersion);
                      LanMixing2DEC.UpdateNewLanMixingRegionVoiceService(rvs, RegionID, result2.SubVoiceServiceID, result2.RowVersion);
                      LanMixing3DEC.UpdateNewLanMixingRegionVoiceService(rvs, RegionID, result3.SubVoiceServiceID, result3.RowVersion);

                      // Set only when the creation and all three updates complete.
                      success = true;
                   }
                }
                catch (NonUniqueMulticastPortException)
                {
                    //Just don't do anything because the error validator will catch it.
                }
                catch (RowDoesNotExistException rEx)
                {
                    WebCommon.ShowAlertDialog(rEx.Message, true);
                }
                catch (VelrarixException exception)
                {
                    WebCommon.ShowAlertDialog(exception.Message, true);
                }
                finally
                {
                    ((IAdvancedCMSGridMethods)this.ContentGrid).SafeRebind();
                    // The row is selected only when creation returned all three records.
                    // FindParentKey searches KeyList, which the Selecting and ItemDataBound
                    // handlers rebuild during data binding, so the rebind comes first.
                    if (result1 != null && result2 != null && result3 != null)
                    {
                        this.ContentGrid.SelectRow(FindParentKey(result1.SubVoiceServiceID, result2.SubVoiceServiceID, result3.SubVoiceServiceID).ToString());
                    }
                    
                    // A sub voice service that was never created is audited with ID -1.
                    AuditLogHelper.AuditCreateLanMixedMulticast(success, (result1 != null ? result1.SubVoiceServiceID : -1), RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                    AuditLogHelper.AuditCreateLanMixedMulticast(success, (result2 != null ? result2.SubVoiceServiceID : -1), RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                    AuditLogHelper.AuditCreateLanMixedMulticast(success, (result3 != null ? result3.SubVoiceServiceID : -1), RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);                
                }
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Leaves Add mode without saving anything.
            this.ChangeMode(ContentState.Empty);
        }

   }
}
