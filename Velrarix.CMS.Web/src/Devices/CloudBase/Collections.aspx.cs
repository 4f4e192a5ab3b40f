/*
 * Runs the CloudBase Collections page: a grid of collections and a tabbed form whose five data
 * entry controls each edit part of one collection. Selecting exactly one row sets CollectionId,
 * loads that collection into every tab and enables the secondary navigation bar; any other
 * selection clears them. New switches to Add mode, where the tabs show defaults and OK creates a
 * collection. Apply updates the selected collection, and Delete removes each selected row. Each
 * create, amend and delete is written to the audit log with its outcome, and the grid query is
 * limited to sites the administrator may access.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.CloudBase;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
	/// <summary>
	/// Provides the web user interface component for managing CloudBase Collections.
	/// </summary>
	public class Collections : CloudBaseContentControl, IOptionalValidation
	{
		#region Controls

		protected RadSplitter cbcSplitter;
		protected RadPane cbcGridPane;
		protected CloudBaseNavigationBar CloudBaseNavBar;
		protected CollectionsNavigationBar CollectionsNavBar;
		protected ToolbarControl cbcToolBar;
		protected ToolbarButton NewButton;
		protected ToolbarButton DeleteTBButton;
		protected ToolbarButton ApplyButton;
		protected ToolbarButton OKButton;
		protected ToolbarButton CancelButton;
		protected CMSGrid cbcGrid;
		protected CMSSqlDataSource cbcGrid_SqlDS;
		protected RadSplitBar cbcSplitBar;
		protected RadPane cbcFormPane;
		protected Panel cbcFormPanel;
		protected CMSTabStrip cbcTabStrip;
		protected CMSMultiPage cbcMultiPage;
		protected CMSPageView GeneralPage;
		protected CollectionDataEntry GeneralDEC;
		protected CMSPageView IPSettingsPage;
		protected IPSettingsDataEntry IPSettingsDEC;
		protected CMSPageView NetworkPage;
		protected NetworkDataEntry NetworkDEC;
		protected CMSPageView ManagementPage;
		protected ManagementDataEntry ManagementDEC;
		protected CMSPageView RecordingPage;
		protected RecordingDataEntry RecordingDEC;

		#endregion

		#region Properties

		#region Public Properties

		public override string HelpUrl
		{
			get
			{
				return Resources.Help.HelpUrlCloudBaseCollections;
			}
		}

		public override string TitleBarText
		{
			get
			{
				return Resources.TitleBar.CloudBaseCollectionsText;
			}
		}

		public override NavigationBarControl ContentNavBar
		{
			get
			{
				return this.CloudBaseNavBar.NavigationBar;
			}
		}

		public override NavigationBarControl SecondaryContentNavBar
		{
			get
			{
				return this.CollectionsNavBar.NavigationBar;
			}
		}

		public override ToolbarControl ContentToolbar
		{
			get
			{
				return cbcToolBar;
			}
		}

		public override FilterBarControl ContentFilterBar
		{
			get
			{
				return null;
			}
		}

		public override RadSplitter ContentSplitter
		{
			get
			{
				return cbcSplitter;
			}
		}

		public override RadPane ContentGridPane
		{
			get
			{
				return cbcGridPane;
			}
		}

		public override CMSGrid ContentGrid
		{
			get
			{
				return cbcGrid;
			}
		}

		public override RadSplitBar ContentSplitBar
		{
			get
			{
				return cbcSplitBar;
			}
		}

		public override Panel ContentFormPanel
		{
			get
			{
				return cbcFormPanel;
			}
		}


		public override RadPane ContentFormPane
		{
			get
			{
				return cbcFormPane;
			}
		}

		public override CMSMultiPage ContentMultiPage
		{
			get
			{
				return cbcMultiPage;
			}
		}

		public override CMSTabStrip ContentTabStrip
		{
			get
			{
				return cbcTabStrip;
			}
		}

		#endregion

		#region Protected Properties

		protected override CloudBaseNavigationBar NavigationBar
		{
			get
			{
				return CloudBaseNavBar;
			}
		}

		protected override ToolbarButton DeleteButton
		{
			get
			{
				return DeleteTBButton;
			}
		}

		#endregion

		#region Private Properties

		/// <summary>
		/// Held in the collections helper inside the clustered helper built by CreateHelper; it is
		/// -1 whenever a selection is not exactly one row.
		/// </summary>
		private int CollectionId
		{
			get
			{
				return (DomainContentHelper as CollectionsContentHelper).CollectionId;
			}
			set
			{
				(DomainContentHelper as CollectionsContentHelper).CollectionId = value;
			}
		}

		#endregion

		#region Interface Implementation

		/// <summary>
		/// The page forwards this call only to the IP settings tab.
		/// </summary>
		void IOptionalValidation.InitialiseOptionalValidators()
		{
			IPSettingsDEC.InitialiseOptionalValidators();
		}

		#endregion

		#endregion

		#region Methods

		#region Protected Instance Methods

		protected override ContentHelper CreateHelper()
		{
			// The clustered helper wraps a CollectionsContentHelper built with the same ViewState;
			// CollectionId reaches it through DomainContentHelper cast to that type.
			return new ClusteredContentHelper(this,
				ViewState,
				new CollectionsContentHelper(this, ViewState),
				false);
		}

		#endregion

		#region Private Instance Methods

		/// <summary>
		/// All five tabs load the same collection, or all receive null to show defaults.
		/// </summary>
		private void LoadCollection(CloudBaseCollection collection)
		{
			GeneralDEC.LoadCollection(collection);
			IPSettingsDEC.LoadCollection(collection);
			NetworkDEC.LoadCollection(collection);
			ManagementDEC.LoadCollection(collection);
			RecordingDEC.LoadCollection(collection);
		}

		#endregion

		#region Protected Instance Methods

		protected override void ModeChanged_Add()
		{
			base.ModeChanged_Add();
			// Passing null makes each tab show defaults for a new collection.
			this.LoadCollection(null);
		}

		#endregion

		#region Protected event handling methods

		protected override void GridRowSelectionChanged()
		{
			base.GridRowSelectionChanged();

			// The form and the secondary bar show a single collection, so they need exactly one
			// selected row; with two rows selected, for example, CollectionId becomes -1 and the
			// secondary buttons are disabled.
			if (this.SelectedGridRowCount == 1)
			{
				this.CollectionId = this.ContentGrid.FirstSelectedRecordIDAsInt;

				((ClusteredContentHelper)this.ContentHelper).ConfigureNavigationBarButtons(this.SecondaryContentNavBar);
				this.SecondaryContentNavBar.EnableAllButtons();

				using (RequestSettings request = new RequestSettings())
				{
					// The collection is loaded from the domain by the selected record ID, not read
					// from the grid row.
					CloudBaseCollection theCollection = request.GetCloudBaseCollectionsDomain().LoadCollection(this.ContentGrid.FirstSelectedRecordIDAsInt);
					this.LoadCollection(theCollection);
				}
			}
			else
			{
				this.CollectionId = -1;
				this.SecondaryContentNavBar.DisableAllButtons();
			}

			if (this.SelectedGridRowCount > 0)
			{
				// The confirmation text names the record type and the number of selected rows.
				this.DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.CloudBaseCollection), this.SelectedGridRowCount);
			}

			// Delete needs at least one row, but Apply needs exactly one because it updates a
			// single record.
			this.DeleteButton.Enabled = (this.SelectedGridRowCount > 0);
			this.ApplyButton.Enabled = (this.SelectedGridRowCount == 1);
		}

		#endregion

		#region Grid Event Handler Methods

		protected void cbcGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			// Only data rows carry the icon and link controls, so other grid items are skipped.
			if (e.Item is GridDataItem)
			{
				Image icon = (Image)e.Item.FindControl("icon");
				if (icon != null)
				{
					CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.CloudBaseCollectionImgUrl);
				}

				DataRowView item = (e.Item.DataItem as DataRowView);
				if (item != null)
				{
					CMSGridLink grdSite = (CMSGridLink)e.Item.FindControl("siteLink");
					if (grdSite != null)
					{
						// A collection without a site or region has DBNull in that column, and its
						// link is left unconfigured.
						if (!(item["SiteID"] is DBNull)) { grdSite.ConfigureAsGotoSite(Convert.ToInt32(item["SiteID"])); }
					}

					CMSGridLink grdRegion = (CMSGridLink)e.Item.FindControl("regionLink");
					if (grdRegion != null)
					{
						if (!(item["RegionID"] is DBNull)) { grdRegion.ConfigureAsGotoRegion(Convert.ToInt32(item["RegionID"])); }
					}
				}
			}
		}

		/// <summary>
		/// The select command must hold a {0} placeholder. For the System Administrator or System
		/// Reader role the clause becomes WHERE (cbCollection.[SiteID] IS NULL OR
		/// cbCollection.[SiteID] IN (...)), so collections without a site are listed. For any other
		/// administrator it is WHERE (cbCollection.[SiteID] IN (...)), and those collections are
		/// hidden.
		/// </summary>
		protected void cbcGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			//First Subclause - collections might not be on a site
			string sqlInjectionFilter = string.Format("WHERE ({0}cbCollection.[SiteID] IN ({1}))",
				GetCloudBaseRecordsNotOnSiteSubClause(),
				CMSAccessControl.GetAllowedSiteIds(base.DomainContentHelper.ContentUrl));

			e.Command.CommandText = string.Format(e.Command.CommandText, sqlInjectionFilter);
		}

		#endregion

		#region Override Event Handler Methods

		protected override void OnPreRender(EventArgs e)
		{
			// Add mode shows only OK and Cancel, and every other mode shows New, Delete and Apply;
			// this is set before base.OnPreRender runs.
			if (this.CurrentMode == ContentState.Add)
			{
				this.ContentToolbar.SetVisibleComponents(this.OKButton, this.CancelButton);
			}
			else
			{
				this.ContentToolbar.SetVisibleComponents(this.NewButton, this.DeleteButton, this.ApplyButton);
			}

			base.OnPreRender(e);
		}

		#endregion

		#region Control Event Handler Methods

		protected void NewButton_Click(object sender, EventArgs e)
		{
			this.ChangeMode(ContentState.Add);
		}

		protected void DeleteButton_Click(object sender, EventArgs e)
		{
			// If the administrator lacks write access to any of the restricted records the helper
			// reports, nothing is deleted.
			if (!base.CanDeleteSelectedCloudBaseRecords())
			{
				this.DeleteButton.HandleRestrictedAccess();
				return;
			}

			using (RequestSettings request = new RequestSettings())
			{
				CloudBaseCollectionsDomain theDomain = request.GetCloudBaseCollectionsDomain();

				foreach (CMSGridRowData row in this.ContentGrid.SelectedRows)
				{
					// The audit entry is opened before the delete and closed in finally with the
					// outcome, so a row that fails still gets an entry marked not committed.
					int auditid = AuditLogHelper.AuditDeleteRecord(CMSRecordType.CloudBaseCollection, row.RecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
					bool commit = false;
					try
					{
						theDomain.DeleteCollection(row.RecordIDAsInt);
						commit = true;
					}
					catch (RowDoesNotExistException)
					{
						commit = true; // row already deleted
					}
					catch (VelrarixException ex)
					{
						// Other errors are shown in an alert, and the loop moves on to the next
						// selected row.
						WebCommon.ShowAlertDialog(ex.Message, true);
					}
					finally
					{
						AuditLogHelper.UpdateAuditLog(auditid, commit, AuditLog.iCMSManager);
					}
				}
			}

			// After the loop the page returns to Empty mode, whatever the result for each row.
			this.ChangeMode(ContentState.Empty);
		}

		protected void ApplyButton_Click(object sender, EventArgs e)
		{
			if (this.Page.IsValid)
			{
				bool commited = false;
				try
				{
					using (RequestSettings request = new RequestSettings())
					{
						// DHCPTimeout starts at 60. Each tab then writes its own fields into the
						// same parameters value, which is passed by ref to each tab in turn.
						CloudBaseCollectionParams parameters = new CloudBaseCollectionParams() { DHCPTimeout = 60 };

						this.GeneralDEC.UpdateCollectionParamValues(ref parameters);
						this.IPSettingsDEC.UpdateCollectionParamValues(ref parameters);
						this.NetworkDEC.UpdateCollectionParamValues(ref parameters);
						this.ManagementDEC.UpdateCollectionParamValues(ref parameters);
						this.RecordingDEC.UpdateCollectionParamValues(ref parameters);

						// The grid's row version is sent with the update; the ConcurrencyException
						// handler below shows an alert and reselects the row to refresh it.
						request.GetCloudBaseCollectionsDomain().UpdateCollection(this.ContentGrid.FirstSelectedRecordIDAsInt,
							this.ContentGrid.FirstSelectedRowVersion,
							parameters);
					}

					commited = true;
					this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID); //refresh datagrid display
				}
				catch (ConcurrencyException cex)
				{
					WebCommon.ShowAlertDialog(cex);
					this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID); //refresh datagrid display
				}
				catch (RowDoesNotExistException sdnex)
				{
					WebCommon.ShowAlertDialog(sdnex.Message, true, "gridSDNE", true);
				}
				catch (AccessDeniedException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
					this.ContentGrid.SelectRow(this.ContentGrid.FirstSelectedRecordID); //refresh datagrid display
				}
				catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException raex)
				{
					// This case still counts as committed and only shows a warning, whereas
					// PortOverrideAllocationOutOfPortsException below shows an alert and is
					// audited as not committed.
					commited = true;
					WebCommon.ShowWarningDialog(DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(raex), true, "gridRR", false);
				}
				catch (PortOverrideAllocationOutOfPortsException raex)
				{
					WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnApply(raex), false);
				}
				catch (UniquePortOverrideException uro)
				{
					WebCommon.ShowAlertDialog(uro.Message, true);
				}
				catch (VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					// The amend is audited in every outcome, and commited tells success from
					// failure.
					if (this.Page.IsValid)
					{
						AuditLogHelper.AuditAmendRecord(commited, CMSRecordType.CloudBaseCollection, this.ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
					}
				}
			}
		}

		protected void OKButton_Click(object sender, EventArgs e)
		{
			// Access is checked for the site chosen on the General tab, converted to its
			// restricted record ID, before validation or any creation.
			if (!CMSAccessControl.DoesAdministratorHaveAccessToAllRestrictedSites(this.OKButton.MinimumRequiredWritePermission,
				CMSAccessControl.GetAccessForContent(this.DomainContentHelper.ContentUrl,
					new List<int>() { CMSAccessControl.GetRestrictedRecordIdForSiteId(GeneralDEC.SiteId) })))
			{
				this.OKButton.HandleRestrictedAccess();
				return;
			}

			if (this.Page.IsValid)
			{
				bool commited = false;
				try
				{
					using (RequestSettings request = new RequestSettings())
					{
						CloudBaseCollectionParams parameters = new CloudBaseCollectionParams() { DHCPTimeout = 60 };

						this.GeneralDEC.UpdateCollectionParamValues(ref parameters);
						this.IPSettingsDEC.UpdateCollectionParamValues(ref parameters);
						this.NetworkDEC.UpdateCollectionParamValues(ref parameters);
						this.ManagementDEC.UpdateCollectionParamValues(ref parameters);
						this.RecordingDEC.UpdateCollectionParamValues(ref parameters);

						// Site and region are passed separately because the General tab does not
						// copy them into the parameters.
						CloudBaseCollection collection = request.GetCloudBaseCollectionsDomain().CreateCollection(this.GeneralDEC.SiteId, this.GeneralDEC.RegionId, parameters);

						if (collection != null)
						{
							// On success the new collection's row is selected by its ID.
							this.ContentGrid.SelectRow(collection.Id.ToString());
							commited = true;
						}
						else
						{
							// A null result leaves commited false, so the audit records a failed
							// create, and the form is cleared.
							this.ChangeMode(ContentState.Empty);
						}
					}
				}
				catch (RowDoesNotExistException rdnex)
				{
					WebCommon.ShowAlertDialog(rdnex.Message, true);
				}
				catch (VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				catch (ArgumentException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					if (this.Page.IsValid)
					{
						AuditLogHelper.AuditCreateRecord(commited, CMSRecordType.CloudBaseCollection, this.ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
					}
				}
			}
		}

		protected void CancelButton_Click(object sender, EventArgs e)
		{
			// Cancel drops the form by returning to Empty mode without saving.
			this.ChangeMode(ContentState.Empty);
		}

		#endregion

		#endregion
	}
}
