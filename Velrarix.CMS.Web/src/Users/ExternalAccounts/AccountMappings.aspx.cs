using System;
using System.Data;
using System.Data.Common;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.ExternalAccounts;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessProcess.ExternalAccounts;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
	/// <summary>
	/// Code behind for the User Account Mappings page.
	/// </summary>
	public partial class AccountMappings : ContentControlGridAndForm, IOptionalValidation
	{
		#region Constants

		public const string kHostDeviceIdColumnName = "HostDeviceID";
		public const string kSoftClientIPAddressColumnName = "SoftClientIPAddress";

		#endregion

		#region ContentControlGrid Overrides

		/// <summary>
		/// Returns the help url for this page.
		/// </summary>
		public override String HelpUrl { get { return Resources.Help.HelpUrlUserAccountMappings; } }
		
		/// <summary>
		/// Returns the titlebar text for this page.
		/// </summary>
		public override String TitleBarText { get { return Resources.TitleBar.UserAccountMappingsText; } }
		
		/// <summary>
		/// Provides access to the RadSplitter control on the page.
		/// </summary>
		public override RadSplitter ContentSplitter { get { return AccountMappingSplitter; } }

		/// <summary>
		/// Provides access to the navigation bar control on the pages.
		/// </summary>
		public override NavigationBarControl ContentNavBar { get { return ExternalAccountsNavBar.NavigationBar; } }

		/// <summary>
		/// Provides access to the toolbar control on the page.
		/// </summary>
		public override ToolbarControl ContentToolbar { get { return AccountMappingToolbar; } }

		/// <summary>
		/// Provides access to the filter bar control on the page.
		/// </summary>
		public override FilterBarControl ContentFilterBar { get { return AccountMappingFilterBar; } }

		/// <summary>
		/// Provides access to the grid pane control on the pages.
		/// </summary>
		public override RadPane ContentGridPane { get { return AccountMappingGridPane; } }

		/// <summary>
		/// Provides access to the grid on the page.
		/// </summary>
		public override CMSGrid ContentGrid { get { return AccountMappingGrid; } }

		/// <summary>
		/// Provides access to the splitbar on the page.
		/// </summary>
		public override RadSplitBar ContentSplitBar { get { return AccountMappingSplitBar; } }

		/// <summary>
		/// Provides access to the panel for the entire form.
		/// </summary>
		public override Panel ContentFormPanel { get { return AccountMappingFormPanel; } }

		/// <summary>
		/// Provides access to the pane for the entire form.
		/// </summary>
		public override RadPane ContentFormPane { get { return AccountMappingFormPane; } }

		/// <summary>
		/// Provides access to the MultiPage control on the page.
		/// </summary>
		public override CMSMultiPage ContentMultiPage { get { return AccountMappingMultiPage; } }

		/// <summary>
		/// Provides access to the TabStrip control on the page.
		/// </summary>
		public override CMSTabStrip ContentTabStrip { get { return AccountMappingTabStrip; } }

		/// <summary>
		/// Get a <see cref="ClusteredContentHelper"/> controls use to perform specific tasks.
		/// </summary>
		protected override ContentHelper CreateHelper()
		{
			return new ClusteredContentHelper(this, ViewState, new ExternalAccountsContentHelper(this, ViewState), false);
		}
		#endregion Content Control Overrides

		#region Page Events

		/// <summary>
		/// Event Handler for the grid when its selection has changed. Interfaces must re-implement this function
		/// to provide specific data to their UI. The new row selection can be found in the <see cref="ContentControlGrid.SelectedRows"/>
		/// collection.
		/// </summary>
		protected override void GridRowSelectionChanged()
		{
			// The form is loaded only when exactly one row is selected. With several rows
			// selected, the form keeps its previous contents, and Apply stays disabled.
			if (SelectedGridRowCount == 1)
			{
				var userAccountMapId = ContentGrid.FirstSelectedRecordIDAsInt;
				using (RequestSettings bp = new RequestSettings()) 
				{
					UserAccountMapDomain userAccountMapDomain = bp.GetUserAccountMapDomain();
					UserAccountMappingBusinessModel uamBusinessModel = userAccountMapDomain.LoadUserAccountMapping(userAccountMapId);
					GeneralDEC.LoadAccountMapping(uamBusinessModel);
				}
			}

			if (SelectedGridRowCount > 0)
			{
				DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.UserAccountMapping),
				                                   SelectedGridRowCount);
			}

			ApplyButton.Enabled = (SelectedGridRowCount == 1);
			DeleteButton.Enabled = (SelectedGridRowCount > 0);
		}

		/// <summary>
		/// Event Handler for when the control is placed into <see cref="ContentControl.ContentState.Add"/> state.
		/// Interfaces must re-implement this function to provide specific data to their UI. 
		/// </summary>
		protected override void ModeChanged_Add()
		{
			base.ModeChanged_Add();
			// Passing null clears the form for a new mapping.
			GeneralDEC.LoadAccountMapping(null);
		}
		#endregion Page Events

		#region AccountMapping_SqlDS

		/// <summary>
		/// Sets additional values required for a fresh query executed against the data source.
		/// </summary>
		protected void AccountMapping_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			var additionalFilterSql = String.Empty;

			if (!groupFilter.IsNoFilterItemSelected)
			{
				// Clauses are appended in turn and each begins with AND, so the placeholder in the
				// select text must follow an existing WHERE condition. Unlike the others, this
				// clause has no leading space.
				additionalFilterSql += "AND u.[ID] IN (SELECT [UserID] FROM [GroupMembers] WHERE [GroupID] = @FilterGroupID)";
				AddFilterParameter(e.Command, "@FilterGroupID", groupFilter.SelectedValue);
			}

			if (!domainFilter.IsNoFilterItemSelected)
			{
				additionalFilterSql += " AND u.[ID] IN (SELECT [UserID] FROM [DomainUserMembers] WHERE [DomainID] = @FilterDomainID)";
				AddFilterParameter(e.Command, "@FilterDomainID", domainFilter.SelectedValue);
			}

			if (siteFilter.IsNullValuesItemSelected ||
				regionFilter.IsNullValuesItemSelected ||
				deviceTypeFilter.IsNullValuesItemSelected)
			{
				// A "no location" choice on any of the three filters keeps only users with no
				// mapping whose region is absent or not a system controller. The filter events
				// below reset and disable the other two filters, so this clause is not combined
				// with their value clauses.
				additionalFilterSql += " AND map.[UserID] IS NULL AND (ur.[ID] IS NULL OR ur.[SB534N_SystemController] = 0)";
			}

			if (!siteFilter.IsNoFilterItemSelected && !siteFilter.IsNullValuesItemSelected)
			{
				// A row matches when its mapped device is at the site, or when the user has no
				// mapping and the site is itself a system controller with this ID.
				additionalFilterSql += " AND (d.[SiteID] = @FilterSiteID OR (map.[UserID] IS NULL AND us.[ID] = @FilterSiteID AND us.[SB534N_SystemController] = 1))";
				AddFilterParameter(e.Command, "@FilterSiteID", siteFilter.SelectedValue);
			}

			if (!regionFilter.IsNoFilterItemSelected && !regionFilter.IsNullValuesItemSelected)
			{
				// Same shape as the site clause, applied to regions.
				additionalFilterSql += " AND (d.[RegionID] = @FilterRegionID OR (map.[UserID] IS NULL AND ur.[ID] = @FilterRegionID AND ur.[SB534N_SystemController] = 1))";
				AddFilterParameter(e.Command, "@FilterRegionID", regionFilter.SelectedValue);
			}

			if (!deviceTypeFilter.IsNoFilterItemSelected && !deviceTypeFilter.IsNullValuesItemSelected)
			{
				additionalFilterSql += " AND d.[Type] = @FilterDeviceType";
				AddFilterParameter(e.Command, "@FilterDeviceType", deviceTypeFilter.SelectedValue);
			}

			// The data source's select text carries format placeholders: {0} takes the filter
			// clauses built above, {1} the intercom label and {2} the value 1. Any literal braces
			// in that SQL must be doubled, or String.Format will throw.
			e.Command.CommandText = String.Format(
					e.Command.CommandText,
					additionalFilterSql,
					Resources.iManager.SB534NIntercom,
					1);
		}

		/// <summary>
		/// Adds a filter value to the select command as a parameter.
		/// </summary>
		private static void AddFilterParameter(DbCommand command, string name, object value)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			// A null filter value becomes DBNull, because a parameter whose Value is null is not
			// sent to the database.
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}
		
		#endregion AccountMapping_SqlDS

		#region Grid Events

		/// <summary>
		/// Event Handler for when an item in the grid is bound to data.
		/// Allows control of Grid formatting etc
		/// </summary>
		/// <param name="sender">Event Source</param>
		/// <param name="e">GridItemEventArgs</param>
		protected void AccountMappingGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if (e.Item is GridDataItem)
			{
				var dataRow = e.Item.DataItem as DataRowView;
				if (dataRow != null)
				{
					// AccountType is converted from any numeric column type; values outside the
					// enum fall through to the unknown icon.
					ExternalAccountType accType = (ExternalAccountType)Convert.ToInt32(dataRow["AccountType"]);

					var icon = (Image)e.Item.FindControl("icon");
					if (icon != null)
					{
						CMSGrid.ConfigureRowIconImage(icon, ExternalAccountsContentHelper.GetAccountMappingGridIconByType(accType));
					}

					var userLink = (CMSGridLink)e.Item.FindControl("userLink");
					// UserID can be DBNull, in which case the row gets no user link.
					if (userLink != null && !(dataRow["UserID"] is DBNull))
					{
						userLink.ConfigureAsGotoUser(Convert.ToInt32(dataRow["UserID"]), false);
					}

					var accTypeLabel = e.Item.FindControl("accountTypeLabel") as Literal;
					if (accTypeLabel != null)
					{
						accTypeLabel.Text = UIDescriptionAttribute.GetString(accType);
					}

					var deviceLink = (CMSGridLink)e.Item.FindControl("deviceLink");
					var deviceIcon = (Image)e.Item.FindControl("deviceIcon");
					if (deviceLink != null && deviceIcon != null && !(dataRow["DeviceID"] is DBNull))
					{
						// This is a direct unboxing cast, so the DeviceType column must hold the
						// enum's exact underlying type; a different integer width throws
						// InvalidCastException.
						DeviceType deviceType = (DeviceType)dataRow["DeviceType"];
						CMSGrid.ConfigureRowIconImage(deviceIcon, DevicesContentHelperBase.GetDeviceGridIconByType(deviceType));
						deviceIcon.ToolTip = Utils.RemoveTag(UIDescriptionAttribute.GetString(deviceType), "i");
						deviceLink.ConfigureAsGotoDevice(Convert.ToInt32(dataRow["DeviceID"]),
														deviceType,
														CMSGrid.GetNullableIdFromRowData(dataRow["SiteID"]));

						var hostDeviceId = CMSGrid.GetNullableIdFromRowData(dataRow[kHostDeviceIdColumnName]);
						var softClientIpAddress = dataRow[kSoftClientIPAddressColumnName].ToString();
						// The host device takes priority; a soft client address is shown only when
						// there is no host. The -1 stands in for "no device ID" when linking by
						// address.
						if (hostDeviceId.HasValue)
						{
							CMSGridLink.ConfigureOtherDeviceGridLinkToDevice(e.Item,
								Resources.iManager.DeviceLinkHostStartText, hostDeviceId.Value, string.Empty);
						}
						else if (!string.IsNullOrWhiteSpace(softClientIpAddress))
						{
							CMSGridLink.ConfigureOtherDeviceGridLinkToDevice(e.Item,
								Resources.iManager.DeviceLinkAriaAddressStartText, -1, softClientIpAddress);
						}
					}
				}
			}
		}
		
		#endregion Grid Events

		#region Filter Events

		// Sets locations filters based on whether or not one has been selected as the "" 
		// value location filter (in which case, the other locations filters need to be 
		// disabled)
		protected void SiteFilter_FilterValueChanged(object sender, EventArgs e)
		{
			if (siteFilter.IsNullValuesItemSelected)
			{
				regionFilter.SetSelectedItemToNoFilterValueItem();
				deviceTypeFilter.SetSelectedItemToNoFilterValueItem();

				regionFilter.Enabled = false;
				deviceTypeFilter.Enabled = false;
			}
			else
			{
				regionFilter.Enabled = true;
				deviceTypeFilter.Enabled = true;
			}
		}

		protected void RegionFilter_FilterValueChanged(object sender, EventArgs e)
		{
			if (regionFilter.IsNullValuesItemSelected)
			{
				siteFilter.SetSelectedItemToNoFilterValueItem();
				deviceTypeFilter.SetSelectedItemToNoFilterValueItem();
				siteFilter.Enabled = false;
				deviceTypeFilter.Enabled = false;
			}
			else
			{
				siteFilter.Enabled = true;
				deviceTypeFilter.Enabled = true;
			}
		}

		protected void DeviceTypeFilter_FilterValueChanged(object sender, EventArgs e)
		{
			if (deviceTypeFilter.IsNullValuesItemSelected)
			{
				siteFilter.SetSelectedItemToNoFilterValueItem();
				regionFilter.SetSelectedItemToNoFilterValueItem();
				siteFilter.Enabled = false;
				regionFilter.Enabled = false;
			}
			else
			{
				siteFilter.Enabled = true;
				regionFilter.Enabled = true;
			}
		}

		#endregion Filter Events

		#region RenderComplete

		/// <summary>
		/// Checks and disables all the unauthorised buttons.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			if (CurrentMode == ContentState.Add)
			{
				ContentToolbar.SetVisibleComponents(OKButton, CancelButton);
			}
			else
			{
				ContentToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton);
			}
			base.OnPreRender(e);
		}
		#endregion

		#region Toolbar Events

		/// <summary>
		/// New Button click event. Changes the page to Add mode.
		/// </summary>
		protected void NewButton_Click(object sender, EventArgs e)
		{
			this.ChangeMode(ContentState.Add);
		}

		/// <summary>
		/// Delete button click event. Deletes the currently selected item.
		/// </summary>
		protected void DeleteButton_Click(object sender, EventArgs e)
		{
			// One business-process context serves every selected ID in the batch.
			using (RequestSettings bp = new RequestSettings())
			{
				UserAccountMapDomain userAccountMapDomain = bp.GetUserAccountMapDomain();

				foreach (int selectedId in ContentGrid.GetSelectedIDs())
				{
					// The audit entry is written before the delete and updated in finally, so a
					// failed attempt is still logged.
					int auditLogDetailId = AuditLogHelper.AuditDeleteRecord(CMSRecordType.UserAccountMapping,
															selectedId,
															WebCommon.GetAuditLogIPAddress(),
															WebCommon.GetAuditLogAccount(),
															AuditLog.iCMSManager);

					bool success = false;
					try
					{
						userAccountMapDomain.DeleteUserAccountMapping(selectedId);
						success = true;
					}
					catch (RowDoesNotExistException) 
					{
						success = true;
					}
					catch (VelrarixException ex)
					{
						WebCommon.ShowAlertDialog(ex.Message, true);
					}
					finally
					{
						AuditLogHelper.UpdateAuditLog(auditLogDetailId, success, AuditLog.iCMSManager);
					}
				}
			}

			this.ChangeMode(ContentState.Empty);
		}

		/// <summary>
		/// Clicked on the apply button to apply all existing settings
		/// </summary>
		protected void ApplyButton_Click(object sender, EventArgs e)
		{
			if (this.Page.IsValid)
			{
				bool success = false;
				try
				{
					using (RequestSettings bp = new RequestSettings())
					{
						UserAccountMapDomain userAccountMapDomain = bp.GetUserAccountMapDomain();
						userAccountMapDomain.UpdateUserAccountMapping(ContentGrid.FirstSelectedRecordIDAsInt,
															ContentGrid.FirstSelectedRowVersion,
															GeneralDEC.GetUserAccountMappingParamsForUpdate());
						success = true;
					}

					ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
				}
				catch (ConcurrencyException ex)
				{
					WebCommon.ShowAlertDialog(ex);
					this.ChangeMode(ContentState.Empty);
				}
				catch (RowDoesNotExistException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
				}
				catch (DuplicateUserAccountMapException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				catch (VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					// This also runs on failure, with success false, so every attempted amend is
					// audited.
					AuditLogHelper.AuditAmendRecord(success, CMSRecordType.UserAccountMapping, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
				}
			}
		}

		/// <summary>
		/// OK click event. Checks for page validity before saving the mapping.
		/// </summary>
		protected void OKButton_Click(object sender, EventArgs e)
		{
			if (this.Page.IsValid)
			{
				bool success = false;
				try
				{
					using (RequestSettings bp = new RequestSettings())
					{
						UserAccountMapDomain userAccountMapDomain = bp.GetUserAccountMapDomain();

						UserAccountMappingBusinessModel uamBusinessModel = userAccountMapDomain.CreateUserAccountMapping(
															GeneralDEC.GetUserAccountMappingParamsForCreate());
						ContentGrid.SelectRow(uamBusinessModel.Id.ToString());
						success = true;
					}
				}
				catch (DuplicateUserAccountMapException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				catch (RowDoesNotExistException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
				}
				catch (VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					// On success the new row is already selected, so FirstSelectedRecordIDAsInt
					// holds the new ID. On failure it holds whatever was selected before.
					AuditLogHelper.AuditCreateRecord(success, CMSRecordType.UserAccountMapping, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
				}
			}
		}

		/// <summary>
		/// Cancel button click event. Changes the page back to Empty mode.
		/// </summary>
		protected void CancelButton_Click(object sender, EventArgs e)
		{
			this.ChangeMode(ContentState.Empty);
		}

		#endregion
		#region IOptionalValidation Members

		/// <summary>
		/// Tells the page to initialise the optional Validator controls.
		/// </summary>
		public void InitialiseOptionalValidators()
		{
			GeneralDEC.InitialiseOptionalValidators();
		}

		#endregion
	}
}
