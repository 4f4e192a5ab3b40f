using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Devices.Defaults;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Sql;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Regions
{
	/// <summary>
	/// Move device window. This allows moving all the devices from one region to
	/// another based on their device type.
	/// </summary>
	public partial class MoveDevicesWindow : CMSWindowPage
	{
		protected override CustomValidator ExceptionThrownValidator
		{
			get { return validExceptionThrown; }
		}

		/// <summary>
		/// Gets the source region to move from.
		/// </summary>
		/// <value>The source region.</value>
		private int SourceRegion
		{
			// int.Parse throws if the drop-down has no selection or a non-numeric value, so this
			// property assumes the list is bound to integer region ids.
			get { return int.Parse(ddlSourceRegion.SelectedValue); }	
		}

		/// <summary>
		/// Gets the desitnation region to move to.
		/// </summary>
		/// <value>The destination region.</value>
		private int DestinationRegion
		{
			get { return int.Parse(ddlDestinationRegion.SelectedValue); }
		}

		/// <summary>
		/// Gets a value indicating whether [should move ID808s].
		/// </summary>
		/// <value><c>true</c> if [should move ID808s]; otherwise, <c>false</c>.</value>
		private bool MoveID808
		{
			get { return chkMoveID808.Checked; }
		}

		/// <summary>
		/// Gets a value indicating whether [should move ID712s].
		/// </summary>
		/// <value><c>true</c> if [should move ID712s]; otherwise, <c>false</c>.</value>
		private bool MoveID712
		{
			get { return chkMoveID712.Checked; }
		}

		/// <summary>
		/// Gets a value indicating whether [should move SE708s].
		/// </summary>
		/// <value><c>true</c> if [should move SE708s]; otherwise, <c>false</c>.</value>
		private bool MoveSE708
		{
			get { return chkMoveSE708.Checked; }
		}

		/// <summary>
		/// Gets a value indicating whether [should move ID704s].
		/// </summary>
		/// <value><c>true</c> if [should move ID704s]; otherwise, <c>false</c>.</value>
		private bool MoveID704
		{
			get { return chkMoveID704.Checked; }
		}

		protected override void OnInit(EventArgs e)
		{
			// Register for the ProcessAction of the master. This will be
			// where processing of the move will occur.
			Master.ProcessAction += ProcessAction;

			// Register for SuccessOKClick of master page so we close
			// the window when the user clicks Ok
			Master.SuccessOKClick += SuccessOKClick;

			base.OnInit(e);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
		}
		
		/// <summary>
		/// Processes the action on the master page.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void ProcessAction(object sender, EventArgs e)
		{
			// Comparing the two region ids before any data access means a same-region request
			// never reaches the finally block, so it writes no audit entry.
			if (SourceRegion == DestinationRegion)
			{
				DisplayCustomError(Resources.Error.SameRegionError);
				return;
			}

			int totalDevicesToBeProcessed = 0;
			int deviceCounter = 0;

			try
			{
				using (RequestSettings settings = new RequestSettings())
				{
					Velrarix.CMS.BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();

					// Only devices currently in the source region are considered; the type filter
					// below narrows them further.
					ReadOnlyCollection<Velrarix.CMS.BusinessModel.Device> devices = deviceDomain.ListByRegion(SourceRegion);
					List<Velrarix.CMS.BusinessModel.Device> actualDevicesToBeMoved = new List<Velrarix.CMS.BusinessModel.Device>();

					// Find which one of these devices are valid to be moved
					// (i.e. the check box was selected for its device type).
					foreach (Velrarix.CMS.BusinessModel.Device device in devices)
					{
						if (MoveDeviceByType(device.Type))
						{
							// Device is of a type that
							// should be moved.
							actualDevicesToBeMoved.Add(device);
						}
					}

					// Store the number of devices we are moving.
					totalDevicesToBeProcessed = actualDevicesToBeMoved.Count;

					// Display a custom error if we didn't find any devices to move.
					if (totalDevicesToBeProcessed == 0)
					{
						// Returning here still runs the finally block, so an empty selection is
						// audited as a failure with zero moved and zero failed.
						DisplayCustomError(Resources.Error.NoDevicesToMove);
						return;
					}

					// Move each device into the destination region.
					// i.e. update each device 
					foreach (Velrarix.CMS.BusinessModel.Device device in actualDevicesToBeMoved)
					{
						deviceDomain.MoveDevice(device.Id, false, null, true, DestinationRegion, true);
						// The counter is incremented only after MoveDevice returns, so it counts
						// completed moves and the audit can report how many failed.
						deviceCounter++;
					}

					// Display success message.
					Master.ShowSuccessView();
				}
			}
			catch (VelrarixException ex)
			{
				DisplayCustomError(ex.Message);
			}
			catch (RowDoesNotExistException rdnee)
			{
				DisplayCustomError(rdnee.Message);
			}
			finally
			{
				// Success is recorded only when every chosen device moved and at least one did.
				// For example, 5 to move with 3 done logs a failure with 3 moved and 2 not moved.
				Velrarix.CMS.Audit.AuditLogHelper.AuditBulkMoveDevices((totalDevicesToBeProcessed == deviceCounter && deviceCounter != 0), deviceCounter, 
					(totalDevicesToBeProcessed-deviceCounter), SqlHelper.GetRecordName(CMSRecordType.Region, SourceRegion), 
					SqlHelper.GetRecordName(CMSRecordType.Region, DestinationRegion), WebCommon.GetAuditLogIPAddress(), 
					WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
			}
		}	
		
		/// <summary>
		/// Called on clicking OK when the successful view is the current view.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void SuccessOKClick(object sender, EventArgs e)
		{
			// Close the window with no callback
			Master.RegisterCloseWindowStartupScript(String.Empty, String.Empty);
		}

		/// <summary>
		/// Determines whether the specified device can be moved.
		/// </summary>
		/// <param name="type">The device type.</param>
		/// <returns>
		/// 	<c>true</c> if the device can be moved; otherwise, <c>false</c>.
		/// </returns>
		private bool MoveDeviceByType(DeviceType type)
		{
			// Device types without a check box on this page fall to the default case and are never
			// moved.
			bool moveDevice = false;
			switch (type)
			{
				case DeviceType.ID808:
					if (MoveID808)
					{
						moveDevice = true;
					}
					break;

				case DeviceType.SE708:
					if (MoveSE708)
					{
						moveDevice = true;
					}
					break;

				case DeviceType.ID712:
					if (MoveID712)
					{
						moveDevice = true;
					}
					break;

				case DeviceType.ID704:
					if (MoveID704)
					{
						moveDevice = true;
					}
					break;

				default:
					moveDevice = false;
					break;
			}
			return moveDevice;
		}

		public new CMSWindowMaster Master
		{
			get { return (CMSWindowMaster)base.Master; }
		}
	}
}
