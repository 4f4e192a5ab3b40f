/*
 * A page that lists the SIP trunks of one region of a voice service in a grid and edits them
 * through the GeneralDEC form. Its property overrides hand the page's splitter, panes, grid,
 * toolbar, tab strip and navigation bars to SipTrunksBase, which drives the layout and the mode
 * changes. The region ID, service ID and mode come from the VoiceServiceRegionsContentHelper built
 * in CreateHelper. OnInit gives GeneralDEC delegates that read those values. Toolbar handlers
 * switch modes or call base handlers, and OnPreRender picks the buttons shown for the current
 * mode.
 */
using System;
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Regions;
using Velrarix.CMS.Web.VoiceServices;
using Telerik.Web.UI;
using RegionsNavigationBar = Velrarix.CMS.Web.VoiceServices.RegionsNavigationBar;

namespace Velrarix.CMS.Web.VoiceServicesRegions
{
    public partial class RegionSipTrunks : SipTrunksBase
    {
        #region Properties
        public override string TitleBarText { get { return Resources.TitleBar.SipTrunksText; } }
        public override RadSplitter ContentSplitter { get { return SipTrunkContentSplitter; } }
        public override NavigationBarControl ContentNavBar { get { return VoiceServicesNavBar.NavigationBar; } }
        public override NavigationBarControl SecondaryContentNavBar { get { return RegionsNavBar.NavigationBar; } }
        public override ToolbarControl ContentToolbar { get { return SipTrunkToolbar; } }
        public override RadPane ContentGridPane { get { return SipTrunkGridPane; } }
        public override CMSGrid ContentGrid { get { return SipTrunkGrid; } }
        public override RadSplitBar ContentSplitBar { get { return SipTrunkSplitBar; } }
        public override RadPane ContentFormPane { get { return SipTrunkFormPane; } }
        public override System.Web.UI.WebControls.Panel ContentFormPanel { get { return SipTrunkFormPanel; } }
        public override CMSMultiPage ContentMultiPage { get { return SipTrunkMultiPage; } }
        public override CMSTabStrip ContentTabStrip { get { return SipTrunkTabStrip; } }
        public override string HelpUrl { get { return Resources.Help.HelpUrlVoiceServiceRegionSipTrunks; } }
        #endregion

        #region Helper Properties
        /// <summary>
        /// These casts rely on DomainContentHelper being a VoiceServiceRegionsContentHelper; with
        /// any other type, as yields null and reading the property throws.
        /// </summary>
        protected override int RegionID { get { return (DomainContentHelper as VoiceServiceRegionsContentHelper).RegionID; } }
        protected override int VoiceServiceID { get { return (DomainContentHelper as VoiceServiceRegionsContentHelper).VoiceServiceID; } }

        protected override eVoiceServiceMode VoiceServiceMode
        {
            get
            {
                return (DomainContentHelper as VoiceServiceRegionsContentHelper).VoiceServiceMode;
            }
        }
        #endregion

        #region Overrides
        protected override ContentHelper CreateHelper()
        {
            // The regions helper shares the page's ViewState and is wrapped inside a
            // ClusteredContentHelper.
            return new ClusteredContentHelper(this, ViewState, new VoiceServiceRegionsContentHelper(this, ViewState), false);
        }

        protected override void GridRowSelectionChanged()
        {
            // Delete works for one or more selected rows, but Apply only for exactly one; with 3
            // rows selected, Delete is enabled and Apply is disabled.
            DeleteButton.Enabled = (SelectedGridRowCount > 0);
            ApplyButton.Enabled = (SelectedGridRowCount == 1);

            // LAN mixed multicasts stays disabled here as well as in OnInit, so a selection change
            // never turns it back on.
            RegionsNavBar.EnableButton(RegionsNavigationBar.ButtonType.LANMixedMulticasts, false);
            RegionsNavBar.EnableButton(RegionsNavigationBar.ButtonType.Regions, true);
            RegionsNavBar.EnableButton(RegionsNavigationBar.ButtonType.SipTrunks, true);

            OnGridRowSelectionChanged(GeneralDEC, ContentGrid);

            if (SelectedGridRowCount > 0)
            {
                // The confirmation is added only when rows are selected and includes the SIP trunk
                // display name and the number of rows.
                DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.SipTrunk), SelectedGridRowCount);
            }
        }

        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();

            // Runs after the base switch to Add so the form starts with empty fields.
            GeneralDEC.ResetData();
        }
        #endregion

        #region Page events
        protected override void OnInit(EventArgs e)
        {
            // Delegates are assigned rather than values, so GeneralDEC reads the current region,
            // service and mode each time it calls them. They must be in place before base.OnInit.
            GeneralDEC.GetVoiceServiceModeMethod = delegate() { return VoiceServiceMode; };
            GeneralDEC.GetRegionIdMethod = delegate() { return RegionID; };
            GeneralDEC.GetVoiceServiceIdMethod = delegate() { return VoiceServiceID; };

            base.OnInit(e);

            RegionsNavBar.EnableButton(RegionsNavigationBar.ButtonType.LANMixedMulticasts, false);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Add mode shows only OK and Cancel; every other mode shows New, Delete and Apply.
            if (CurrentMode == ContentControl.ContentState.Add)
            {
                SipTrunkToolbar.SetVisibleComponents(OKButton, CancelButton);
            }
            else
            {
                SipTrunkToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton);
            }

            // The toolbar is set up before the base PreRender runs.
            base.OnPreRender(e);
        }
        #endregion

        #region Grid

        protected void SipTrunkGrid_DS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // Forwards to the shared base implementation; the page adds nothing of its own.
            MySipTrunkGrid_DS_Selecting(e);
        }

        protected void SipTrunkGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            MySipTrunkGrid_ItemDataBound(e);
        }

        #endregion

        #region Toolbar
        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentControl.ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            OnDeleteButtonClick(ContentGrid);
            // The form is emptied after the delete, so no deleted row stays on screen for editing.
            ChangeMode(ContentControl.ContentState.Empty);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Saving goes ahead only when all validators on the page pass; otherwise the postback
            // does nothing and the validator messages show.
            if (Page.IsValid)
            {
                OnApplyButtonClick(GeneralDEC, ContentGrid);
            }
        }

        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                OnOKButtonClick(GeneralDEC, ContentGrid);
            }
        }

        protected void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel discards the form by moving to Empty mode without saving.
            ChangeMode(ContentControl.ContentState.Empty);
        }
        #endregion
    }
}
