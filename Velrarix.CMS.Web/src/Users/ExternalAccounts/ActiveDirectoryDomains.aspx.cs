using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel.ExternalAccounts;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.ExternalAccounts;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
	/// <summary>
	/// Code behind for the Active Directory Domains page.
	/// </summary>
	public partial class ActiveDirectoryDomains : ContentControlGridAndForm
	{
		#region ContentControlGrid Overrides

		/// <summary>
		/// Returns the help url for this page.
		/// </summary>
		public override String HelpUrl { get { return Resources.Help.HelpUrlActiveDirectoryDomains; } }
		
		/// <summary>
		/// Returns the titlebar text for this page.
		/// </summary>
		public override String TitleBarText { get { return Resources.TitleBar.ActiveDirectoryDomainsText; } }
		
		/// <summary>
		/// Provides access to the RadSplitter control on the page.
		/// </summary>
		public override RadSplitter ContentSplitter { get { return ActiveDirectoryDomainsSplitter; } }

		/// <summary>
		/// Provides access to the navigation bar control on the pages.
		/// </summary>
		public override NavigationBarControl ContentNavBar { get { return ExternalAccountsNavBar.NavigationBar; } }

		/// <summary>
		/// Provides access to the toolbar control on the page.
		/// </summary>
		public override ToolbarControl ContentToolbar { get { return ActiveDirectoryDomainsToolbar; } }
		
		/// <summary>
		/// Provides access to the grid pane control on the pages.
		/// </summary>
		public override RadPane ContentGridPane { get { return ActiveDirectoryDomainsGridPane; } }

		/// <summary>
		/// Provides access to the grid on the page.
		/// </summary>
		public override CMSGrid ContentGrid { get { return ActiveDirectoryDomainsGrid; } }

		/// <summary>
		/// Provides access to the splitbar on the page.
		/// </summary>
		public override RadSplitBar ContentSplitBar { get { return ActiveDirectoryDomainsSplitBar; } }

		/// <summary>
		/// Provides access to the panel for the entire form.
		/// </summary>
		public override Panel ContentFormPanel { get { return ActiveDirectoryDomainsFormPanel; } }

		/// <summary>
		/// Provides access to the pane for the entire form.
		/// </summary>
		public override RadPane ContentFormPane { get { return ActiveDirectoryDomainsFormPane; } }

		/// <summary>
		/// Provides access to the MultiPage control on the page.
		/// </summary>
		public override CMSMultiPage ContentMultiPage { get { return ActiveDirectoryDomainsMultiPage; } }

		/// <summary>
		/// Provides access to the TabStrip control on the page.
		/// </summary>
		public override CMSTabStrip ContentTabStrip { get { return ActiveDirectoryDomainsTabStrip; } }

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
			DeleteButton.Enabled = SelectedGridRowCount > 0;
			ApplyButton.Enabled = SelectedGridRowCount == 1;

			if(SelectedGridRowCount > 0)
			{
				// Should the delete will clear mapping user
				string reconfirmation = string.Format(Resources.iManager.ConfirmDeleteMultiple,
										 SelectedGridRowCount,
										 UIDescriptionAttribute.GetString(CMSRecordType.ActiveDirectoryDomain));
				// The warning that mappings will be cleared is shown together with the count-based
				// confirmation text. It is rebuilt on every selection change so the count stays
				// current.
				string deleteWillClearAccountMappings = GetLocalResourceObject("DeleteWillClearAccountMappings").ToString();

				DeleteButton.AddGeneralConfirmation(
					string.Format("{0}<br><br>{1}", reconfirmation, deleteWillClearAccountMappings),
					Resources.iManager.DeleteConfirmationTitleText,
					false);
			}

			// The name field shows the selected record only for a single selection; otherwise it
			// is empty.
			GeneralDEC.Name = (SelectedGridRowCount == 1) ? ContentGrid.FirstSelectedRecordName : String.Empty;
		}

		/// <summary>
		/// Event Handler for when the control is placed into <see cref="ContentControl.ContentState.Add"/> state.
		/// Interfaces must re-implement this function to provide specific data to their UI. 
		/// </summary>
		protected override void ModeChanged_Add()
		{
			base.ModeChanged_Add();
			GeneralDEC.Name = String.Empty;
		}
		#endregion Page Events

		#region Grid Events

		/// <summary>
		/// Event Handler for when an item in the grid is bound to data.
		/// Allows control of Grid formatting etc
		/// </summary>
		/// <param name="sender">Event Source</param>
		/// <param name="e">GridItemEventArgs</param>
		protected void ActiveDirectoryDomainsGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if (e.Item is GridDataItem)
			{
				var icon = (Image)e.Item.FindControl("icon");
				if (icon != null)
				{
					CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.ActiveDirectoryDomainImgUrl);
				}
			}
		}
		
		#endregion Grid Events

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
			foreach (CMSGridRowData gridRow in this.ContentGrid.SelectedRows)
			{
				// The audit entry is written before the delete and updated in finally, so failed
				// deletes are logged too.
				int auditLogDetailId =
					AuditLogHelper.AuditDeleteRecord(CMSRecordType.ActiveDirectoryDomain,
													 gridRow.RecordIDAsInt,
													 WebCommon.GetAuditLogIPAddress(),
													 WebCommon.GetAuditLogAccount(),
													 AuditLog.iCMSManager);

				bool success = false;
				try
				{
					using (var bp = new RequestSettings())
					{
						var activeDirectoryDomainDomain = bp.GetActiveDirectoryDomainDomain();
						activeDirectoryDomainDomain.DeleteActiveDirectoryDomain(gridRow.RecordIDAsInt);
					}
					success = true;
				}
				catch (RowDoesNotExistException)
				{
					// A domain that is already gone counts as deleted. Other errors show an alert,
					// and the remaining rows are still processed.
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
					using (var bp = new RequestSettings())
					{
						var activeDirectoryDomainDomain = bp.GetActiveDirectoryDomainDomain();

						activeDirectoryDomainDomain.UpdateActiveDirectoryDomain(ContentGrid.FirstSelectedRecordIDAsInt, ContentGrid.FirstSelectedRowVersion, GeneralDEC.Name);
						success = true;
					}
					// Reselecting the row reloads its new row version, so the next Apply does not
					// raise a concurrency error.
					ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
				}
				catch (ConcurrencyException ex)
				{
					WebCommon.ShowAlertDialog(ex);
					// On a concurrency conflict the form is cleared, so stale values cannot be
					// resubmitted.
					this.ChangeMode(ContentState.Empty);
				}
				catch (RowDoesNotExistException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
				}
				catch (DuplicateActiveDirectoryDomainNameException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				catch (VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					// This runs even when validation passed but the update threw, logging the
					// attempt as failed.
					AuditLogHelper.AuditAmendRecord(success, CMSRecordType.ActiveDirectoryDomain, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
				}
			}
		}

		/// <summary>
		/// OK click event. Checks for page validity before saving the domain.
		/// </summary>
		protected void OKButton_Click(object sender, EventArgs e)
		{
			if (this.Page.IsValid)
			{
				bool success = false;
				try
				{
					using (var bp = new RequestSettings())
					{
						var activeDirectoryDomainDomain = bp.GetActiveDirectoryDomainDomain();

						ActiveDirectoryDomainBusinessModel activeDirectoryDomainBusinessModel = activeDirectoryDomainDomain.CreateActiveDirectoryDomain(GeneralDEC.Name);
						ContentGrid.SelectRow(activeDirectoryDomainBusinessModel.Id.ToString());
						success = true;
					}
				}
				catch (DuplicateActiveDirectoryDomainNameException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				catch (VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					// On success this is the newly created and selected ID. On failure it is the
					// previous selection.
					AuditLogHelper.AuditCreateRecord(success, CMSRecordType.ActiveDirectoryDomain, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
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
	}
}
