using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Regions
{
	/// <summary>
	/// Implementation of the user control that manages web RTC gateways for a region.
	/// </summary>
	public partial class WebRTCGateways : ContentControlGrid
	{
		#region Properties

		public override string TitleBarText
		{
			get { return Resources.TitleBar.RegionWebRTCGatewaysText; }
		}
		
		public override FilterBarControl ContentFilterBar
		{
			get { return WebRTCGatewaysFilterBar; }	
		}

		public override RadSplitter ContentSplitter
		{
			get { return WebRTCGatewaysSplitter; }	
		}

		public override NavigationBarControl ContentNavBar
		{
			get { return RegionsNavBar.NavigationBar; }	
		}

		public override ToolbarControl ContentToolbar
		{
			get { return WebRTCGatewaysToolbar; }	
		}

		public override RadPane ContentGridPane
		{
			get { return WebRTCGatewaysGridPane; }	
		}

		public override CMSGrid ContentGrid
		{
			get { return WebRTCGatewaysGrid; }	
		}

		public override string HelpUrl
		{
			get { return Resources.Help.HelpUrlRegionWebRTCGateways; }
		}

		/// <summary>
		/// Gets the region ID.
		/// </summary>
		/// <value>The region ID.</value>
		private int RegionID
		{
			get { return (DomainContentHelper as RegionsContentHelper).RegionID; }
		}

		#endregion

		#region Methods (1)

		/// <summary>
		/// Creates the helper.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// Called within construction other than within OnInit (i.e. OK to assign readonly fields).
		/// </remarks>
		protected override ContentHelper CreateHelper()
		{
			return new ClusteredContentHelper(this, ViewState, new RegionsContentHelper(this, ViewState), false);
		}

		/// <summary>
		/// Gets the assignment.
		/// </summary>
		/// <returns>Returns the newly assigned value if all of the rows are explicitly
		/// the same value; default value if no value is explicitly assigned or -1
		/// if there are multiple valid values.</returns>
		/// <remarks>
		/// This routine was instituted so that an assigned value
		/// is only reported if all of the rows are explicitly assigned with that
		/// same value.
		/// </remarks>
		private int GetAssignment(List<CMSGridRowData> theSelectedRows, int theDefaultValue, string assignedDataKey, AddressType addrType, string addrDataKey)
		{
			// The first row of the grid seeds the expected value, and every selected row must then
			// match it. The seed therefore comes from row 0 of the grid, not from the first
			// selected row.
			object assignedValue = GetRowData(0, assignedDataKey);
			object addrTypeValue = GetRowData(0, addrDataKey);
			int expectedResult = theDefaultValue;
			AddressType addressType = addrType;
			// A null or DBNull in either column leaves the default value and the requested address
			// type, so an unassigned row compares as the default.
			if (null != assignedValue && !(assignedValue is DBNull)
				&& null != addrTypeValue && !(addrTypeValue is DBNull)
				)
			{
				addressType = (AddressType)Convert.ToInt32(addrTypeValue);
				// An assignment of the other address type counts as the default, so a row assigned
				// as private reads as unassigned when public is asked for.
				if (addressType.Equals(addrType))
				{
					expectedResult = Convert.ToInt32(assignedValue);
				}
			}

			foreach (var aRow in theSelectedRows)
			{
				assignedValue = aRow.GetValue(assignedDataKey);
				addrTypeValue = aRow.GetValue(addrDataKey);
				int actual = theDefaultValue;
				AddressType actualAddressType = addrType;
				if (null != assignedValue && !(assignedValue is DBNull)
					&& null != addrTypeValue && !(addrTypeValue is DBNull)
					)
				{
					actualAddressType = (AddressType)Convert.ToInt32(addrTypeValue);
					if (actualAddressType.Equals(addrType))
					{
						actual = Convert.ToInt32(assignedValue);
					}
				}

				// Any row differing in value or in address type makes the answer -1. For example,
				// with one row assigned and one not, the result is -1, which is non-zero and
				// disables assigning.
				if (!actual.Equals(expectedResult) || !actualAddressType.Equals(addressType))
				{
					return -1;
				}
			}
			return expectedResult;
		}

		/// <summary>
		/// Does every row have a (public or private) address respectively
		/// that is usable for assignment?
		/// </summary>
		/// <param name="theSelectedRows"></param>
		/// <param name="addrType"></param>
		/// <returns></returns>
		private bool HasAddress(List<CMSGridRowData> theSelectedRows, AddressType addrType)
		{
			// The column is chosen by address type. A missing value in any one selected row makes
			// the whole selection unusable for that type.
			string addrDataKey = addrType == AddressType.Private ? "PrivateAddress" : "PublicAddress";
			foreach(var aRow in theSelectedRows)
			{
				var addrTypeValue = aRow.GetValue(addrDataKey);
				if (null == addrTypeValue || addrTypeValue is DBNull)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Assign the selected rows to a region.
		/// </summary>
		/// <param name="theAddressType"></param>
		private void AssignSelectedAddresses(AddressType theAddressType)
		{
			// The ids are read before the try block so the finally block can audit each of them
			// whether or not the assignment succeeds.
			ReadOnlyCollection<int> ids = ContentGrid.GetSelectedIDs();
			bool successful = false;
			try
			{
				using (RequestSettings settings = new RequestSettings())
				{
					NetworkServicesDomain domain = (NetworkServicesDomain) (settings.GetNetworkServiceDomainByType(NetworkServiceType.WebRTCGateway));
					domain.AssignWebRTCGatewaysToRegion(RegionID, ids, theAddressType);
				}
				// The grid is reset only after the domain call returns, and successful is set last
				// so that any exception leaves it false for the audit.
				ChangeMode(ContentState.Empty);
				successful = true;
			}
			catch (InvalidIpModeException e)
			{
                WebCommon.ShowAlertDialog(e.Message, true, "gridDAR", true);
			}
			catch (RowDoesNotExistException e)
            {
                WebCommon.ShowAlertDialog(e.Message, true, "gridSDNE", true);
			}
            finally
            {
                // Audit passed or failed assignment of WebRTCGateways
                foreach (int serviceId in ids)
                {
                    // One audit entry is written per selected gateway, each carrying the same
                    // shared success flag.
                    AuditLogHelper.AuditWebRTCGatewayAddressAssigned(AuditLog.NetworkServiceAddressAssigned, successful, serviceId, NetworkServiceType.WebRTCGateway, theAddressType, RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
		}

		#endregion Methods (4)

		#region Event Handlers

		protected void Page_PreRender(object sender, EventArgs e)
		{
			ContentToolbar.SetVisibleComponents(AssignPrivateAddressButton, AssignPublicAddressButton, UnassignAddressButton);
		}

		/// <summary>
		/// Handles the SelectionChanged event of the WebRTCGatewaysGrid
		/// </summary>
		protected override void GridRowSelectionChanged()
		{
			if(SelectedGridRowCount > 0)
			{
				// A non-zero result means the selection is already assigned or mixed, and that is
				// what disables the matching Assign button.
				int privateAssigned = GetAssignment(ContentGrid.SelectedRows, 0, "IsAssigned", AddressType.Private, "AddressType");
				int publicAssigned = GetAssignment(ContentGrid.SelectedRows, 0, "IsAssigned", AddressType.Public, "AddressType");
				bool privateAddresses = HasAddress(ContentGrid.SelectedRows, AddressType.Private);
				bool publicAddresses = HasAddress(ContentGrid.SelectedRows, AddressType.Public);
            
				AssignPrivateAddressButton.Enabled = 
					(0 != privateAssigned) ? false : privateAddresses;
				AssignPublicAddressButton.Enabled = 
					(0 != publicAssigned) ? false : publicAddresses;
				// Unassign is offered whenever either address type shows an assignment or a mixed
				// selection, because -1 also counts as non-zero.
				UnassignAddressButton.Enabled = 
					(0 != privateAssigned || 0 != publicAssigned);
			}
			else
			{
				AssignPrivateAddressButton.Enabled = false;
				AssignPublicAddressButton.Enabled = false;
				UnassignAddressButton.Enabled = false;
			}
		}

		/// <summary>
		/// Handles the Selecting event of the WebRTCGatewaysGrid_SqlDS control.
		/// This sets up params so that the correct rows will be queried
		/// from the database.
		/// </summary>
		protected void WebRTCGatewaysGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
		{
			// Assign the region Id
			e.Command.Parameters["@regionId"].Value = RegionID;
		}

		protected void WebRTCGatewaysGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if (e.Item is GridDataItem)
			{
				DataRowView networkView = (DataRowView)e.Item.DataItem;

				if (networkView != null)
				{
					Image icon = (Image)e.Item.FindControl("icon");

					if (icon != null)
					{
						CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.WebRTCGatewayImgUrl);
					}

					CMSGridLink networkServiceLink = (CMSGridLink)e.Item.FindControl("networkServiceLink");

					if (networkServiceLink != null)
					{
						networkServiceLink.ConfigureAsGotoNetworkService(Convert.ToInt32(networkView["ID"]), null, 
							NetworkServiceType.WebRTCGateway);
					}
					
					Literal addressTypeHolder = e.Item.FindControl("lblAddressType") as Literal;
					if (null != addressTypeHolder && !(networkView["AddressType"] is DBNull))
					{
						// The address type is shown in brackets next to the row. A DBNull value
						// leaves the text empty.
						addressTypeHolder.Text = string.Format("({0})", UIDescriptionAttribute.GetString((AddressType)networkView["AddressType"]));
					}
				}
			}
		}

		/// <summary>
		/// Handles the Click event of the AssignPrivateAddressButton control.
		/// </summary>
		protected void AssignPrivateAddressButton_Click(object sender, EventArgs e)
		{
            AssignSelectedAddresses(AddressType.Private);
		}

		/// <summary>
		/// Handles the Click event of the AssignPublicAddressButton control.
		/// </summary>
		protected void AssignPublicAddressButton_Click(object sender, EventArgs e)
		{
            AssignSelectedAddresses(AddressType.Public);
		}

		/// <summary>
		/// Handles the Click event of the UnassignAddressButton control.
		/// </summary>
		protected void UnassignAddressButton_Click(object sender, EventArgs e)
		{
			// As with assigning, the ids are captured first so that every selected gateway is
			// audited in the finally block.
			ReadOnlyCollection<int> selectedGateways = ContentGrid.GetSelectedIDs();
			bool successful = false;
			try
			{
				using(RequestSettings settings = new RequestSettings())
				{
					NetworkServicesDomain domain = (NetworkServicesDomain) (settings.GetNetworkServiceDomainByType(NetworkServiceType.WebRTCGateway));
					
					domain.UnassignWebRTCGatewaysFromRegion(RegionID, selectedGateways);
				}

				ChangeMode(ContentState.Empty);
				successful = true;
			}
			catch(InvalidIpModeException ex)
			{
                WebCommon.ShowAlertDialog(ex.Message, true, "gridDAR", true);
			}
			catch(RowDoesNotExistException exc)
            {
                WebCommon.ShowAlertDialog(exc.Message, true, "gridSDNE", true);
			}
            finally
            {
                // Audit passed or failed unassigning of gateways
                foreach ( int serviceId in selectedGateways)
                {
                    AuditLogHelper.AuditNetworkServiceAddressUnassigned(AuditLog.NetworkServiceAddressUnassigned, successful, 
                        NetworkServiceType.WebRTCGateway.ConvertNetworkServiceTypeToCMSRecordType(), serviceId, CMSRecordType.Region, RegionID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        }
		#endregion Event Handlers
	}
}
