/*
 * Site management screen: a grid of sites beside an entry form, with toolbar buttons to create,
 * amend, delete and bulk-synchronise devices. The grid-and-form base class finds its layout parts
 * through the overridden Content* properties and drives mode changes. This class swaps the visible
 * toolbar buttons by mode, loads the form when exactly one row is selected, and limits the grid
 * query to sites the user is allowed. Each create, amend and delete goes through a site domain
 * object taken from a per-request RequestSettings, and each is written to the audit log with its
 * outcome.
 */
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Sites
{
	public partial class Sites : ContentControlGridAndForm
	{
		// Controls
		protected RadSplitter SitesSplitter;

		protected RadPane SitesGridPane;

		protected Controls.ToolbarControl SitesToolbar;
		protected ToolbarButton NewButton;		
		protected ToolbarButton DeleteButton;
		protected ToolbarButton ApplyButton;		
		protected ToolbarButton SyncDevicesButton;
		protected ToolbarButton OKButton;
		protected ToolbarButton CancelButton;

		protected Controls.CMSGrid SitesGrid;
		protected Controls.CMSSqlDataSource SiteGrid_SqlDS;

		protected RadSplitBar SitesSplitBar;

		protected RadPane SitesFormPane;
		protected Panel SitesFormPanel;
		protected Controls.CMSTabStrip SitesTabStrip;
		protected Controls.CMSMultiPage SitesMultiPage;

		protected Controls.CMSPageView GeneralPage;
		protected SitesDataEntry GeneralDEC;

		// Properties
		public override string HelpUrl
		{
			get
			{
				return Resources.Help.HelpUrlSite;
			}
		}
		public override string TitleBarText
		{
			get
			{
				return Resources.TitleBar.SitesText;
			}
		}
		public override ToolbarControl ContentToolbar
		{
			get
			{
				return SitesToolbar;
			}
		}
		public override RadSplitter ContentSplitter
		{
			get
			{
				return SitesSplitter;
			}
		}
		public override RadPane ContentGridPane
		{
			get
			{
				return SitesGridPane;
			}
		}
		public override Controls.CMSGrid ContentGrid
		{
			get
			{
				return SitesGrid;
			}
		}
		public override RadSplitBar ContentSplitBar
		{
			get
			{
				return SitesSplitBar;
			}
		}
		public override Panel ContentFormPanel
		{
			get
			{
				return SitesFormPanel;
			}
		}
		public override RadPane ContentFormPane
		{
			get
			{
				return SitesFormPane;
			}
		}
		public override CMSMultiPage ContentMultiPage
		{
			get
			{
				return SitesMultiPage;
			}
		}
		public override Controls.CMSTabStrip ContentTabStrip
		{
			get
			{
				return SitesTabStrip;
			}
		}

		// Methods

		protected override ContentHelper CreateHelper()
		{
			// The site-specific helper gets the same ViewState bag as the generic ContentHelper
			// that wraps it.
			return new ContentHelper(this, ViewState, new SitesContentHelper(this, ViewState));
		}

		/// <summary>
		/// Handed to the Apply and Delete buttons as their disable check; it asks SB534NIntegration
		/// whether any row in the grid is integrated.
		/// </summary>
		private bool GetDisableOnSB534NIntegrated()
		{
			return SB534NIntegration.AnyIntegratedRows(ContentGrid);
		}

		protected override void OnInit(EventArgs e)
		{
			// The delegates are assigned before base.OnInit runs.
			ApplyButton.AlternateGetDisableOnSB534NIntegratedMethod = GetDisableOnSB534NIntegrated;
			DeleteButton.AlternateGetDisableOnSB534NIntegratedMethod = GetDisableOnSB534NIntegrated;

			base.OnInit(e);
		}
		protected override void OnPreRender(EventArgs e)
		{
			// Add mode shows only OK and Cancel. Every other mode shows New, Delete, Apply and
			// SyncDevices.
			if (CurrentMode == ContentState.Add)
			{
				SitesToolbar.SetVisibleComponents(OKButton, CancelButton);
			}
			else
			{
				SitesToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton, SyncDevicesButton);
			}

			base.OnPreRender(e);
		}

		protected override void GridRowSelectionChanged()
		{
			// Delete works on any number of rows, while Apply and Sync need exactly one. With 3
			// rows selected, Delete is enabled and the other two are disabled.
			DeleteButton.Enabled = SelectedGridRowCount > 0;
			ApplyButton.Enabled = (SelectedGridRowCount == 1);
			SyncDevicesButton.Enabled = (SelectedGridRowCount == 1);

			// Only a single selection loads the site into the form. With several rows selected,
			// this method leaves the form as it was.
			if (SelectedGridRowCount == 1)
			{
				int SiteId = ContentGrid.FirstSelectedRecordIDAsInt;
				using (RequestSettings settings = new RequestSettings())
				{
					BusinessModel.Site site = settings.GetSiteDomain().LoadSite(SiteId);
					GeneralDEC.SetSite(site);
				}
			}
			if (SelectedGridRowCount > 0)
			{
				// The delete confirmation joins the count message and the note about moved
				// devices, separated by a blank line.
				string tNames = string.Format(Resources.iManager.DeleteWillMoveDevices, UIDescriptionAttribute.GetString(CMSRecordType.Site));
				string confirmation = string.Format(Resources.iManager.ConfirmDeleteMultiple, SelectedGridRowCount, UIDescriptionAttribute.GetString(CMSRecordType.Site));
				DeleteButton.AddGeneralConfirmation(string.Format("{0}<br><br>{1}", confirmation, tNames), Resources.iManager.DeleteConfirmationTitleText, false);
				// Sync is enabled only for one row, so the window URL carries one ID. The ID list
				// is JS-escaped because it sits inside a script string, and "return false" stops
				// the postback.
				if (SyncDevicesButton.Enabled)
				{
					SyncDevicesButton.OnClientClick = string.Format("OpenCMSWindow('Controls/DevicesBulkSynchroniseWindow.aspx?{0}={1}&{2}={3}'); return false;",
						"RecordIDs", WebCommon.EncodeJsString(Velrarix.CMS.Common.Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
						"parentcontent", ContentUrl.Sites);
				}
			}
		}
		protected override void ModeChanged_Add()
		{
			base.ModeChanged_Add();

			// Passing null makes SitesDataEntry clear the name and apply the default for a new
			// site.
			GeneralDEC.SetSite(null);
		}

		protected void SiteGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// The grid's command text holds a format placeholder. It receives a WHERE clause that
			// limits rows to the site IDs the user is allowed for this content URL.
			e.Command.CommandText = string.Format(e.Command.CommandText, string.Format(" WHERE s.[ID] IN ({0})", CMSAccessControl.GetAllowedSiteIds(DomainContentHelper.ContentUrl)));
		}

		protected void SitesGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if (e.Item is GridDataItem)
			{
				Image i = (Image)e.Item.FindControl("icon");
				if (i != null)
				{
					// Rows whose template has no "icon" image are left as they are.
					CMSGrid.ConfigureRowIconImage(i, Resources.Grid.SiteImgUrl);
				}
			}
		}

		protected void NewButton_Click(object sender, EventArgs e)
		{
			ChangeMode(ContentState.Add);
		}
		protected void DeleteButton_Click(object sender, EventArgs e)
		{
			try
			{
				using (RequestSettings settings = new RequestSettings())
				{
					Velrarix.CMS.BusinessProcess.Site domain = settings.GetSiteDomain();

					// Each row gets its own audit entry before its delete, and that entry is
					// updated afterwards with the outcome.
					foreach (CMSGridRowData deleteRow in ContentGrid.SelectedRows)
					{
						int auditId = AuditLogHelper.AuditDeleteRecord(CMSRecordType.Site, deleteRow.RecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
						bool retVal = false;
						try
						{
							domain.DeleteSite(deleteRow.RecordIDAsInt);
							retVal = true;
						}
						catch (RowDoesNotExistException)
						{
							// A site that is already gone counts as deleted, so its audit entry
							// records success and the loop goes on.
							retVal = true;
						}
						finally
						{
							AuditLogHelper.UpdateAuditLog(auditId, retVal, AuditLog.iCMSManager);
						}
					}
				}
			}
			catch (VelrarixException ex)
			{
				// Any other Velrarix error stops the remaining deletes and is shown as an alert.
				// Rows deleted before it stay deleted, and the mode still resets to Empty below.
				WebCommon.ShowAlertDialog(ex.Message, true);
			}

			ChangeMode(ContentState.Empty);
		}
		protected void ApplyButton_Click(object sender, EventArgs e)
		{
			// When page validation fails, nothing is saved and nothing is audited.
			if (Page.IsValid)
			{
				bool retVal = false;

				try
				{
					using (RequestSettings settings = new RequestSettings())
					{
						// The selected row's version is sent along with the new name and remote
						// flag. On ConcurrencyException an alert is shown and the same record is
						// selected again.
						settings.GetSiteDomain().UpdateSite(ContentGrid.FirstSelectedRecordIDAsInt, ContentGrid.FirstSelectedRowVersion, GeneralDEC.SiteName, GeneralDEC.RemoteSite);
					}
					retVal = true;

					ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
				}
				catch (ConcurrencyException ex)
				{
					WebCommon.ShowAlertDialog(ex);

					ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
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
					// The amend is audited whatever the outcome. retVal stays false for any caught
					// failure.
					AuditLogHelper.AuditAmendRecord(retVal, CMSRecordType.Site, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
				}
			}
		}
		protected void OKButton_Click(object sender, EventArgs e)
		{
			if (Page.IsValid)
			{
				bool retVal = false;

				try
				{
					using (RequestSettings settings = new RequestSettings())
					{
						BusinessModel.Site site = settings.GetSiteDomain().CreateSite(GeneralDEC.SiteName, GeneralDEC.RemoteSite);
						// Selecting the new record's ID lets the audit in finally read it from the
						// grid. If CreateSite throws, the audit uses whatever row was selected
						// before.
						ContentGrid.SelectRow(site.Id.ToString());
						retVal = true;
					}
				}
				catch (VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					// The create is audited whether it succeeded or failed.
					AuditLogHelper.AuditCreateRecord(retVal, CMSRecordType.Site, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
				}
			}
		}
		protected virtual void CancelButton_Click(object sender, EventArgs e)
		{
			// Cancel leaves Add mode without saving.
			ChangeMode(ContentState.Empty);
		}
	}
}
