/*
 * Selects the SIP trunks and trunk options for a region's voice service and shows the PBX (ICS
 * controller) the region uses. Each overridden property maps one of the base class's values onto a
 * drop-down list, and enum values pass through integer item values. Page_Load fills the
 * connection-mode, ring-group and MRD signalling lists. The trunk lists are bound from a SQL data
 * source, whose Selecting event is handed to the base class. Page_PreRender adds AJAX updates for
 * the trunk links and enables or shows the option rows according to the current voice service
 * mode.
 */
#region Using Statements

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Regions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Resources;

#endregion

namespace Velrarix.CMS.Web.VoiceServices
{
	public class RegionSipTrunksDEC : SipTrunkDataEntryBase
    {
        #region Controls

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
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trSipTrunkRingGroup;
		protected Label lblSipTrunkRingGroup;
		protected CMSDropDownList ddlSipTrunkRingGroup;
		protected global::System.Web.UI.HtmlControls.HtmlTableRow trMrdSipSignallingMode;
		protected Label lblMrdSipSignallingMode;
		protected CMSDropDownList ddlMrdSipSignallingMode;
		protected CMSSqlDataSource cmsSqlDSPrimarySipTrunk;

		#endregion

		#region Properties

		/// <summary>
		/// Reads the selected item as an integer and selects by the value's string form.
		/// </summary>
		public override int PrimarySipTrunk 
        {
			get
			{
                return ddlPrimarySipTrunk.SelectedValueAsInt32;
			}
			set
			{
                ddlPrimarySipTrunk.SelectedValue = value.ToString();
				
			}
		}
		
		/// <summary>
		/// Null stands for no secondary trunk selected.
		/// </summary>
		public override Nullable<int> SecondarySipTrunk 
        {
			get
			{
                return ddlSecondarySipTrunk.SelectedValueAsNullableInt32;
			}
            set
            {
                ddlSecondarySipTrunk.SelectedValueAsNullableInt32 = value;
            }
		}

        /// <summary>
        /// The getter casts the selected integer value to the enum, and the setter selects by
        /// EnumHelper.ConvertToString. The list values must therefore match that string form.
        /// </summary>
        public override SipTrunkConnectionMode SipTrunkConnectionMode 
        {
			get
			{
				return (SipTrunkConnectionMode)ddlConnectionMode.SelectedValueAsInt32;
			}
			set
			{
				ddlConnectionMode.SelectedValue = EnumHelper.ConvertToString(value);
			}
		}

        /// <summary>
        /// Uses the same integer-to-enum mapping as SipTrunkConnectionMode.
        /// </summary>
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
       
		#endregion

		#region Methods

		/// <summary>
		/// The tuple holds a PBX id and name; its third item is not used here. A null tuple or a
		/// blank name shows the not-configured text.
		/// </summary>
		protected override void SetPbxData(Nullable<ValueTuple<int, string, int>> pbx)
		{
			// The link starts hidden and is shown only when a PBX name is present.
			urlIcsController.Visible = false;
			PbxName = String.IsNullOrWhiteSpace(pbx?.Item2)
				? GetICSControllerNotConfiguredText()
				: pbx.Value.Item2;
			txtIcsController.Text = PbxName;

			if (!String.IsNullOrEmpty(pbx?.Item2))
			{
				// Points the link at the PBX identified by Item1.
				urlIcsController.ConfigureAsGotoPBX(pbx.Value.Item1);
				urlIcsController.Visible = true;
			}
		}

		/// <summary>
		/// Both lists are cleared before binding, so each call rebuilds them from their data
		/// sources.
		/// </summary>
		protected override void PopulateSipTrunkDropDownLists()
		{
            ddlPrimarySipTrunk.Items.Clear();
            ddlSecondarySipTrunk.Items.Clear();

            ddlPrimarySipTrunk.DataBind();
			ddlSecondarySipTrunk.DataBind();
		}

		#endregion

        #region Events

		/// <summary>
		/// Forwards to the base class's MySqlDSPrimarySipTrunk_OnSelecting with the event
		/// arguments.
		/// </summary>
		public void cmsSqlDSPrimarySipTrunk_OnSelecting(Object sender, SqlDataSourceSelectingEventArgs e)
		{
			MySqlDSPrimarySipTrunk_OnSelecting(e);
		}

		#endregion

		#region Event Handlers

		protected void Page_Load(object sender, EventArgs e)
		{
            // Runs on every request and fills the three enum-driven lists.
            PopulateConnectionModeDropDownList(ddlConnectionMode);
            PopulateRingGroupDropDownList(ddlSipTrunkRingGroup);
            PopulateMrdSipSignallingModeDropDownList(ddlMrdSipSignallingMode);
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{ 
			// Lets a change in either trunk list refresh its matching link through AJAX, with no
			// loading panel.
			WebCommon.AddAjaxSetting(ddlPrimarySipTrunk, urlPrimarySipTrunk, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlSecondarySipTrunk, urlSecondarySipTrunk, LoadingPanelType.None);
            // All three settings are recomputed from the current voice service mode each time the
            // control renders.
            ddlConnectionMode.Enabled = SipTrunkMappingDomain.IsSipTrunkConnectionModeConfigurable(GetVoiceServiceMode());
			trSipTrunkRingGroup.Visible = Velrarix.CMS.BusinessProcess.VoiceService.IsRingdownMode(GetVoiceServiceMode());
			trMrdSipSignallingMode.Visible = SipTrunkMappingDomain.IsSipTrunkMrdSipSignallingModeConfigurable(GetVoiceServiceMode());

		}

		#endregion
    }
}
