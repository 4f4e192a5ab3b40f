/*
 * Drives a single speaker-page drop-down and an edit button that is shown only in tile layouts.
 * UpdateDataControls rebuilds the list from the speaker pages of the user returned by the
 * GetUserIDMethod delegate, which must be set first, and then selects the requested page. The
 * selection handler raises GotoSpeakerPage and the button handler raises EditSpeakerPage, each
 * with the selected page and -1 as the sub-page number.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.TurretLayout;
using Velrarix.CMS.BusinessModel;
using PageEventArgs = Velrarix.CMS.Web.Controls.TurretLayout.PageEventArgs;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPagingControls : System.Web.UI.UserControl
    {
        private GetIntegerDelegate GetUserID;
        private TurretLayoutType _layoutType;
        private GetAccessControlListDelegate GetContentAccessList;

        /// <summary>
        /// Falls back to page 1 when the list is empty, so events raised before UpdateDataControls
        /// has filled the list still carry a page number.
        /// </summary>
        public short CurrentSpeakerPage { get { return ddlSpeakerPage.Items.Count > 0 ? ddlSpeakerPage.SelectedValueAsInt16 : (short)1; } }

        #region Control Attributes

        public GetIntegerDelegate GetUserIDMethod { set { GetUserID = value; } }
        public GetAccessControlListDelegate GetContentAccessListMethod
        {
            set
            {
                GetContentAccessList = value;
                // The edit button receives the same delegate, so one assignment configures both.
                btnEditSpeakerPage.GetDefaultAccessListMethod = value;
            }
        }
        public TurretLayoutType LayoutType { get { return _layoutType; } set { _layoutType = value; } }
        public Unit Width { set { ddlSpeakerPage.Width = value; } }

        #endregion

        #region Events

        public event PageEventHandler GotoSpeakerPage;
        public event PageEventHandler EditSpeakerPage;

        #endregion

        #region Event Handlers

        protected virtual void OnGotoSpeakerPage(PageEventArgs e)
        {
            if (GotoSpeakerPage != null)
            {
                GotoSpeakerPage(this, e);
            }
        }

        protected virtual void OnEditSpeakerPage(PageEventArgs e)
        {
            if (EditSpeakerPage != null)
            {
                EditSpeakerPage(this, e);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the list, then selects the item whose value equals the page number; a number
        /// with no matching item gives an index of -1.
        /// </summary>
        public void UpdateDataControls(int thePageNumber)
        {
            PopulatePagesDropDownList();
            ddlSpeakerPage.SelectedIndex = ddlSpeakerPage.Items.IndexOf(ddlSpeakerPage.Items.FindByValue(thePageNumber.ToString()));
        }

        private void PopulatePagesDropDownList()
        {
            ddlSpeakerPage.Items.Clear();
            using (var aRequestSettings = new RequestSettings())
            {
                var aSpeakerPages = aRequestSettings.GetDirectoryKeySetupDomain().ListSpeakerPagesForUser(GetUserID());

                foreach (var aSpeakerPage in aSpeakerPages)
                {
                    // The text reads "number: name", for example "3: Lobby". The value is the
                    // number alone, which is what UpdateDataControls matches and
                    // CurrentSpeakerPage reads.
                    ddlSpeakerPage.AddItem(string.Format("{0}: {1}", aSpeakerPage.PageNumber, aSpeakerPage.Name), aSpeakerPage.PageNumber.ToString());
                }
            }
        }

        public void ConfigureAjaxSettings(List<AjaxSettingTarget> controlsToUpdate)
        {
            // Each target is registered for both the list and the edit button, so a change from
            // either refreshes it.
            foreach (var targetControl in controlsToUpdate)
            {
                WebCommon.AddAjaxSetting(ddlSpeakerPage, targetControl.ControlToUpdate, targetControl.LoadingPanelType);
                WebCommon.AddAjaxSetting(btnEditSpeakerPage, targetControl.ControlToUpdate, targetControl.LoadingPanelType);
            }
        }

        #endregion
        
        #region Control Events

        protected void Page_PreRender(object sender, EventArgs e)
        {
            btnEditSpeakerPage.Visible = this.LayoutType == TurretLayoutType.TileLayout;
        }

        protected void ddlSpeakerPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sub-page is always -1 here, because speaker pages offer no sub-page selection.
            OnGotoSpeakerPage(new PageEventArgs(this.CurrentSpeakerPage, -1));
        }

        protected void EditButton_Click(object sender, EventArgs e)
        {
            OnEditSpeakerPage(new PageEventArgs(this.CurrentSpeakerPage, -1));
        }
        #endregion
    }
}
