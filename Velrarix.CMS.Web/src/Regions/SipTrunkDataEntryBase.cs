using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.VoiceServices;

namespace Velrarix.CMS.Web.Regions
{
    /// <summary>
    /// The user control which acts as the SipTrunk Data Entry control.
    /// </summary>
    public abstract class SipTrunkDataEntryBase : UserControl, ISipTrunkDataEntry
    {
        #region ViewstateKey definitions

        private const string SubVoiceServiceID_ViewStateKey = "svsID";
        private const string PBXName_ViewStateKey = "PBXName";

        #endregion

        #region Delegates supplied by the parent page

        /// <summary>
        /// These delegates are set by the parent page in its OnInit before base initialisation;
        /// calling ResetData or the data source handler before then would hit a null delegate.
        /// </summary>
        protected GetIntegerDelegate GetRegionId;
        protected GetIntegerDelegate GetVoiceServiceId;
        protected BusinessModel.VoiceService.GetVoiceServiceModeDelegate GetVoiceServiceMode;

        #endregion

        #region Abstract and virtual public members

        /// <summary>
        /// This data is saved in the view state as the user might scroll up and down the grid, so the store must persist.
        /// </summary>
        public int SubVoiceServiceId
        {
            get
            {
                // Returns -1 when nothing has been stored yet, so the data source query runs with
                // -1 until ResetData or SetData sets a real sub voice service.
                return ViewState[SubVoiceServiceID_ViewStateKey] == null ? -1 : Convert.ToInt32(ViewState[SubVoiceServiceID_ViewStateKey]);
            }
            set
            {
                ViewState[SubVoiceServiceID_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// This data is saved in the view state as the user might scroll up and down the grid, so the store must persist.
        /// </summary>
        public string PbxName
        {
            get
            {
                // Falls back to the not-configured text when the view state has no name, so
                // callers always get a displayable string.
                return ViewState[PBXName_ViewStateKey] == null ? GetICSControllerNotConfiguredText() : Convert.ToString(ViewState[PBXName_ViewStateKey]);
            }
            set
            {
                ViewState[PBXName_ViewStateKey] = value;
            }
        }

        public GetIntegerDelegate GetRegionIdMethod
        {
            set { GetRegionId = value; }
        }

        public GetIntegerDelegate GetVoiceServiceIdMethod
        {
            set { GetVoiceServiceId = value; }
        }

        public BusinessModel.VoiceService.GetVoiceServiceModeDelegate GetVoiceServiceModeMethod
        {
            set { GetVoiceServiceMode = value; }
        }

        public abstract int PrimarySipTrunk { get; set; }
        public abstract int? SecondarySipTrunk { get; set; }
        public abstract SipTrunkConnectionMode SipTrunkConnectionMode { get; set; }
        public abstract SipTrunkRingGroup SipTrunkRingGroup { get; set; }
        public abstract SipTrunkMrdSipSignallingMode MrdSipSignallingMode { get; set; }

        /// <summary>
        /// The tuple is (PBX id, PBX name, third value); null or a blank name means the region has
        /// no controller configured.
        /// </summary>
        protected abstract void SetPbxData((int, string, int)? pbx);
        protected abstract void PopulateSipTrunkDropDownLists();

        #endregion

        #region Public methods

        /// <summary>
        /// Reset the controls on the data entry form to have default values.
        /// </summary>
        public void ResetData()
        {
            // Set connection mode according to VS.
            SipTrunkConnectionMode = SipTrunkMappingDomain.GetDefaultSipTrunkConnectionModeForVoiceService(GetVoiceServiceMode());

            // Set ring group
            SipTrunkRingGroup = BusinessProcess.VoiceService.IsRingdownMode(GetVoiceServiceMode()) ? SipTrunkRingGroup.External : SipTrunkRingGroup.Internal;

            // Set Mrd signalling mode
            MrdSipSignallingMode = SipTrunkMappingDomain.GetDefaultSipTrunkMrdSipSignallingMode();

            // The request settings are disposed before the drop-downs are repopulated, because
            // repopulating binds through the SQL data source rather than through the domain
            // objects.
            using (RequestSettings requestSettings = new RequestSettings())
            {
                SipTrunkMappingDomain sipTrunkMappingDomain = requestSettings.GetSipTrunkMappingDomain();
                BusinessProcess.VoiceService voiceServiceDomain = requestSettings.GetVoiceServiceDomain();

                // Get primary sub voice service id.
                SubVoiceServiceId = voiceServiceDomain.GetPrimarySubVoiceServiceIdByVoiceService(GetVoiceServiceId());

                // Get pbx data
                (int, string, int)? pbx = sipTrunkMappingDomain.GetICSInfoForRegion(GetRegionId());
                // Runs inside the same request settings so the PBX lookup and the sub voice
                // service lookup share one scope.
                SetPbxData(pbx);
            }

            // Repopulate drop downs with latest data.
            PopulateSipTrunkDropDownLists();
        }

        /// <summary>
        /// Set the data controls to reflect what is held in the values member
        /// </summary>
        public void SetData(SipTrunkMappingModel mapping, (int, string, int)? pbx)
        {
            // The PBX is set first so the controller name and link are correct even if a later
            // assignment throws.
            SetPbxData(pbx);

            // The sub voice service id must be stored before the drop-downs rebind, because the
            // primary trunk data source reads it in its Selecting handler.
            SubVoiceServiceId = mapping.SubVoiceServiceId;
            PopulateSipTrunkDropDownLists();

            // Selections are assigned only after the lists are rebound, otherwise the chosen trunk
            // ids would not yet exist as items.
            PrimarySipTrunk = mapping.PrimarySipTrunkId;
            SecondarySipTrunk = mapping.SecondarySipTrunkId;
            SipTrunkConnectionMode = mapping.SipTrunkConnectionMode;
            SipTrunkRingGroup = mapping.SipTrunkRingGroup;
            MrdSipSignallingMode = mapping.MrdSipSignallingMode;
        }

        /// <summary>
        /// Convenience method to retrieve the text to show when the ICS Controller has not been configured
        /// </summary>
        protected string GetICSControllerNotConfiguredText()
        {
            return Resources.VoiceService.ICSControllerNotConfiguredText;
        }

        /// <summary>
        /// Populates a dropdown that's used for selecting Connection Mode.
        /// </summary>
        protected void PopulateConnectionModeDropDownList(CMSDropDownList ddlConnectionMode)
        {
            // Only fills an empty list, so repeated Page_Load calls on postback keep the existing
            // items and the user's choice.
            if (ddlConnectionMode.Items.Count == 0)
            {
                foreach (SipTrunkConnectionMode connectionMode in Enum.GetValues(typeof(SipTrunkConnectionMode)))
                {
                    // Only connection modes whose attribute matches the current voice service mode
                    // are offered.
                    if (VoiceServiceModeAttribute.Matches(connectionMode, GetVoiceServiceMode()))
                    {
                        ddlConnectionMode.AddItemByEnum(connectionMode);
                    }
                }
                ddlConnectionMode.SortItems();
            }
        }

        /// <summary>
        /// Populates a dropdown that's used for selecting ring group. 
        /// </summary>
        protected void PopulateRingGroupDropDownList(CMSDropDownList ddlRingGroup)
        {
            ddlRingGroup.PopulateFromEnum<SipTrunkRingGroup>(false);
        }

        /// <summary>
        /// Populates a dropdown that's used for selecting MRD SIP Signalling Mode.
        /// </summary>
        protected void PopulateMrdSipSignallingModeDropDownList(CMSDropDownList ddlMrdSipSignallingMode)
        {
            ddlMrdSipSignallingMode.PopulateFromEnum<SipTrunkMrdSipSignallingMode>(false);
        }
        #endregion

        #region data source event handlers

        /// <summary>
        /// Called by the primary trunk data source before it queries, so it reflects the sub voice
        /// service and region held at that moment.
        /// </summary>
        public void MySqlDSPrimarySipTrunk_OnSelecting(SqlDataSourceSelectingEventArgs e)
        {
            e.Command.Parameters["@SubVoiceServiceId"].Value = SubVoiceServiceId;
            e.Command.Parameters["@RegionId"].Value = GetRegionId();
        }

        #endregion data source event handlers
    }
}
