/*
 * Popup page that configures diagnostics for the device whose id arrives in the query string. On
 * the first request it loads the device, shows the device name, and activates one of three
 * data-entry views according to the device's type. When OK is pressed, ProcessAction rechecks
 * permission and saves through the control of the active view, then shows the success view. Known
 * business and data exceptions are shown as an error and audited as a failure. The success OK
 * click closes the window.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

using Localize = System.Web.UI.WebControls.Localize;

namespace Velrarix.CMS.Web.Devices
{
	/// <summary>
	/// Window to configure diagnostics for a device.
	/// </summary>
	public class DiagnosticsWindow : Velrarix.CMS.Web.Pages.CMSWindowPage, IOptionalValidation
    {
		public const string DeviceId_QueryStringKey = "DeviceId";
		private const string DeviceId_ViewStateKey = "DeviceId";

		protected Localize Localize1;
		protected Label lblDeviceName;
		protected CMSTextBox txtDeviceName;
		protected CustomValidator validExceptionThrown;
		protected MultiView multiviewDiagnosticsDE;
		protected View viewNGenDevice;
		protected DiagnosticsNGenDataEntry nGenDEC;
		protected View viewISeriesDevice;
		protected DiagnosticsISeriesDataEntry iSeriesDEC;
		protected View viewIG330Device;
		protected DiagnosticsIG330DataEntry iG330DEC;

		#region ViewState keys

		/// <summary>
		/// Set only on the first request, in OnPreRender; postbacks read the stored value, and
		/// reading it before any value is stored fails on the unboxing cast.
		/// </summary>
		private int DeviceId
		{
			get { return (int) ViewState[DeviceId_ViewStateKey]; }
			set { ViewState[DeviceId_ViewStateKey] = value; }
		}

		private string DeviceName
		{
			set { txtDeviceName.Text = value; }
		}

		#endregion
		
		protected override CustomValidator ExceptionThrownValidator
		{
			get { return validExceptionThrown; }
		}

		public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master
		{
			get { return (Velrarix.CMS.Web.Pages.CMSWindowMaster)base.Master; }
		}
		#region IOptionalValidation members
		public void InitialiseOptionalValidators()
		{

		}
		#endregion

		#region IValidation members
		/// <summary>
		/// Runs the optional-validator hook, which has no body here, before the base validation.
		/// </summary>
		public override void Validate()
		{
			InitialiseOptionalValidators();
			base.Validate();
		}
		#endregion

        /// <summary>
        /// The master's action events are wired here so that its OK and success buttons call back
        /// into this page; the minimum write permission is set to AmendOnly.
        /// </summary>
        protected override void OnInit(EventArgs e)
		{
			Master.MinimumRequiredWritePermission = eWritePermission.AmendOnly;
			Master.ProcessAction += new EventHandler(ProcessAction);
			Master.SuccessOKClick += new EventHandler(SuccessOKClick);
			base.OnInit(e);
		}

		protected override void OnPreRender(EventArgs e)
		{
            base.OnPreRender(e);

            // Loads only on the first request; afterwards the controls and ViewState carry the
            // state.
            if (!IsPostBack)
            {
                // Int32.Parse throws if the DeviceId parameter is missing or not numeric.
                DeviceId = Int32.Parse(Server.UrlDecode(Request.QueryString[DeviceId_QueryStringKey]));

                using (RequestSettings settings = new RequestSettings())
                {
                    BusinessModel.Device device = settings.GetDeviceDomain().LoadByID(DeviceId);
                    DeviceName = device.UnitName;

                    // Intercom, ID808, iDUCX and ID924 devices share the NGen control; a type
                    // matching none of the three branches activates no view.
                    if (device is IIntercomDevice || device is ID808 || device is iDUCX || device is ID924)
                    {
                        multiviewDiagnosticsDE.SetActiveView(viewNGenDevice);
                        nGenDEC.LoadDeviceData(device);
                    }
                    else if (device is iSeriesDevice)
                    {
                        multiviewDiagnosticsDE.SetActiveView(viewISeriesDevice);
                        iSeriesDEC.LoadDeviceData(device);
                    }
                    else if (device is IG330)
                    {
                        multiviewDiagnosticsDE.SetActiveView(viewIG330Device);
                        iG330DEC.LoadDeviceData(device);
                    }

                    // Disabling the button only affects the page; ProcessAction repeats the same
                    // check on the server.
                    if (!CMSAccessControl.CanAdministratorConfigureDeviceDiagnostics(device.SiteId))
                        Master.InputViewOKButtonEnabled = false;
                }
            }
		}

		protected void ProcessAction(object sender, EventArgs e)
		{
            if (!CMSAccessControl.CanAdministratorConfigureDeviceDiagnostics(DevicesContentHelper.GetSiteId(DeviceId)))
            {
                Master.HandleRestrictedAction();
                return; 
            }

            try
            {
                // The indexes follow the order of the views as labelled: 0 NGen, 1 iSeries, 2
                // IG330.
                switch (multiviewDiagnosticsDE.ActiveViewIndex)
                {
                    case 0: // ViewNGenDevice
                        nGenDEC.UpdateDeviceData(DeviceId);
                        break;

                    case 1: // ViewISeriesDevice
                        iSeriesDEC.UpdateDeviceData(DeviceId);
                        break;

                    case 2: // ViewIG330Device
                        iG330DEC.UpdateDeviceData(DeviceId);
                        break;
                }
                // Reached only if the active control's update returned without throwing.
                Master.ShowSuccessView();
            }
            catch (ConcurrencyException cEx)
            {
                // Each of these three handlers shows the exception's message and audits a failed
                // change; exceptions of other types are not caught here.
                const bool operationWasSuccessful = false;
                DisplayCustomError(cEx.Message);
                AuditLogHelper.AuditDeviceConfigureDiagnostics(operationWasSuccessful, DeviceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
            }
            catch (RowDoesNotExistException dnEx)
            {
                const bool operationWasSuccessful = false;
                DisplayCustomError(dnEx.Message);
                AuditLogHelper.AuditDeviceConfigureDiagnostics(operationWasSuccessful, DeviceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
            }
            catch (VelrarixException dcEx)
            {
                const bool operationWasSuccessful = false;
                DisplayCustomError(dcEx.Message);
                AuditLogHelper.AuditDeviceConfigureDiagnostics(operationWasSuccessful, DeviceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
            }
		}

		protected void SuccessOKClick(object sender, EventArgs e)
		{
			// Registers the master's close-window start-up script with the two key names given.
			Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridRR");
		}
	}
}
