/*
 * Shows a drop-down of backup server addresses that depend on a chosen primary server address. The
 * primary id and the address-type filter are kept in ViewState so they survive postbacks. Calling
 * SetPrimaryCMSServerAddressIdAndDataBind stores the id and rebinds, and the data source's
 * Selecting handler reads that id to fill the query parameters. With no primary id it shows one
 * auto-locate item and skips the query, and an empty result gets a no-selection item. At PreRender
 * the drop-down is registered as an Ajax trigger that updates the navigation link.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web;

namespace Velrarix.CMS.Web.Controls
{
    public partial class BackupCMSCommunicationsServerAddressDropDownList : System.Web.UI.UserControl, IHaveChildAjaxTarget, ICanBeEnabledControl
    {
        #region "ViewState Key Constants"
        /// <summary>
        /// ViewState keys backing the two nullable properties below; setting a property to null
        /// removes its key, so the getter returns null again.
        /// </summary>
        private const string PrimaryCmsServerAddressId_ViewStateKey = "PrimaryAddressId";
        private const string UseAddressTypes_ViewStateKey = "UseAddressTypes";
        #endregion

        #region Public Properties
        public bool Enabled
        {
            set { ddlBackupAddress.Enabled = value; }
        }

        Control IHaveChildAjaxTarget.AjaxTarget
        {
            get { return ddlBackupAddress; }
        }

        public CMSLink NavigationLink
        {
            get { return urlBackupAddress; }
        }

        public Unit Width
        {
            get { return ddlBackupAddress.Width; }
            set { ddlBackupAddress.Width = value; }
        }

        public int? SelectedId
        {
            // Reads and writes the selection as an integer id, so callers never handle the list's
            // string values.
            get { return ddlBackupAddress.SelectedValueAsNullableInt32; }
            set { ddlBackupAddress.SelectedValueAsNullableInt32 = value; }
        }

        /// <summary>
        /// Set only through SetPrimaryCMSServerAddressIdAndDataBind and read during the data
        /// source's Selecting event, so it must be stored before binding.
        /// </summary>
        private int? PrimaryCmsServerAddressId
        {
            get { return (ViewState[PrimaryCmsServerAddressId_ViewStateKey] as int?); }
            set
            {
                if (value == null)
                {
                    ViewState.Remove(PrimaryCmsServerAddressId_ViewStateKey);
                }
                else
                {
                    ViewState[PrimaryCmsServerAddressId_ViewStateKey] = value;
                }
            }
        }

        public UseAddressTypes? UseAddressTypes
        {
            get { return (ViewState[UseAddressTypes_ViewStateKey] as UseAddressTypes?); }
            set
            {
                if (value == null)
                {
                    ViewState.Remove(UseAddressTypes_ViewStateKey);
                }
                else
                {
                    ViewState[UseAddressTypes_ViewStateKey] = value;
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The id must be stored before DataBind, because binding raises the Selecting event that
        /// reads it.
        /// </summary>
        public void SetPrimaryCMSServerAddressIdAndDataBind(int? primaryCmsServerAddressId)
        {
            PrimaryCmsServerAddressId = primaryCmsServerAddressId;
            ddlBackupAddress.DataBind();
            // The drop-down stays enabled only when binding left a selection that reads as an id.
            ddlBackupAddress.Enabled = SelectedId.HasValue;
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Replaces every existing item with one placeholder and selects it, so stale addresses
        /// from an earlier primary never remain.
        /// </summary>
        private void AddEmptyListItem(string itemText)
        {
            ddlBackupAddress.Items.Clear();
            ddlBackupAddress.AddItem(itemText, ddlBackupAddress.NoSelectionItemValue);
            ddlBackupAddress.SelectedIndex = 0;
        }
        #endregion

        #region Event Handlers
        protected void Page_PreRender(object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlBackupAddress, urlBackupAddress, LoadingPanelType.None);
        }

        protected void BackupAddress_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // IPv6 support is sent as 1 or 0, and an unset address type is sent as 0.
            e.Command.Parameters["@IPv6Enabled"].Value = WebCommon.IPv6SupportEnabled() ? 1 : 0;
            e.Command.Parameters["@IPAddressType"].Value = (int) (UseAddressTypes ?? 0);

            //Get the selected Primary Server
            int? primaryServerId = PrimaryCmsServerAddressId;

            if (primaryServerId == null)
            {
                // Without a primary there are no backups to list, so the only item is the
                // auto-locate placeholder.
                AddEmptyListItem(Resources.iManager.AutoLocateCMSText);

                // Don't request data
                e.Cancel = true;
                return;
            }

            // Reached only when a primary id is set, so the parameter never gets a null value
            // here.
            e.Command.Parameters["@PrimaryCmsServerAddressId"].Value = PrimaryCmsServerAddressId;
        }

        protected void ddlBackupAddress_DataBound(object sender, EventArgs e)
        {
            // A query that returned no rows still leaves one no-selection item rather than an
            // empty list.
            if (ddlBackupAddress.Items.Count == 0)
            {
                AddEmptyListItem(ddlBackupAddress.NoSelectionItemText);
            }
        }
        #endregion
    }
}
