/*
 * A concrete SIP trunk page for one region's voice service. It maps SipTrunksBase's abstract
 * control properties onto its own controls. It takes the region ID, voice service ID and mode from
 * a RegionVoiceServicesContentHelper, which it builds as the parent of its ClusteredContentHelper.
 * During initialisation it gives the data entry control delegates that read those values when
 * called. Toolbar clicks are routed to the base class handlers, and the current content mode
 * decides at prerender which toolbar buttons are visible.
 */
using System;
using Telerik.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.VoiceServices;

namespace Velrarix.CMS.Web.Regions
{
    /// <summary>
    /// This page will allow the VoiceService-Sip_Trunk_Mapping Grid & DataEntryForms to be created, updated, and deleted. 
    /// </summary>
    public class VoiceServiceSipTrunks : SipTrunksBase
    {
        #region Controls

        /// <summary>
        /// The overrides below return these fields to the base classes, so the shared grid, form
        /// and toolbar logic works on this page's controls.
        /// </summary>
        protected RadSplitter SipTrunkContentSplitter;
        protected RadPane SipTrunkGridPane;
        protected RegionsNavigationBar RegionsNavBar;
        protected VoiceServicesNavigationBar VoiceServicesNavBar;
        protected ToolbarControl SipTrunkToolbar;
        protected ToolbarButton NewButton;
        protected ToolbarButton DeleteButton;
        protected ToolbarButton ApplyButton;
        protected ToolbarButton OKButton;
        protected ToolbarButton CancelButton;
        protected CMSGrid SipTrunkGrid;
        protected CMSSqlDataSource SipTrunkGrid_DS;
        protected RadSplitBar SipTrunkSplitBar;
        protected RadPane SipTrunkFormPane;
        protected System.Web.UI.WebControls.Panel SipTrunkFormPanel;
        protected CMSTabStrip SipTrunkTabStrip;
        protected CMSMultiPage SipTrunkMultiPage;
        protected CMSPageView GeneralPage;
        protected VoiceServicesSipTrunkDEC GeneralDEC;

        #endregion

        #region implementation of abstract member
        /// <summary>
        /// Gets the title bar text.
        /// Child pages can override this to change the page's title bar text dynamically.
        /// </summary>
        public override string TitleBarText { get { return Resources.TitleBar.SipTrunksText; } }
        public override RadSplitter ContentSplitter
        {
            get { return SipTrunkContentSplitter; }
        }

        /// <summary>
        /// The regions bar is the primary navigation bar. The voice services bar is returned as the
        /// secondary bar, which OnGridRowSelectionChanged configures when one row is selected.
        /// </summary>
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
            get { return SipTrunkToolbar; }
        }

        public override RadPane ContentGridPane
        {
            get { return SipTrunkGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return SipTrunkGrid; }
        }

        public override RadSplitBar ContentSplitBar
        {
            get { return SipTrunkSplitBar; }
        }

        public override RadPane ContentFormPane
        {
            get { return SipTrunkFormPane; }
        }

