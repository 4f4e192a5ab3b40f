/*
 * Edits a device's diagnostics settings: LoadDeviceData copies the network-trace flag into a
 * checkbox. For devices implementing IExtendedDiagnosticsNGen it also copies the SIP and other-log
 * flags and three log filters, and shows the advanced rows. Row versions and the extended flag go
 * into ViewState so that UpdateDeviceData, on a later postback, can choose between the extended
 * and the basic business call. OnLoad fills the filter dropdowns on every request before any value
 * is selected. For extended devices, OnPreRender emits the client script that collapses or expands
 * the advanced rows.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

using Localize = System.Web.UI.WebControls.Localize;

namespace Velrarix.CMS.Web.Devices
{
	/// <summary>
	/// Data entry control for the diagnostics settings of NGen devices, including the
	/// extended (advanced) logging settings where the device supports them.
	/// </summary>
	public class DiagnosticsNGenDataEntry : UserControl, IDiagnosticsDataEntry
	{
		/// <summary>
		/// ViewState keys under which the loaded row versions and the extended flag survive
		/// postbacks; the row versions are handed back unchanged with the update.
		/// </summary>
		private const string DeviceRowVersion_ViewStateKey = "DeviceRowVersion";
		private const string NGenDeskstationDeviceRowVersion_ViewStateKey = "NGenDeskstationDeviceRowVersion";
		private const string IsExtendedNGenDiagnostics_ViewStateKey = "IsExtendedNGenDiagnostics";
        private const string DiagnosticsNGen_ScriptBlockKey = "DiagnosticsNGen";
        private const string DiagnosticsNGen_StartupScriptKey = "DiagnosticsNGenStartup";

		protected Label lblErrorLogging;
		protected CMSCheckBox chkErrorLogging;
		protected Label lblNetworkTrace;
		protected CMSCheckBox chkNetworkTrace;
		protected HtmlTableRow trAdvancedVirtualSplitter;
		protected HtmlTableRow trToggleAdvanced;
		protected HiddenField hiddenAdvancedToggle;
		protected LinkButton btnToggleAdvanced;
		protected HtmlTableRow trSIPLogs;
		protected Label lblSIPLogs;
		protected CMSCheckBox chkSIPLogs;
		protected HtmlTableRow trOtherLogs;
		protected Label lblOtherLogs;
		protected CMSCheckBox chkOtherLogs;
		protected HtmlTableRow trLogFilter1;
		protected Label lblLogFilter1;
		protected CMSDropDownList ddlLogFilter1;
		protected HtmlTableRow trLogFilter2;
		protected Label lblLogFilter2;
		protected CMSDropDownList ddlLogFilter2;
		protected HtmlTableRow trLogFilter3;
		protected Label lblLogFilter3;
		protected CMSDropDownList ddlLogFilter3;
		protected HtmlTableRow trWarning;
		protected Label lblWarning;

		#region ViewState keys

		/// <summary>
		/// Row version of the device as loaded; it is sent only by the basic
		/// UpdateDeviceDiagnostics call.
		/// </summary>
		private byte[] DeviceRowVersion
		{
			get { return (byte[]) ViewState[DeviceRowVersion_ViewStateKey]; }
			set { ViewState[DeviceRowVersion_ViewStateKey] = value; }
		}

		/// <summary>
		/// Row version from the extended interface; it is sent only by the extended update call and
		/// is left unset for non-extended devices.
		/// </summary>
		private byte[] NGenDeskstationDeviceRowVersion
		{
			get { return (byte[]) ViewState[NGenDeskstationDeviceRowVersion_ViewStateKey]; }
			set { ViewState[NGenDeskstationDeviceRowVersion_ViewStateKey] = value; }
		}

		/// <summary>
		/// Reads false when nothing was stored, so a control whose LoadDeviceData never ran takes
		/// the basic update path and registers no toggle script.
		/// </summary>
		private bool IsExtendedNGenDiagnostics
		{
			get { return (ViewState[IsExtendedNGenDiagnostics_ViewStateKey] == null) ? false : (bool) ViewState[IsExtendedNGenDiagnostics_ViewStateKey]; }
			set { ViewState[IsExtendedNGenDiagnostics_ViewStateKey] = value; }
		}

		#endregion
	
		/// <summary>
		/// These properties read and write the controls directly, so UpdateDeviceData saves
		/// whatever the user posted back.
		/// </summary>
		private bool NetworkTrace { get { return chkNetworkTrace.Checked; } set { chkNetworkTrace.Checked = value; } }
		private bool SIPLogs { get { return chkSIPLogs.Checked; } set { chkSIPLogs.Checked = value; } }
		private bool OtherLogs { get { return chkOtherLogs.Checked; } set { chkOtherLogs.Checked = value; } }
		/// <summary>
		/// The getter casts the selected item's integer value to LoggingFilter; the setter selects
		/// the item whose value is EnumHelper's string form of the filter.
		/// </summary>
		private LoggingFilter LogFilter1 		
        {
            get 
			{ 
				return (LoggingFilter) ddlLogFilter1.SelectedValueAsInt32;  
			}
         
            set 
			{ 
				ddlLogFilter1.SelectedValue = EnumHelper.ConvertToString(value);
			}
        }
		private LoggingFilter LogFilter2 		
        {
            get 
			{ 
				return (LoggingFilter) ddlLogFilter2.SelectedValueAsInt32;  
			}
         
            set 
			{ 
				ddlLogFilter2.SelectedValue = EnumHelper.ConvertToString(value);
			}
        }
		
		private LoggingFilter LogFilter3 		
        {
            get 
			{ 
				return (LoggingFilter) ddlLogFilter3.SelectedValueAsInt32;  
			}
         
            set 
			{ 
				ddlLogFilter3.SelectedValue = EnumHelper.ConvertToString(value);
			}
        }

        /// <summary>
        /// Adds one item per LoggingFilter value, in the order Enum.GetValues returns them; the
        /// empty-list check stops items restored from ViewState on a postback from being added
        /// again.
        /// </summary>
        private void PopulateLogFilteringList(CMSDropDownList ddlFilteringList)
        {
            if (ddlFilteringList.Items.Count == 0)
            {
                foreach (LoggingFilter logFilter in Enum.GetValues(typeof(LoggingFilter)))
                    ddlFilteringList.AddItemByEnum(logFilter);
            }
        }

        #region Page event handlers
        /// <summary>
        /// Populates all three filter lists before base.OnLoad, so they already hold items when the
        /// hosting window later calls LoadDeviceData during its pre-render.
        /// </summary>
        protected override void OnLoad(EventArgs e)
		{
			PopulateLogFilteringList(ddlLogFilter1);
			PopulateLogFilteringList(ddlLogFilter2);
			PopulateLogFilteringList(ddlLogFilter3);
            base.OnLoad(e);
		}

        protected override void OnPreRender(EventArgs e)
        {
            // Uses the flag set by LoadDeviceData on the first request, or restored from ViewState
            // on a postback; non-extended devices get no toggle script at all.
            if (IsExtendedNGenDiagnostics)
            {
                // Register client script block for toggling SIP / Other Logs.
                WebCommon.RegisterClientScriptBlockFormat(DiagnosticsNGen_ScriptBlockKey, "~/Scripts/DiagnosticsNGen.js",
                                                        hiddenAdvancedToggle.ClientID,
                                                        trSIPLogs.ClientID,
                                                        trOtherLogs.ClientID,
                                                        trLogFilter1.ClientID,
                                                        trLogFilter2.ClientID,
                                                        trLogFilter3.ClientID,
                                                        trWarning.ClientID,
                                                        btnToggleAdvanced.ClientID,
                                                        GetLocalResourceObject("ShowAdvancedText").ToString(),
                                                        GetLocalResourceObject("HideAdvancedText").ToString());
                                                        
                // Set hidden element value from diagnostics settings - true or false.
                bool showSettings = SIPLogs || OtherLogs || LogFilter1 != LoggingFilter.Off || LogFilter2 != LoggingFilter.Off || LogFilter3 != LoggingFilter.Off;
                // Lower-cased so "true" or "false" can be used as a JavaScript literal. For
                // example, SIP and other logs unchecked with only filter 3 set to anything other
                // than Off still yields "true", so the panel opens.
                hiddenAdvancedToggle.Value = showSettings.ToString().ToLower();
                // Expands the advanced rows on page start-up whenever any advanced setting differs
                // from its default, so non-default values are never hidden.
                WebCommon.RegisterClientStartupScript(DiagnosticsNGen_StartupScriptKey, String.Format("ShowAdvancedSettings({0});", showSettings.ToString().ToLower()), false, 0);
            }
            
			base.OnPreRender(e);
        }
        #endregion 

        #region IDiagnosticsDataEntry Members
        /// <summary>
        /// The device must implement IDiagnosticsNGen. The extended values are copied only when it
        /// also implements IExtendedDiagnosticsNGen; otherwise the advanced controls keep their
        /// defaults and are hidden.
        /// </summary>
        public void LoadDeviceData(Device device)
		{
            IDiagnosticsNGen diagnosticsNGen = device;
			DeviceRowVersion = device.DeviceRowVersion;
			NetworkTrace = diagnosticsNGen.NetworkTrace;

			if (device is IExtendedDiagnosticsNGen)
			{
                IExtendedDiagnosticsNGen extendedDiagnosticsNGen = device as IExtendedDiagnosticsNGen;
				NGenDeskstationDeviceRowVersion = extendedDiagnosticsNGen.NGenDeskstationDeviceRowVersion;
				SIPLogs = extendedDiagnosticsNGen.SIPLogs;
				OtherLogs = extendedDiagnosticsNGen.OtherLogs;
				LogFilter1 = extendedDiagnosticsNGen.LogFilter1;
				LogFilter2 = extendedDiagnosticsNGen.LogFilter2;
				LogFilter3 = extendedDiagnosticsNGen.LogFilter3;
			}

			// Stored so that the postback's UpdateDeviceData and OnPreRender know which kind of
			// device was loaded without reloading it.
			IsExtendedNGenDiagnostics = device is IExtendedDiagnosticsNGen;
			// Rows with Visible false are not rendered at all, so non-extended devices show only
			// the basic settings.
			trToggleAdvanced.Visible = device is IExtendedDiagnosticsNGen;
			trAdvancedVirtualSplitter.Visible = device is IExtendedDiagnosticsNGen;
			trSIPLogs.Visible = device is IExtendedDiagnosticsNGen;
			trOtherLogs.Visible = device is IExtendedDiagnosticsNGen;
			trLogFilter1.Visible = device is IExtendedDiagnosticsNGen;
			trLogFilter2.Visible = device is IExtendedDiagnosticsNGen;
			trLogFilter3.Visible = device is IExtendedDiagnosticsNGen;
			btnToggleAdvanced.Visible = device is IExtendedDiagnosticsNGen;
			trWarning.Visible = device is IExtendedDiagnosticsNGen;
		}

		/// <summary>
		/// The extended path sends the deskstation row version with every setting; the basic path
		/// sends only the network-trace flag with the device row version.
		/// </summary>
		public void UpdateDeviceData(int deviceId)
		{
			using (BusinessProcess.RequestSettings settings = new BusinessProcess.RequestSettings())
			{
				BusinessProcess.Device domDevice = settings.GetDeviceDomain();
                if (IsExtendedNGenDiagnostics)
                    domDevice.UpdateNGenDeviceExtendedDiagnostics(deviceId, NGenDeskstationDeviceRowVersion, NetworkTrace, SIPLogs, OtherLogs, LogFilter1, LogFilter2, LogFilter3);
                else
                    domDevice.UpdateDeviceDiagnostics(deviceId, DeviceRowVersion, NetworkTrace);

				// Records a successful audit entry only after the update call returns; if the
				// update throws, this line is skipped and the exception reaches the caller.
				Audit.AuditLogHelper.AuditDeviceConfigureDiagnostics(true, deviceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
			}
		}
		#endregion
	}
}
