using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users
{	
	/// <summary>
	///		Summary description for OwnedPBXAppearances.
	/// </summary>
	public partial class OwnedPBXAppearances : ContentControlGridAndForm
	{
		#region Properties

		/// <summary>
		/// Gets the help URL.
		/// </summary>
		/// <value>The help URL.</value>
		public override string HelpUrl
		{
			get
			{
				return Resources.Help.HelpUrlUserOwnedAppearances;
			}
		}

		/// <summary>
		///		Gets the content navigation bar.
		/// </summary>
		/// <value>The content navigation bar.</value>
		public override NavigationBarControl ContentNavBar
		{
			get
			{
				return UsersNavBar.NavigationBar;
			}
		}

		/// <summary>
		///		Gets the secondary content navigation bar.
		/// </summary>
		/// <value>The secondary content navigation bar.</value>
		public override NavigationBarControl SecondaryContentNavBar
		{
			get
			{
				return TurretNavBar.NavigationBar;
			}
		}
		
		/// <summary>
		///		Gets the content toolbar.
		/// </summary>
		/// <value>The content toolbar.</value>
		public override ToolbarControl ContentToolbar
		{
			get
			{
				return OwnedAppearancesToolbar;
			}
		} 
		
		/// <summary>
		///		Gets the content splitter.
		/// </summary>
		/// <value>The content splitter.</value>
		public override RadSplitter ContentSplitter
		{
			get
			{
				return OwnedAppearancesSplitter;
			}
		}

		/// <summary>
		///		Gets the content grid pane.
		/// </summary>
		/// <value>The content grid pane.</value>
		public override RadPane ContentGridPane
		{
			get
			{
				return OwnedAppearancesGridPane;
			}
		}

		/// <summary>
		///		Gets the content grid control.
		/// </summary>
		/// <value>The content grid.</value>
		public override CMSGrid ContentGrid
		{
			get
			{
				return OwnedAppearancesGrid;
			}
		} 

		/// <summary>
		///		Gets the content split bar.
		/// </summary>
		/// <value>The content split bar.</value>
		public override RadSplitBar ContentSplitBar
		{
			get
			{
				return OwnedAppearancesSplitBar;
			}
		}

		/// <summary>
		///		Gets the content form panel.
		/// </summary>
		/// <value>The content form panel.</value>
		public override Panel ContentFormPanel
		{
			get
			{
				return OwnedAppearancesFormPanel;
			}
		}

		/// <summary>
		///		Gets the content form pane.
		/// </summary>
		/// <value>The content form pane.</value>
		public override RadPane ContentFormPane
		{
			get
			{
				return OwnedAppearancesFormPane;
			}
		}

		/// <summary>
		///		Gets the content multipage control.
		/// </summary>
		/// <value>The content multipage.</value>
		public override CMSMultiPage ContentMultiPage
		{
			get
			{
				return OwnedAppearancesMultiPage;
			}
		}

		/// <summary>
		///		Gets the content tab strip control.
		/// </summary>
		/// <value>The content tab strip.</value>
		public override CMSTabStrip ContentTabStrip
		{
			get
			{
				return OwnedAppearancesTabStrip;
			}
		}		

		/// <summary>
		///		Gets the text for the form's title bar.
		/// </summary>
		/// <value>The title bar text.</value>
		public override string TitleBarText
		{
			get
			{
				return Resources.TitleBar.UserOwnedAppearancesText;
			}
		}

		/// <summary>
		///		Gets the user ID.
		/// </summary>
		/// <value>The user ID.</value>
		private int UserID
		{
			get
			{
				return (DomainContentHelper as UsersContentHelper).UserID;
			}			
		}
		
		/// <summary>
		///		Gets a value indicating whether this instance is user template.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is user template; otherwise, <c>false</c>.
		/// </value>
		private bool IsUserTemplate
		{
			get
			{
				return (DomainContentHelper as UsersContentHelper).IsUserTemplate;
			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		///		Allocates and initializes the ContentHelper object.
		/// </summary>
		/// <returns>New ContentHelper object.</returns>
		protected override ContentHelper CreateHelper()
		{
			// The users helper is wrapped in a clustered helper. UserID and IsUserTemplate cast
			// DomainContentHelper to UsersContentHelper, so they read null if this wrapping
			// changes.
			return new ClusteredContentHelper(this, ViewState, new UsersContentHelper(this, ViewState), false);
		}
		#endregion

		#region Event Handlers

		/// <summary>
		///		Handles the Init event of the Control control.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected override void OnInit(EventArgs e)
		{
			// The data entry control reads the current grid selection through these delegates at
			// call time, rather than receiving values once. They are set before base.OnInit so
			// they exist before the base class initializes.
			this.GeneralDEC.GetPBXAppearanceIDMethod = delegate() 
			{ 
				return ContentGrid.FirstSelectedRecordIDAsInt; 
			};
			this.GeneralDEC.GetPBXAppearanceRowVersionMethod = delegate()
			{ 
				return ContentGrid.FirstSelectedRowVersion; 
			};
			this.GeneralDEC.GetPBXAppearanceNameMethod = delegate()
			{ 
				return ContentGrid.FirstSelectedRecordName; 
			};
			this.GeneralDEC.GetContentAccessListMethod = new GetAccessControlListDelegate(DomainContentHelper.GetAccessList);
			this.GeneralDEC.GetParentContentUrlMethod = delegate()
			{ 
				return DomainContentHelper.ContentUrl.ToString(); 
			};

			base.OnInit(e);
		}


		/// <summary>
		///		Handles the PreRender event of the Control control.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected override void OnPreRender(EventArgs e)
		{
			// Make sure only the appropriate buttons are enabled/disabled
			// based on the current state.
			if (CurrentMode == ContentState.Add)
			{
				OwnedAppearancesToolbar.SetVisibleComponents(
					OKButton, CancelButton);
			}
			else
			{
				OwnedAppearancesToolbar.SetVisibleComponents(
					NewButton, DeleteButton, ApplyButton, RelinquishOwnershipButton, ToolbarSeparator1);
			}
			base.OnPreRender(e);
		}

		/// <summary>
		///		Handles the grid row selection changed event.
		/// </summary>
		protected override void GridRowSelectionChanged()
		{
			// Apply, Delete and Release all need at least one selected row.
			ApplyButton.Enabled = (SelectedGridRowCount > 0);		// Enable the 'Apply' button if there are rows selected.
			DeleteButton.Enabled = (SelectedGridRowCount > 0);	    
			RelinquishOwnershipButton.Enabled = (SelectedGridRowCount > 0);	    

			// The form is loaded only for a single selection. With several rows selected, the form
			// keeps whatever it showed before.
			if (SelectedGridRowCount == 1)
			{
				using (RequestSettings requestSettings = new RequestSettings())
				{
					PBXAppearance pbxAppearance = requestSettings.GetSIP_PBXDomain()
						.LoadPBXAppearance(this.ContentGrid.FirstSelectedRecordIDAsInt);
					this.GeneralDEC.LoadPBXAppearance(pbxAppearance, pbxAppearance.PBX_Id);
				}
			}

			if (SelectedGridRowCount > 0)
			{
				DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.PBXAppearance), SelectedGridRowCount);
			}
		}

		/// <summary>
		///		Handles the Add mode change event.  This is raised when the user clicks
		///		the 'New' button.
		/// </summary>
		protected override void ModeChanged_Add()
		{
			base.ModeChanged_Add ();

			// Clear the form fields (reset to defaults).
			this.GeneralDEC.LoadPBXAppearance(null, -1);
		}

		/// <summary>
		/// Handles the ItemDataBound event of the Grid control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="Telerik.Web.UI.GridItemEventArgs"/> instance containing the event data.</param>
		protected void OwnedAppearancesGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if (e.Item is GridDataItem)
			{
				// Set the user icon in the Grid
				Image image = e.Item.FindControl("icon") as Image;
				if (image != null)
				{
					CMSGrid.ConfigureRowIconImage(image, Resources.Grid.PBXAppearanceImgUrl);
				}

				// Set the hyperlink in the Grid to go to the 
				// corresponding item.
				DataRowView dataRow = e.Item.DataItem as DataRowView;

				if (dataRow != null)
				{
					// Set the appearance type string, which is not explicitly in the data bound row, but we have
					// the means to get it from the row through the row's value for the appearances type.
					Literal labelAppearanceType = e.Item.FindControl("appearanceType") as Literal;

					if (labelAppearanceType != null)
					{
						// The grid row holds only the numeric line type. The display text comes
						// from the PBXLineType description.
						labelAppearanceType.Text = UIDescriptionAttribute.GetString(
							(PBXLineType) Convert.ToInt32(dataRow["Type"])
							);
					}
						
					//Update the Appearance hyperlink 
					CMSGridLink hypLink = (CMSGridLink) e.Item.FindControl("appearanceLink");

					if (hypLink != null)
					{
						hypLink.ConfigureAsGotoAppearance(Convert.ToInt32(dataRow["ID"]));
					}

					// Update the PBX hyperlink to the PBX that owns this appearance record.
					CMSGridLink pbxHypLink = (CMSGridLink) e.Item.FindControl("pbxLink");

					if (pbxHypLink != null)
					{
						pbxHypLink.ConfigureAsGotoPBX(Convert.ToInt32(dataRow["PBXId"]));
					}
				}
			}			
		}

		/// <summary>
		///		Handles the Selecting event of the GridSQLDS control.
		/// </summary>
		/// <param name="sender">The sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		protected void OwnedAppearancesGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// Pass the user id to the SP
			e.Command.Parameters["@UserId"].Value = this.UserID;				
		}

		/// <summary>
		///		Handles the NewButton.Click event of the ToolbarStrip control.
		/// </summary>
		/// <param name="sender">The sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		protected void NewButton_Click(object sender, EventArgs e) 
		{
			ChangeMode(ContentState.Add);
		} 
			
		/// <summary>
		///		Handles the DeleteButton.Click event of the ToolbarStrip control.
		/// </summary>
		/// <param name="sender">The sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		protected void DeleteButton_Click(object sender, EventArgs e) 
		{
			using (RequestSettings requestSettings = new RequestSettings())
			{
				SIP_PBX sip_PBX = requestSettings.GetSIP_PBXDomain();

				// Delete all selected records from the grid
				foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
				{
					// An audit entry is written before each delete and amended afterwards with the
					// outcome. A failed delete leaves the entry marked unsuccessful.
					int auditRecordID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.PBXAppearance, rowData.RecordIDAsInt, 
						WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
					bool auditAmendmentResult = false;

					try
					{
						sip_PBX.DeletePBXAppearance(rowData.RecordIDAsInt);
						// A row that is already gone counts as a successful delete, so a stale
						// selection does not fail the whole batch.
						auditAmendmentResult = true;
					}
					catch (RowDoesNotExistException)
					{ // Do nothing, since we're deleting a row that's already gone.
						auditAmendmentResult = true;
					}
					finally
					{
						// Any exception other than RowDoesNotExistException stops the loop after
						// its audit entry has been amended, and the remaining selected rows are
						// not deleted.
						AuditLogHelper.UpdateAuditLog(auditRecordID, auditAmendmentResult, AuditLog.iCMSManager);
					}
				}
			}

			ChangeMode(ContentState.Empty);
		} 
			
		/// <summary>
		///		Handles the ApplyButton.Click event of the ToolbarStrip control.
		/// </summary>
		/// <param name="sender">The sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		protected void ApplyButton_Click(object sender, EventArgs e) 
		{
			if (this.Page.IsValid)
			{
				bool auditAmendmentResult = false;
				try
				{
					using (RequestSettings requestSettings = new RequestSettings())
					{
						SIP_PBX sip_PBX = requestSettings.GetSIP_PBXDomain();
						this.GeneralDEC.UpdatePBXAppearance(sip_PBX);
					}
					auditAmendmentResult = true;
					// The row is reselected so the grid and form show the updated record.
					ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
				}
				catch(ConcurrencyException ce)
				{	
					WebCommon.ShowAlertDialog(ce);
					// We want to select the row, even if there's a concurrency error.
					ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
				}
				catch(RowDoesNotExistException re)
				{
					WebCommon.ShowAlertDialog(re.Message, true, "gridSDNE", true);
				}
				catch(AppearanceAddressException re)
				{
					this.GeneralDEC.SetSourceAddressInUseError(re.Message);
				}
				catch(VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					// The audit entry is written whether or not the update succeeded, with the
					// outcome flag recording which.
					AuditLogHelper.AuditAmendRecord(auditAmendmentResult, CMSRecordType.PBXAppearance, ContentGrid.FirstSelectedRecordIDAsInt, 
						WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);					
				}
			}
		} 
		
		/// <summary>
		///		Handles the RelinquishOwnershipButton.Click event of the ToolbarStrip control.
		/// </summary>
		/// <param name="sender">The sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		protected void RelinquishOwnershipButton_Click(object sender, EventArgs e) 
		{
			bool auditAmendmentResult = false;

			// IDs and row versions are parallel lists in selection order. They must stay the same
			// length for the owner update.
			ReadOnlyCollection<int> releaseFromUserAppearanceIDs = ContentGrid.GetSelectedIDs();
			ReadOnlyCollection<string> releaseFromUserAppearanceRowVersions = ContentGrid.GetSelectedRowVersions();

			try
			{
				using (RequestSettings requestSettings = new RequestSettings())
				{
					SIP_PBX sip_PBX = requestSettings.GetSIP_PBXDomain();
					// A null owner clears ownership of every selected appearance in one call.
					sip_PBX.UpdatePBXAppearanceOwner(releaseFromUserAppearanceIDs, releaseFromUserAppearanceRowVersions, null);
				}

				auditAmendmentResult = true;
			}
			catch(ConcurrencyException ce)
			{
				WebCommon.ShowAlertDialog(ce);
			}
			catch(RowDoesNotExistException re)
			{
				WebCommon.ShowAlertDialog(re.Message, true, "gridSDNE", true);
			}
			finally
			{
				// One ownership-cleared audit entry is written per appearance, all sharing the
				// single success flag for the batch.
				for (int index = 0; index < releaseFromUserAppearanceIDs.Count; index++)
				{
					AuditLogHelper.AuditPBXAppearanceOwnership(AuditLog.PBXAppearanceOwnershipCleared, auditAmendmentResult, 
						releaseFromUserAppearanceIDs[index], this.UserID, WebCommon.GetAuditLogIPAddress(), 
						WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
				}
			}
			ChangeMode(ContentState.Empty);
		} 

		/// <summary>
		///		Handles the OKButton.Click event of the ToolbarStrip control.
		/// </summary>
		/// <param name="sender">The sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		protected void OKButton_Click(object sender, EventArgs e) 
		{		
			if (this.Page.IsValid)
			{
				int ownerUserID = this.UserID;
				// This stays -1 if creation fails, so the audit entry for a failed add records -1
				// as the appearance id.
				int userAppearanceID = -1;
				bool auditAddResult = false;

				try
				{
					using (RequestSettings requestSettings = new RequestSettings())
					{
						SIP_PBX sip_PBX = requestSettings.GetSIP_PBXDomain();
						PBXAppearance owendLine = this.GeneralDEC.CreatePBXAppearance(sip_PBX, ownerUserID);
						userAppearanceID = owendLine.Id;
						auditAddResult = true;
						// The new row is selected so the grid moves to the created appearance.
						ContentGrid.SelectRow(userAppearanceID.ToString());
					}
				}
				catch(UserAppearancePermissionNotValidException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				catch(PrivacyAppearanceAlreadyOwnedException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				catch(ConcurrencyException ce)
				{	
					WebCommon.ShowAlertDialog(ce);
				}
				catch(RowDoesNotExistException re)
				{
					WebCommon.ShowAlertDialog(re.Message, true, "gridSDNE", true);
				}
				catch(AppearanceAddressException re)
				{
					this.GeneralDEC.SetSourceAddressInUseError(re.Message);
				}
				catch(VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					AuditLogHelper.AuditPBXAppearanceOwnership(AuditLog.CreatedOwnedPBXAppearance, auditAddResult, 
						userAppearanceID, ownerUserID, WebCommon.GetAuditLogIPAddress(), 
						WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
				}
			}
		} 

		/// <summary>
		///		Handles the CancelButton.Click event of the ToolbarStrip control.
		/// </summary>
		/// <param name="sender">The sender of this event.</param>
		/// <param name="e">Event arguments.</param>
		protected void CancelButton_Click(object sender, EventArgs e) 
		{
			ChangeMode(ContentState.Empty);
		} 
		#endregion
	}
}
