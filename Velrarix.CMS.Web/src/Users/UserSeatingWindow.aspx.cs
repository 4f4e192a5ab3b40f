/*
 * Backs a popup window that seats one user, named by the query string, at a device picked from a
 * filtered list, with a cloud base collection for some device types. The user id is read once from
 * the query string and kept in ViewState, so postbacks and both data sources see it. Filter
 * changes rebind the device list. The chosen device's type then decides, on the server and through
 * a startup script, whether the collection row is shown, enabled and required. The master page
 * raises ProcessAction, which calls User.Seat, shows success or a message, and audits the attempt
 * either way.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.DataAccess.Devices;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Users;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;


namespace Velrarix.CMS.Web.Users
{
	public partial class UserSeatingWindow : CMSWindowPage, IOptionalValidation
	{
		public new CMSWindowMaster Master{get{return (CMSWindowMaster)base.Master;}}
		
		protected override CustomValidator ExceptionThrownValidator { get { return validExceptionThrown; } }
		
		public const string UserName_QueryStringKey = "UserName";
		public const string UserId_QueryStringKey = "UserId";
		private const string UserId_ViewStateKey = "UserId";
		private const string UserSeatingWindow_ScriptBlockKey = "UserSeatingWindow";
		private const string UserSeatingWindow_StartupScriptKey = "UserSeatingWindow_Startup";


		#region Properties


		/// <summary>
		/// Returns -1 while nothing is stored. That happens before OnLoad has parsed the query
		/// string on the first request.
		/// </summary>
		private int UserId
		{
			get
			{
				if (ViewState[UserId_ViewStateKey] == null)
					return -1;
				return (int)ViewState[UserId_ViewStateKey];
			}

			set
			{
				ViewState[UserId_ViewStateKey] = value;
			}
		}


		private int DeviceId
		{
			get { return ddlDevice.SelectedId; }
		}


		/// <summary>
		/// Reports Unknown when the no-selection item is chosen, so none of the type checks below
		/// match it.
		/// </summary>
		private DeviceType DeviceType
		{
			get
			{
				if (ddlDevice.IsNoSelectionItemSelected)
					return DeviceType.Unknown;
				return ddlDevice.SelectedType;
			}
		}


		private int CloudBaseCollectionId
		{
			get { return ddlCloudBaseCollection.SelectedValueAsInt32; }
			set { ddlCloudBaseCollection.SelectedValue = value.ToString(); }
		}


		#endregion Properties


		#region Private Methods


		private void RebindDeviceList()
		{
			string selectedValue = ddlDevice.SelectedValue;
			// Rebinding starts from the first item rather than a value the new list may lack. The
			// old value is put back afterwards only if it is still among the items, and otherwise
			// the first item stays selected.
			ddlDevice.SelectedIndex = 0;
			ddlDevice.DataBind();
			if (ddlDevice.Items.FindByValue(selectedValue) != null)
				ddlDevice.SelectedValue = selectedValue;
		}


		/// <summary>
		/// The collection row is shown for ID712 and SE708 but can be edited only for SE708. ID712
		/// shows it read-only, and any other type hides it.
		/// </summary>
		private bool ShouldShowCloudBaseCollection()
		{
			return DeviceType == DeviceType.ID712 || DeviceType == DeviceType.SE708;
		}


		private bool ShouldEnableCloudBaseCollection()
		{
			return DeviceType == DeviceType.SE708;
		}


		#endregion Private Methods
		
		
		#region Event Handlers


		/// <summary>
		/// The required validator is switched on only when the collection row is shown. Without
		/// this, a hidden, empty collection field would block saving for other device types.
		/// </summary>
		public override void Validate()
		{
			InitialiseOptionalValidators();
			base.Validate();
		}
		
		
		/// <summary>
		/// The callbacks are attached to the master before base initialisation, so the master can
		/// check access and raise its events during the page cycle.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			Master.GetParentContentAccessListMethod = GetParentContentAccessList;
		    Master.ProcessAction += ProcessAction;
		    Master.SuccessOKClick += SuccessOKClick;
			
			base.OnInit (e);
		}


		protected override void OnLoad(EventArgs e)
		{
			if (!Page.IsPostBack)
			{
				txtUserName.Text = Server.UrlDecode(Request.QueryString[UserName_QueryStringKey]);
				// Int32.Parse throws if the UserId parameter is missing or not numeric, so the
				// window needs a valid id in its URL.
				UserId = Int32.Parse(Server.UrlDecode(Request.QueryString[UserId_QueryStringKey]));
			}

			base.OnLoad(e);
		}


		protected override void OnPreRender(EventArgs e)
		{
			WebCommon.AddAjaxSetting(chkFree, ddlDevice, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(regionFilter, siteFilter, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(regionFilter, ddlDevice, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(siteFilter, regionFilter, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(siteFilter, ddlDevice, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(deviceTypeFilter, ddlDevice, LoadingPanelType.SingleControl);
			WebCommon.AddAjaxSetting(ddlDevice, ddlCloudBaseCollection, LoadingPanelType.SingleControl);
			// Passes the two device type numbers and the client ids of the row and list to the
			// script. This lets the browser apply the same show/enable rule as the server methods.
			WebCommon.RegisterClientScriptBlockFormat(UserSeatingWindow_ScriptBlockKey, "~/Scripts/UserSeatingWindow.js", (int)DeviceType.ID712, (int)DeviceType.SE708, trCloudBaseCollection.ClientID, ddlCloudBaseCollection.ClientID);
			// bool.ToString gives "True"/"False", which is lowercased to valid JavaScript. An
			// SE708 device yields
			// SetCloudBaseCollectionVisibility(true);SetCloudBaseCollectionEnabled(true);.
			WebCommon.RegisterClientStartupScript(UserSeatingWindow_StartupScriptKey, "SetCloudBaseCollectionVisibility(" + (ShouldShowCloudBaseCollection().ToString().ToLower()) + ");SetCloudBaseCollectionEnabled(" + ShouldEnableCloudBaseCollection().ToString().ToLower() + ");");

			base.OnPreRender(e);
		}


		public void InitialiseOptionalValidators()
		{
			valRequiredCloudBaseCollection.Enabled = ShouldShowCloudBaseCollection();
		}
		
		
		private AccessControlList GetParentContentAccessList()
		{
			return new AccessControlList(
				new RoleAccessLevel("System Administrator", eWritePermission.FullAccess),
				new RoleAccessLevel("User Administrator", eWritePermission.FullAccess));
		}


		protected void ProcessAction(object sender, EventArgs e)
		{
			using (RequestSettings settings = new RequestSettings())
			{
				BusinessProcess.User user = settings.GetUserDomain();
                bool IsSuccessfull = false;
                try
				{
                    // Only SE708 sends the chosen collection. Every other type, ID712 included,
                    // sends the list's no-selection value.
                    user.Seat(UserId, DeviceId, DeviceType == DeviceType.SE708 ? CloudBaseCollectionId : ddlCloudBaseCollection.NoSelectionItemValueAsInt32);

                    Master.ShowSuccessView();
                    IsSuccessfull = true;
                }
                catch (RowDoesNotExistException ex)
				{
					DisplayCustomError(ex.Message);
				}
                catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
				{
                    // Running out of ports is treated as a success here. Closing the error dialog
                    // closes the window with the same argument the success path uses.
                    IsSuccessfull = true;
                    Master.CloseOnErrorOKButtonClick = true;
					Master.CloseOnErrorOKButtonClick_AjaxCommand_CMSWindowClosedArgument = "gridRR";
                    string warningMessage = Devices.DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex);
                    DisplayCustomWarning(warningMessage);
                }
                catch (PortOverrideAllocationOutOfPortsException ex)
				{
                    string errorMessageForPortOverrideAllocationOutOfPortsException = Devices.DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnSeat(ex);
                    DisplayCustomError(errorMessageForPortOverrideAllocationOutOfPortsException);
                }
                catch (UniquePortOverrideException)
                {
                    DisplayCustomError(Constants.SeatingRecordingPortsAllocationConflictMessage);
                }
                catch (DeviceAlreadySeatedOnException ex)
				{
					DisplayCustomError(ex.Message);
				}
                catch (VelrarixException ex)
				{
					DisplayCustomError(ex.Message);
				}
				finally
                {
                    // Runs on every attempt. The flag stays false after any caught error or any
                    // exception that propagates past these handlers.
                    AuditLogHelper.AuditUserSeating(AuditLog.UserSeated, IsSuccessfull, UserId, DeviceId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
				}
			}
		}


		protected void SuccessOKClick(object sender, EventArgs e)
		{
			Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridRR");
		}
		
		
		protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
		{
			RebindDeviceList();
		}

		
		protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
		{
			RebindDeviceList();
		}


		protected void DeviceTypeFilter_FilterValueChanged(object sender, EventArgs e)
		{
			RebindDeviceList();
		}


		protected void chkFree_CheckedChanged(object sender, EventArgs e)
		{
			RebindDeviceList();
		}


        protected void ddlDevice_SelectedIndexChanged(object sender, EventArgs e)
		{
			// For an ID712, the list is preset to the collection stored for that device. If none
			// is stored, the previous selection is left as it was.
			if (DeviceType == DeviceType.ID712)
			{
				using (SqlConnection connection = SqlHelper.OpenConnection())
				{
                    using (DevicesDataAccess devicesDataAccess = new DevicesDataAccess(connection))
					{
						int? cloudBaseCollectionId = devicesDataAccess.GetCloudBaseCollectionIdByDeviceId(DeviceId);
						if (cloudBaseCollectionId.HasValue)
							CloudBaseCollectionId = cloudBaseCollectionId.Value;
					}
				}
			}
			else
			{
				ddlCloudBaseCollection.SelectedValue = ddlCloudBaseCollection.NoSelectionItemValue;
			}
		}


		protected void Device_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			e.Command.Parameters["@userId"].Value = UserId;

			string extraWhereClauseCriteria = string.Empty;
			if (chkFree.Checked)
			{
				// Excludes devices already present in either column of the seat map. The IS NOT
				// NULL filters are needed because NOT IN against a set that holds a NULL matches
				// no rows.
				extraWhereClauseCriteria += "AND (d.[ID] NOT IN (SELECT [ThinClientDeviceID] FROM [UserDeviceSeatMap] WHERE [ThinClientDeviceID] IS NOT NULL UNION SELECT [DeskstationDeviceID] FROM [UserDeviceSeatMap] WHERE [DeskstationDeviceID] IS NOT NULL))";
			}

			if (!DebuggingAccessControl.IsOnOrHigher)
			{
				// Exclude IDUCX devices unless debugging access is on
				extraWhereClauseCriteria += " AND d.[Type] <> dbo.IDUCX()";
			}

			// The select text is used as a format string, and its placeholder receives the
			// criteria built above. With both conditions off, it receives an empty string.
			e.Command.CommandText = string.Format(e.Command.CommandText, extraWhereClauseCriteria);
		}


		protected void CloudBaseCollection_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			e.Command.Parameters["@userId"].Value = UserId;
		}



		#endregion
	}
}