        public override System.Web.UI.WebControls.Panel ContentFormPanel
        {
            get { return SipTrunkFormPanel; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return SipTrunkMultiPage; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return SipTrunkTabStrip; }
        }

        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlRegionVoiceServiceSipTrunks; }
        }
        #endregion


        #region abstract and virtual member overrides

        protected override int RegionID
        {
            // These read values from DomainContentHelper cast with 'as' to
            // RegionVoiceServicesContentHelper. Any other helper type gives null, and reading the
            // property then throws.
            get { return (DomainContentHelper as RegionVoiceServicesContentHelper).RegionID; }
        }

        protected override int VoiceServiceID
        {
            get { return (DomainContentHelper as RegionVoiceServicesContentHelper).VoiceServiceID; }
        }

        protected override eVoiceServiceMode VoiceServiceMode
        {
            get { return (DomainContentHelper as RegionVoiceServicesContentHelper).VoiceServiceMode; }
        }

        protected override ContentHelper CreateHelper()
        {
            // The region voice services helper is wrapped as the parent of a
            // ClusteredContentHelper. SipTrunksBase casts ContentHelper back to
            // ClusteredContentHelper when exactly one row is selected, so the two types must stay
            // in step.
            return new ClusteredContentHelper(
                this, this.ViewState,                                   // need reference to the page
                new RegionVoiceServicesContentHelper(this, this.ViewState),// The parent helper
                false                                                   // full page is auto-posting
            );
        }

        /// <summary>
        /// Delete is enabled for any number of selected rows but Apply only for exactly one. This
        /// matches OnGridRowSelectionChanged, which loads the form only for a single row.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            DeleteButton.Enabled = SelectedGridRowCount > 0;
            ApplyButton.Enabled = SelectedGridRowCount == 1;

            // Update navigation bars
            VoiceServicesNavBar.EnableButton(VoiceServicesNavigationBar.ButtonType.LanMixedMulticasts, false);
            // LanMixedMulticasts stays disabled, as in OnInit, while the VoiceServices and
            // SipTrunks buttons are enabled after each selection change.
            VoiceServicesNavBar.EnableButton(VoiceServicesNavigationBar.ButtonType.VoiceServices, true);
            VoiceServicesNavBar.EnableButton(VoiceServicesNavigationBar.ButtonType.SipTrunks, true);

            // This runs before the delete confirmation is attached, so the form is loaded or reset
            // for the new selection first.
            OnGridRowSelectionChanged(GeneralDEC, ContentGrid);

            if (SelectedGridRowCount > 0)
            {
                // The confirmation gets the record type description and the count of selected
                // rows, for example 3 when three rows are selected.
                DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.RegionVoiceService), SelectedGridRowCount);
            }
        }
        #endregion

        #region Protected page member functions and Events
        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();

            // After the base class switches to Add mode, the data entry control is reset to the
            // defaults for a new mapping.
            GeneralDEC.ResetData();
        }
        #endregion //Protected page member functions and Events

        #region Page Events

        /// <summary>
        /// The delegates are set before base.OnInit runs, so they are in place for anything the
        /// base triggers. The lambdas read the properties each time they are called rather than
        /// capturing values now.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            GeneralDEC.GetVoiceServiceModeMethod = () => VoiceServiceMode;
            GeneralDEC.GetRegionIdMethod = () => RegionID;
            GeneralDEC.GetVoiceServiceIdMethod = () => VoiceServiceID;

            base.OnInit(e);

            VoiceServicesNavBar.EnableButton(VoiceServicesNavigationBar.ButtonType.LanMixedMulticasts, false);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Add mode shows only OK and Cancel, and every other mode shows New, Delete and Apply.
            if (CurrentMode == ContentControl.ContentState.Add)
            {
                SipTrunkToolbar.SetVisibleComponents(OKButton, CancelButton);
            }
            else
            {
                SipTrunkToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton);
            }

            base.OnPreRender(e);
        }

        #endregion

        #region Grid Events

        protected void SipTrunkGrid_DS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // This forwards to the base handler, which fills the region and voice service
            // parameters.
            MySipTrunkGrid_DS_Selecting(e);
        }

        protected void SipTrunkGrid_ItemDataBound(object source, GridItemEventArgs e)
        {
            MySipTrunkGrid_ItemDataBound(e);
        }

        #endregion

        #region Toolbar event handlers
        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            OnDeleteButtonClick(ContentGrid);
            // After deleting, the page returns to Empty mode and leaves nothing being edited.
            ChangeMode(ContentState.Empty);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved while any page validator reports invalid input, such as the
            // required primary trunk in the data entry control.
            if (this.Page.IsValid)
            {
                OnApplyButtonClick(GeneralDEC, ContentGrid);
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (this.Page.IsValid)
            {
                OnOKButtonClick(GeneralDEC, ContentGrid);
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel only changes mode and saves nothing.
            ChangeMode(ContentState.Empty);
        }
        #endregion Toolbar event handlers
    }
}
