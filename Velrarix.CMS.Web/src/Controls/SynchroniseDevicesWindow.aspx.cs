using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// The synchronise window (~/Controls/SynchroniseDevicesWindow.aspx) that the device and user grids open
	/// when SB534N integration is on: OK queues a device synchronise comms action for the selected devices.
	/// A device flagged out of sync is always synchronised with reset; the others are reset only when
	/// "Reset devices" is ticked.
	/// </summary>
	public class SynchroniseDevicesWindow : CMSWindowPage
	{
		protected Localize Localize1;
		protected CustomValidator validExceptionThrown;
		protected Label lblHeader;
		protected Label lblReset;
		protected Velrarix.CMS.Web.Controls.CMSCheckBox chkReset;

		private const string DeviceIDs_ViewStateKey = "DeviceIDs";
		public const string DeviceIDs_QueryStringKey = "DeviceIDs";
		private const string OutOfSyncFlags_ViewStateKey = "OutOfSyncFlags";
		public const string OutOfSyncFlags_QueryStringKey = "OutOfSyncFlags";

		/// <summary>
		/// Filled from the query string only on the first request and then kept in view state for
		/// the postback that performs the action.
		/// </summary>
		private int[] DeviceIDs
		{
			get { return ViewState[DeviceIDs_ViewStateKey] as int[]; }
			set { ViewState[DeviceIDs_ViewStateKey] = value; }
		}

		/// <summary>
		/// One flag per entry of DeviceIDs, in the same order.
		/// </summary>
		private bool[] OutOfSyncFlags
		{
			get { return ViewState[OutOfSyncFlags_ViewStateKey] as bool[]; }
			set { ViewState[OutOfSyncFlags_ViewStateKey] = value; }
		}

		protected override CustomValidator ExceptionThrownValidator
		{
			get { return validExceptionThrown; }
		}

		#region Page Methods

		protected override void OnInit(EventArgs e)
		{
			Master.MinimumRequiredWritePermission = eWritePermission.AmendOnly;
			Master.ProcessAction += new EventHandler(ProcessAction);
			Master.SuccessOKClick += new EventHandler(SuccessOKClick);

			base.OnInit(e);
		}

		protected override void OnLoad(EventArgs e)
		{
			if (!IsPostBack)
			{
				DeviceIDs = Utils.StringToIntegers(Server.UrlDecode(Request.QueryString[DeviceIDs_QueryStringKey]));
				OutOfSyncFlags = Utils.StringToBooleans(Server.UrlDecode(Request.QueryString[OutOfSyncFlags_QueryStringKey]));
			}

			base.OnLoad(e);
		}

		#endregion

		#region Button Event Handlers

		/// <summary>
		/// One comms action is queued for the devices synchronised with reset and one for those
		/// without. An audit entry is written for every device whether or not creation succeeded.
		/// </summary>
		protected void ProcessAction(object sender, EventArgs e)
		{
			if (!CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.FullAccess, CMSAccessControl.GetAccessForContent(Master.ParentContentUrl)))
			{
				Master.HandleRestrictedAction();
				return;
			}

			List<int> resetDeviceIDs = new List<int>();
			List<int> noResetDeviceIDs = new List<int>();

			for (int i = 0; i < DeviceIDs.Length; i++)
			{
				if (chkReset.Checked || OutOfSyncFlags[i])
				{
					resetDeviceIDs.Add(DeviceIDs[i]);
				}
				else
				{
					noResetDeviceIDs.Add(DeviceIDs[i]);
				}
			}

			using (RequestSettings requestSettings = new RequestSettings())
			{
				BusinessProcess.CommsAction commsActionDomain = requestSettings.GetCommsActionDomain();

				if (resetDeviceIDs.Count > 0)
				{
					SynchroniseDevices(commsActionDomain, CommsActionType.DeviceSync, resetDeviceIDs.ToArray(), true);
				}

				if (noResetDeviceIDs.Count > 0)
				{
					SynchroniseDevices(commsActionDomain, CommsActionType.DeviceSyncNoReset, noResetDeviceIDs.ToArray(), false);
				}

				Master.ShowSuccessView();
			}
		}

		private void SynchroniseDevices(BusinessProcess.CommsAction commsActionDomain, CommsActionType actionType, int[] deviceIDs, bool syncWithReset)
		{
			bool success = false;

			try
			{
				commsActionDomain.CreateSyncDeviceCommsAction(actionType, deviceIDs);
				success = true;
			}
			catch (VelrarixException exc)
			{
				DisplayCustomError(exc.Message);
			}
			finally
			{
				foreach (int deviceID in deviceIDs)
				{
					AuditLogHelper.AuditDeviceSynchronise(theResult: success, theDeviceID: deviceID, theSyncWithReset: syncWithReset,
							ipAddress: WebCommon.GetAuditLogIPAddress(), account: WebCommon.GetAuditLogAccount(), source: Business.Audit.AuditLog.iCMSManager);
				}
			}
		}

		protected void SuccessOKClick(object sender, EventArgs e)
		{
			Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
		}

		#endregion

		#region Properties

		public new CMSWindowMaster Master { get { return (CMSWindowMaster)base.Master; } }

		#endregion
	}
}
