/*
 * A data entry control for one SIP trunk mapping, in which each abstract property of
 * SipTrunkDataEntryBase reads or writes one drop-down's selected value. The primary and secondary
 * trunk lists are cleared and rebound when asked. The primary list's data source gets its sub
 * voice service and region parameters through the base class's selecting handler. The enum lists
 * are filled on each load, and the connection mode list only while it is empty. At prerender, the
 * voice service mode decides whether connection mode can be edited and whether the ring group and
 * MRD signalling rows are shown.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.Web.Regions
{
    /// <summary>
    /// User control to supply a data entry control for SipTrunks, accessed from Region Summary's Voice Service - SipTrunk tab.
    /// </summary>
    public class VoiceServicesSipTrunkDEC : SipTrunkDataEntryBase
    {
        #region Controls

        /// <summary>
        /// These are the form controls that the property overrides and the population methods below
        /// read and write.
        /// </summary>
        protected CMSFieldSet fsSipTrunk;
        protected Label lblIcsController;
        protected CMSTextBox txtIcsController;
        protected CMSLink urlIcsController;
        protected Label lblPrimarySipTrunk;
        protected CMSDropDownList ddlPrimarySipTrunk;
        protected RequiredFieldValidator valRequiredPrimarySipTrunk;
        protected CMSLink urlPrimarySipTrunk;
        protected Label lblSecondarySipTrunk;
        protected CMSDropDownList ddlSecondarySipTrunk;
        protected CMSLink urlSecondarySipTrunk;
        protected Label lblConnectionMode;
        protected CMSDropDownList ddlConnectionMode;
        protected HtmlTableRow trSipTrunkRingGroup;
        protected Label lblSipTrunkRingGroup;
        protected CMSDropDownList ddlSipTrunkRingGroup;
        protected HtmlTableRow trMrdSipSignallingMode;
        protected Label lblMrdSipSignallingMode;
        protected CMSDropDownList ddlMrdSipSignallingMode;
        protected CMSSqlDataSource cmsSqlDSPrimarySipTrunk;

        #endregion

        #region Public properties back to parent page

        public override int PrimarySipTrunk
        {
            get
            {
                // The getter converts the chosen item's value to the trunk ID. The setter selects
                // by the ID's string form, so the item should already be bound, which is why
                // SetData populates the lists before assigning.
                return ddlPrimarySipTrunk.SelectedValueAsInt32;
            }
            set
            {
                ddlPrimarySipTrunk.SelectedValue = value.ToString();
            }
        }

        public override int? SecondarySipTrunk
        {
            get
            {
                // Null stands for no secondary trunk being chosen, and assigning null clears the
                // selection the same way.
                return ddlSecondarySipTrunk.SelectedValueAsNullableInt32;
            }
            set
            {
                ddlSecondarySipTrunk.SelectedValueAsNullableInt32 = value;
            }
        }

        public override SipTrunkConnectionMode SipTrunkConnectionMode
        {
            get
            {
                // The enum is stored as its integer value. The setter's string must match the item
                // values that were added from the enum when the list was populated.
                return (SipTrunkConnectionMode)ddlConnectionMode.SelectedValueAsInt32;
            }
            set
            {
                ddlConnectionMode.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public override SipTrunkRingGroup SipTrunkRingGroup
        {
            get
            {
                return (SipTrunkRingGroup)ddlSipTrunkRingGroup.SelectedValueAsInt32;
            }
            set
            {
                ddlSipTrunkRingGroup.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        public override SipTrunkMrdSipSignallingMode MrdSipSignallingMode
        {
            get
            {
                return (SipTrunkMrdSipSignallingMode)ddlMrdSipSignallingMode.SelectedValueAsInt32;
            }
            set
            {
                ddlMrdSipSignallingMode.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        #endregion Public properties back to parent page

        #region Abstract and virtual public members

        protected override void SetPbxData((int, string, int)? pbx)
        {
            urlIcsController.Visible = false;

            // A null tuple or a blank name falls back to the not-configured text. For example, a
            // region with no ICS controller shows that text and no link. PbxName keeps the result
            // in view state for later postbacks.
            PbxName = String.IsNullOrWhiteSpace(pbx?.Item2) ? GetICSControllerNotConfiguredText() : pbx.Value.Item2;
            txtIcsController.Text = PbxName;

            // The link appears only when a name is present, and it points at the tuple's first
            // item.
            if (!String.IsNullOrEmpty(pbx?.Item2))
            {
                urlIcsController.ConfigureAsGotoPBX(pbx.Value.Item1);
                urlIcsController.Visible = true;
            }
        }

        /// <summary>
        /// Binding reruns the data source queries, so the lists reflect the SubVoiceServiceId and
        /// region current at that moment.
        /// </summary>
        protected override void PopulateSipTrunkDropDownLists()
        {
            // Clearing any existing items to ensure there are no duplications.
            ddlPrimarySipTrunk.Items.Clear();
            ddlSecondarySipTrunk.Items.Clear();

            // Populate drop-downs
            ddlPrimarySipTrunk.DataBind();
            ddlSecondarySipTrunk.DataBind();
        }

        #endregion

        #region database access methods based on DropDownLists
       
        /// <summary>
        /// Recopies DataSource parameters for populating primary DropDownList.
        /// </summary>
        public void cmsSqlDSPrimarySipTrunk_OnSelecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // This forwards to the base handler, which fills @SubVoiceServiceId and @RegionId from
            // view state and the region delegate.
            MySqlDSPrimarySipTrunk_OnSelecting(e);
        }
        #endregion

        #region page events

        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs on every load, including postbacks. The connection mode list is filled
            // only while it is empty, and only with modes matching the current voice service mode.
            PopulateConnectionModeDropDownList(ddlConnectionMode);
            PopulateRingGroupDropDownList(ddlSipTrunkRingGroup);
            PopulateMrdSipSignallingModeDropDownList(ddlMrdSipSignallingMode);
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Each trunk drop-down is registered with its link control as an Ajax pair, with no
            // loading panel shown.
            WebCommon.AddAjaxSetting(ddlPrimarySipTrunk, urlPrimarySipTrunk, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlSecondarySipTrunk, urlSecondarySipTrunk, LoadingPanelType.None);

            // Connection Mode can only be edited for modes that allow it.
            ddlConnectionMode.Enabled = SipTrunkMappingDomain.IsSipTrunkConnectionModeConfigurable(GetVoiceServiceMode());

            // Only ring down modes show ring group properties.
            trSipTrunkRingGroup.Visible = BusinessProcess.VoiceService.IsRingdownMode(GetVoiceServiceMode());

            // MRD Sip Signalling Mode is only shown for modes that allow it.
            trMrdSipSignallingMode.Visible = SipTrunkMappingDomain.IsSipTrunkMrdSipSignallingModeConfigurable(GetVoiceServiceMode());
        }

        #endregion
    }
}
