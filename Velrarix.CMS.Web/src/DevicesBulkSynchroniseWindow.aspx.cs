/*
 * Pop-up window that queues a device synchronisation for every deskstation and/or gateway in the
 * sites or regions whose IDs arrive in the query string. The IDs are parsed on first load and kept
 * in ViewState for postbacks. The master's ProcessAction event then checks permission, gathers the
 * matching devices, creates one sync comms action for them and writes an audit entry per device.
 * Its SuccessOKClick event closes the window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using System.Web.UI.WebControls;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web
{
	public class DevicesBulkSynchroniseWindow : CMSWindowPage
	{
		protected Localize Localize1;
		protected CustomValidator validExceptionThrown;
		protected Label lblHeader;
		protected Label lblDeskstations;
		protected Velrarix.CMS.Web.Controls.CMSCheckBox chkDeskstations;
		protected Label lblGateways;
		protected Velrarix.CMS.Web.Controls.CMSCheckBox chkGateways;

		private const string RecordIDs_ViewStateKey = "RecordIDs";
		public const string RecordIDs_QueryStringKey = "RecordIDs";

		private int[] ParentRecordIDs
		{
			// Returns null when nothing is stored or when the stored value is not an int array.
			get { return ViewState[RecordIDs_ViewStateKey] == null ? null : ViewState[RecordIDs_ViewStateKey] as int[]; }
			set { ViewState[RecordIDs_ViewStateKey] = value; }
		}

		protected override CustomValidator ExceptionThrownValidator
		{
			get { return validExceptionThrown; }
		}

		#region Page Methods

		protected override void OnInit(EventArgs e)
		{
			// Handlers are attached before base.OnInit so they are in place for the master's
			// events in this request.
			Master.MinimumRequiredWritePermission = eWritePermission.AmendOnly;
			Master.ProcessAction += new EventHandler(ProcessAction);
			Master.SuccessOKClick += new EventHandler(SuccessOKClick);

			base.OnInit(e);
		}

		protected override void OnLoad(EventArgs e)
		{
			if (!IsPostBack)
			{
				// Read only on first load; postbacks use the ViewState copy, so the query string
				// is not parsed again.
				ParentRecordIDs = Utils.StringToIntegers(Server.UrlDecode(Request.QueryString[RecordIDs_QueryStringKey]));
			}

			base.OnLoad(e);
		}

		#endregion

		#region Helper Methods

		private bool CanAdministratorSyncDevices()
		{
			// For sites, each site is checked separately and all must pass; with IDs [3, 7] and
			// access only to site 3, the loop stops at 7 and returns false. An empty ID list also
			// returns false, since canSync starts false.
			if (Master.ParentContentUrl == ContentUrl.Sites)
			{
				bool canSync = false;

				foreach (int siteID in ParentRecordIDs)
				{
					canSync = CMSAccessControl.DoesAdministratorHaveAccessToAllRestrictedSites(eWritePermission.FullAccess, new AccessControlList(
						new RoleAccessLevel(CMSRoles.RoleNames.RoleNameForSite(siteID), eWritePermission.FullAccess),
                        new RoleAccessLevel("System Administrator", eWritePermission.FullAccess)
					));

					if (!canSync) break;
				}

				return canSync;
			}

			// Other parent pages use the ordinary access rule for that content.
			return CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.FullAccess, CMSAccessControl.GetAccessForContent(Master.ParentContentUrl));
		}

		private ReadOnlyCollection<Device> GetDevices(BusinessProcess.Device deviceDomain)
		{
			List<Device> devices = new List<Device>();

			foreach (int recordID in ParentRecordIDs)
			{
				ReadOnlyCollection<Device> currentDevices;

				switch (Master.ParentContentUrl)
				{
					case ContentUrl.Sites:
						currentDevices = deviceDomain.ListBySite(recordID);
						break;

					case ContentUrl.Regions:
						currentDevices = deviceDomain.ListByRegion(recordID);
						break;

					default:
						// Only sites and regions are handled; any other parent page throws here.
						throw new BadLogicException(String.Format("Unexpected ParentContentUrl for DevicesBulkSynchroniseWindow: {0}", Master.ParentContentUrl));
				}

				// Devices outside the ticked classes are dropped; e.g. with only Gateways ticked,
				// a site's deskstations are skipped.
				devices.AddRange(currentDevices.Where(d => IsValidDeviceType(d.Type)));
			}

			return devices.AsReadOnly();
		}

		private bool IsValidDeviceType(DeviceType deviceType)
		{
			DeviceClass deviceClass = DeviceClassAttribute.GetDeviceClass(deviceType);

			// A device class other than Deskstation or Gateway never matches.
			return (deviceClass == DeviceClass.Deskstation && chkDeskstations.Checked)
				|| (deviceClass == DeviceClass.Gateway && chkGateways.Checked);
		}

		#endregion

		#region Button Event Handlers

		protected void ProcessAction(object sender, EventArgs e)
		{
			if (!CanAdministratorSyncDevices())
			{
				// A refused request returns without creating any comms action or audit entry.
				Master.HandleRestrictedAction();
				return;
			}

			using (RequestSettings requestSettings = new RequestSettings())
			{
				BusinessProcess.Device deviceDomain = requestSettings.GetDeviceDomain();

				int[] deviceIDs = GetDevices(deviceDomain).Select(d => d.Id).ToArray();

				bool success = false;

				BusinessProcess.CommsAction commsActionDomain = requestSettings.GetCommsActionDomain();

				try
				{
					commsActionDomain.CreateSyncDeviceCommsAction(CommsActionType.DeviceSync, deviceIDs);
					success = true;
				}
				catch (VelrarixException exc)
				{
					DisplayCustomError(exc.Message);
				}
				finally
				{
					// Runs in finally so every device ID gets one audit entry recording whether
					// the action was created, including when the exception above was caught.
					foreach (int deviceID in deviceIDs)
					{
						AuditLogHelper.AuditDeviceSynchronise(theResult: success, theDeviceID: deviceID, theSyncWithReset: true,
								ipAddress: WebCommon.GetAuditLogIPAddress(), account: WebCommon.GetAuditLogAccount(), source: Business.Audit.AuditLog.iCMSManager);
					}
				}

				Master.ShowSuccessView();
			}
		}

		protected void SuccessOKClick(object sender, EventArgs e)
		{
			Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
		}

		#endregion

		#region Properties

		/// <summary>
		/// Hides the base Master with the typed master; the cast throws InvalidCastException if the
		/// page uses a different master type.
		/// </summary>
		public new CMSWindowMaster Master { get { return (CMSWindowMaster)base.Master; } }

		#endregion
	}
}
