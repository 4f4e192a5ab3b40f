/*
 * Grid page listing the devices a VLAN policy can apply to. A user can enable or disable VLAN on
 * selected devices, or set this policy as their primary or auxiliary VLAN. The data source's
 * Selecting handler binds the policy ID and injects device-type and allowed-site filters into the
 * SQL. ItemDataBound fills each row's icon, type text and links. GridRowSelectionChanged enables
 * toolbar buttons from the selected rows' EnableVLAN and Type values. Each click handler calls the
 * VLAN DevicePoliciesDomain for the selected IDs, resets the content state on success and shows an
 * alert on the expected exceptions. It then writes one audit entry per device recording the
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using Device = Velrarix.CMS.BusinessModel.Device;


namespace Velrarix.CMS.Web.DevicePolicies
{
	public class VLANDevices : ContentControlGrid
	{
		protected Telerik.Web.UI.RadSplitter    DevicesSplitter;
		protected Telerik.Web.UI.RadPane        DevicesGridPane;
		protected DevicePoliciesNavigationBar   DPNavBar;
		protected ToolbarControl                DevicesToolbar;
		protected ToolbarButton                 EnableVLANButton;
		protected ToolbarButton                 DisableVLANButton;
		protected ToolbarButton                 ChangePrimaryVLANButton;
		protected ToolbarButton                 ChangeAuxiliaryVLANButton;
		protected FilterBarControl              DevicesFilterBar;
		protected SiteFilter                    siteFilter;
		protected RegionFilter                  regionFilter;
		protected DeviceTypeFilter              deviceTypeFilter;
		protected MembershipFilter              primaryMembershipFilter;
		protected MembershipFilter              auxiliaryMembershipFilter;
		protected CMSGrid                       DevicesGrid;
		protected CMSSqlDataSource              DevicesGrid_SqlDS;


		#region Properties
		public override string HelpUrl
		{
			get { return Resources.Help.HelpUrlVLANPolicyDevices; }
		}

		public override NavigationBarControl ContentNavBar
		{
			get { return DPNavBar.NavigationBar; }
		}

		public override FilterBarControl ContentFilterBar
		{
			get { return DevicesFilterBar; }
		}

		public override Telerik.Web.UI.RadSplitter ContentSplitter
		{
			get { return DevicesSplitter; }
		}

		public override String TitleBarText
		{
			get { return Resources.TitleBar.DevicesText; }
		}

		public override ToolbarControl ContentToolbar
		{
			get { return DevicesToolbar; }
		}

		public override Telerik.Web.UI.RadPane ContentGridPane
		{
			get { return DevicesGridPane; }
		}

		public override CMSGrid ContentGrid
		{
			get { return DevicesGrid; }
		}

		/// <summary>
		/// This relies on DomainContentHelper being the DevicePoliciesContentHelper built in
		/// CreateHelper; any other helper type makes the cast null.
		/// </summary>
		private int PolicyID
		{
			get { return (DomainContentHelper as DevicePoliciesContentHelper).PolicyID; }
		}
		#endregion


		protected override ContentHelper CreateHelper()
		{
			return new ClusteredContentHelper(this, ViewState, new DevicePoliciesContentHelper(this, ViewState), false);
		}


		/// <summary>
		/// Returns the shared EnableVLAN value of the selection, or -1 if any row differs. The
		/// baseline comes from GetRowData(0, ...), and each selected row is compared with it. Null
		/// or DBNull reads as theDefaultValue. For example, rows 1,1 give 1, and rows 1,0 give -1.
		/// With a default of -1, unset rows are indistinguishable from a mixed selection. An empty
		/// list returns the baseline unchanged.
		/// </summary>
		protected int GetMembership(List<CMSGridRowData> theSelectedRows, int theDefaultValue)
		{
			object tempObj = GetRowData(0, "EnableVLAN");
			int baseline = theDefaultValue;
			if (tempObj != null && !(tempObj is DBNull))
			{
				baseline = Convert.ToInt32(tempObj);
			}

			foreach (CMSGridRowData selectedRowData in theSelectedRows)
			{
				tempObj = selectedRowData.GetValue("EnableVLAN");
				int temp = theDefaultValue;
				if (tempObj != null && !(tempObj is DBNull))
				{
					temp = Convert.ToInt32(tempObj);
				}

				if (!temp.Equals(baseline))
				{
					return (-1);
				}
			}

			return (baseline);
		}

		/// <summary>
		/// Unboxes each row's Type column and counts exact matches. For example, two
		/// PrimaryServerPort rows and one AuxiliaryServerPort row give 2 for the primary type and 1
		/// for the auxiliary type.
		/// </summary>
		private int SelectedDeviceTypeCount(List<CMSGridRowData> theSelectedRows, DeviceType deviceTypeToCount)
		{
			var count = 0;
			foreach (var selectedRowData in theSelectedRows)
			{
				if ((DeviceType)selectedRowData.GetValue("Type") == deviceTypeToCount)
				{
					count++;
				}
			}
			return count;
		}

		protected override void GridRowSelectionChanged()
		{
			if (SelectedGridRowCount > 0)
			{
				int membership = GetMembership(ContentGrid.SelectedRows, theDefaultValue:(-1));
				int primaryCount   = SelectedDeviceTypeCount(ContentGrid.SelectedRows, DeviceType.PrimaryServerPort);
				int auxiliaryCount = SelectedDeviceTypeCount(ContentGrid.SelectedRows, DeviceType.AuxiliaryServerPort);

				// Enable needs every selected row to be disabled (0), Disable needs every row
				// enabled (1), and any auxiliary server port in the selection turns off both.
				EnableVLANButton.Enabled = (membership == 0 && auxiliaryCount == 0);
				DisableVLANButton.Enabled = (membership == 1 && auxiliaryCount == 0);
				// The Change Primary button is on in three cases: primaries only, all enabled;
				// auxiliaries only, whatever the membership; or a mix, all enabled. Example: one
				// auxiliary port alone enables only this button. A selection with neither port
				// type and all enabled turns it off, but enables Disable and Change Auxiliary.
				ChangePrimaryVLANButton.Enabled = (primaryCount > 0 && membership == 1 && auxiliaryCount == 0) || (auxiliaryCount > 0 && primaryCount == 0) || (auxiliaryCount > 0 && primaryCount > 0 && membership == 1);
				ChangeAuxiliaryVLANButton.Enabled = (membership == 1 && auxiliaryCount == 0);
			}
			else
			{
				EnableVLANButton.Enabled = false;
				DisableVLANButton.Enabled = false;
				ChangePrimaryVLANButton.Enabled = false;
				ChangeAuxiliaryVLANButton.Enabled = false;
			}
		}


		/// <summary>
		/// Binds the policy ID and builds the list of device types that DeviceAttribute matches to
		/// VLAN.
		/// </summary>
		protected void DevicesGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			e.Command.Parameters["@policyId"].Value = PolicyID;

			var deskstationTypeValues = new List<DeviceType>();
			foreach (DeviceType deviceType in Enum.GetValues(typeof(DeviceType)))
			{
				if (DeviceAttribute.Matches(DevicePolicyType.VLAN, deviceType))
				{
					deskstationTypeValues.Add(deviceType);
				}
			}
			// The lambda captures the same list, so the type filter offers exactly the types the
			// query returns.
			deviceTypeFilter.AlternateDeviceTypeCollectionMethod =
				() => deskstationTypeValues.AsReadOnly();

			// Rows with no site are kept; rows with a site must be in the allowed-site list for
			// the VLAN devices content URL.
			var filterStr = $"AND d.[Type] IN ({Device.DeviceTypesToString(deskstationTypeValues.AsReadOnly())}) " +
							$"AND ([SiteID] IS NULL OR [SiteID] IN ({CMSAccessControl.GetAllowedSiteIds(ContentUrl.VLANPolicyDevices)}))";
			// CommandText is used as a format string with {0} where the filter goes. Any other
			// literal brace in the SQL would have to be doubled.
			e.Command.CommandText = string.Format(e.Command.CommandText, filterStr);
		}

		protected void DevicesGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
		{
			if (e.Item is Telerik.Web.UI.GridDataItem)
			{
				var row = e.Item.DataItem as DataRowView;
				if (row != null)
				{
					// Device icon and link.
					Image icon = (Image)e.Item.FindControl("icon");
					// The type text and the device link are set only inside this block, so they
					// depend on the icon control being found and on ID and Type being non-null.
					if(icon != null && !(row["ID"] is DBNull) && !(row["Type"] is DBNull))
					{
						var deviceType = (DeviceType)row["Type"];
						CMSGrid.ConfigureRowIconImage(icon, Web.Devices.DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));

						Literal lblType = e.Item.FindControl("itemTypeText") as Literal;
						if (lblType != null)
						{
							lblType.Text = UIDescriptionAttribute.GetString(deviceType);
						}

						CMSGridLink deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");

						if (deviceLink != null && !(row["ID"] is DBNull))
						{
							// SiteID can be DBNull here, so it is passed as a nullable ID rather
							// than converted.
							deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(row["ID"]), deviceType, CMSGrid.GetNullableIdFromRowData(row["SiteID"]));
						}
					}

					// Site link.
					CMSGridLink siteLink = (CMSGridLink)e.Item.FindControl("siteLink");
					// The site and region links are configured independently of the icon block,
					// and each is skipped when its ID column is DBNull.
					if (siteLink != null && !(row["SiteID"] is DBNull))
					{
						siteLink.ConfigureAsGotoSite(Convert.ToInt32(row["SiteID"]));
					}

					// Region link.
					CMSGridLink regionLink = (CMSGridLink)e.Item.FindControl("regionLink");
					if (regionLink != null && !(row["RegionID"] is DBNull))
					{
						regionLink.ConfigureAsGotoRegion(Convert.ToInt32(row["RegionID"]));
					}
				}
			}
		}


		/// <summary>
		/// The IDs are captured before the try so that the finally block audits every device even
		/// when the call fails.
		/// </summary>
		protected void EnableVLANButton_Click(object sender, EventArgs e)
		{
			var ids = ContentGrid.GetSelectedIDs();
			var succeeded = false;

			try
			{
				using (var settings = new RequestSettings())
				{
					((DevicePoliciesDomain)settings.GetDevicePolicyDomainByType(DevicePolicyType.VLAN)).AssignVlanPolicyToDevices(PolicyID, ids);
				}

				ChangeMode(ContentState.Empty);
				// succeeded becomes true only after the domain call and ChangeMode both return. A
				// RowDoesNotExistException is shown as an alert, while any other exception is
				// audited as a failure and then propagates.
				succeeded = true;
			}
			catch (RowDoesNotExistException rdneEx)
			{
				WebCommon.ShowAlertDialog(rdneEx.Message, true, "gridSDNE", appendToJSArray: true);
			}
			finally
			{
				foreach (var deviceId in ids)
				{
					AuditLogHelper.AuditPolicyAssignment(
						AuditLog.VLANEnabled,
						succeeded,
						CMSRecordType.VLAN,
						PolicyID,
						CMSRecordType.Device,
						deviceId,
						WebCommon.GetAuditLogIPAddress(),
						WebCommon.GetAuditLogAccount(),
						AuditLog.iCMSManager);
				}
			}
		}

		/// <summary>
		/// Disabling takes only the device IDs, not PolicyID, and its audit call also omits the
		/// policy.
		/// </summary>
		protected void DisableVLANButton_Click(object sender, EventArgs e)
		{
			var ids = ContentGrid.GetSelectedIDs();
			var succeeded = false;

			try
			{
				using (var settings = new RequestSettings())
				{
					((DevicePoliciesDomain)settings.GetDevicePolicyDomainByType(DevicePolicyType.VLAN)).DisableVlanOnDevices(ids);
				}

				ChangeMode(ContentState.Empty);
				succeeded = true;
			}
			catch (RowDoesNotExistException rdneEx)
			{
				WebCommon.ShowAlertDialog(rdneEx.Message, true, "gridSDNE", appendToJSArray: true);
			}
			finally
			{
				foreach (var deviceId in ids)
				{
					AuditLogHelper.AuditVLANDisabled(
						succeeded,
						deviceId,
						WebCommon.GetAuditLogIPAddress(),
						WebCommon.GetAuditLogAccount(),
						AuditLog.iCMSManager);
				}
			}
		}

		/// <summary>
		/// Unlike Enable and Disable, this also catches VlanNotEnabledException and shows it under
		/// the "gridDAR" alert key.
		/// </summary>
		protected void ChangePrimaryVLANButton_Click(object sender, EventArgs e)
		{
			var ids = ContentGrid.GetSelectedIDs();
			var succeeded = false;

			try
			{
				using (var settings = new RequestSettings())
				{
					((DevicePoliciesDomain)settings.GetDevicePolicyDomainByType(DevicePolicyType.VLAN)).ChangePrimaryVlanPolicyOnDevices(PolicyID, ids);
				}

				ChangeMode(ContentState.Empty);
				succeeded = true;
			}
			catch (VlanNotEnabledException vneEx)
			{
				WebCommon.ShowAlertDialog(vneEx.Message, true, "gridDAR", appendToJSArray: true);
			}
			catch(RowDoesNotExistException rdneEx)
			{
				WebCommon.ShowAlertDialog(rdneEx.Message, true, "gridSDNE", appendToJSArray: true);
			}
			finally
			{
				foreach (var deviceId in ids)
				{
					AuditLogHelper.AuditPolicyAssignment(
						AuditLog.AssignedPrimaryVLAN,
						succeeded,
						CMSRecordType.VLAN,
						PolicyID,
						CMSRecordType.Device,
						deviceId,
						WebCommon.GetAuditLogIPAddress(),
						WebCommon.GetAuditLogAccount(),
						AuditLog.iCMSManager);
				}
			}
		}

		/// <summary>
		/// This mirrors the primary handler: the same two exceptions and alert keys, but it calls
		/// the auxiliary domain method and audits AssignedAuxiliaryVLAN.
		/// </summary>
		protected void ChangeAuxiliaryVLANButton_Click(object sender, EventArgs e)
		{
			var ids = ContentGrid.GetSelectedIDs();
			var succeeded = false;

			try
			{
				using (var settings = new RequestSettings())
				{
					((DevicePoliciesDomain)settings.GetDevicePolicyDomainByType(DevicePolicyType.VLAN)).ChangeAuxiliaryVlanPolicyOnDevices(PolicyID, ids);
				}

				ChangeMode(ContentState.Empty);
				succeeded = true;
			}
			catch (VlanNotEnabledException vneEx)
			{
				WebCommon.ShowAlertDialog(vneEx.Message, true, "gridDAR", appendToJSArray: true);
			}
			catch (RowDoesNotExistException rdneEx)
			{
				WebCommon.ShowAlertDialog(rdneEx.Message, true, "gridSDNE", appendToJSArray: true);
			}
			finally
			{
				foreach (var deviceId in ids)
				{
					AuditLogHelper.AuditPolicyAssignment(
						AuditLog.AssignedAuxiliaryVLAN,
						succeeded,
						CMSRecordType.VLAN,
						PolicyID,
						CMSRecordType.Device,
						deviceId,
						WebCommon.GetAuditLogIPAddress(),
						WebCommon.GetAuditLogAccount(),
						AuditLog.iCMSManager);
				}
			}
		}
	}
}
