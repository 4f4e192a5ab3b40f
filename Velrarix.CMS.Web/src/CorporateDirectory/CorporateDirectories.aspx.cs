using Resources;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.CorporateDirectory
{
    public partial class CorporateDirectories : ContentControlGridAndForm
    {
		#region Control Properties

		/// <summary>
		/// Gets the help URL.
		/// </summary>
		/// <value>The help URL.</value>
		public override string HelpUrl
		{
			get { return Resources.Help.HelpUrlCorporateDirectory; }
		}

		/// <summary>
		/// Gets the title bar text.
		/// </summary>
		/// <value>The title bar text.</value>
		public override string TitleBarText
		{
			get { return Resources.TitleBar.CorporateDirectoryText; }
		}

		/// <summary>
		/// Gets a reference to the RadSplitter control on the ContentControl.
		/// </summary>
		/// <value>The content splitter.</value>
		public override RadSplitter ContentSplitter
		{
			get { return CorporateDirectorySplitter; }
		}

		/// <summary>
		/// Gets a reference to the CorporateDirectoryNavigationBar control on the ContentControl.
		/// </summary>
		/// <value>The content nav bar.</value>
		public override NavigationBarControl ContentNavBar
		{
			get { return CDNavBar.NavigationBar; }
		}
		/// <summary>
		/// Gets a reference to the CorporateDirectoryToolbar control on the ContentControl.
		/// </summary>
		/// <value>The content toolbar.</value>
		public override ToolbarControl ContentToolbar
		{
			get { return CorporateDirectoryToolbar; }
		}
		/// <summary>
		/// Gets a reference to the CorporateDirectoryFilterBar control on the ContentControl.
		/// </summary>
		/// <value>The content filter bar.</value>
		public override FilterBarControl ContentFilterBar
		{
			get { return CorporateDirectoryFilterBar; }
		}

		/// <summary>
		/// Gets a reference to the RadPane for the grid on the content control.
		/// </summary>
		/// <value>The content grid pane.</value>
		public override RadPane ContentGridPane
		{
			get { return CorporateDirectoryGridPane; }
		}

		/// <summary>
		/// Gets a reference to the CorporateDirectoryGrid control on the ContentControl.
		/// </summary>
		/// <value>The content grid.</value>
		public override CMSGrid ContentGrid
		{
			get { return CorporateDirectoryGrid; }
		}

		/// <summary>
		/// Gets a reference to the RadSplitBar on the ContentControl.
		/// </summary>
		/// <value>The content splitbar.</value>
		public override RadSplitBar ContentSplitBar
		{
			get { return CorporateDirectorySplitBar; }
		}

		/// <summary>
		/// Gets a reference to the Panel control on the ContentControl.
		/// </summary>
		/// <value>The content form panel.</value>
		public override Panel ContentFormPanel
		{
			get { return CorporateDirectoryFormPanel; }
		}

		/// <summary>
		/// Gets a reference to the RadPane for the form on the content control.
		/// </summary>
		/// <value>The content form pane.</value>
		public override RadPane ContentFormPane
		{
			get { return CorporateDirectoryFormPane; }
		}

		/// <summary>
		/// Gets a reference to the CorporateDirectoryMultiPage control on the ContentControl.
		/// </summary>
		/// <value>The content multipage.</value>
		public override CMSMultiPage ContentMultiPage
		{
			get { return CorporateDirectoryMultiPage; }
		}

		/// <summary>
		/// Gets a reference to the CorporateDirectoryTabStrip control on the ContentControl.
		/// </summary>
		/// <value>The content tabstrip.</value>
		public override CMSTabStrip ContentTabStrip
		{
			get { return CorporateDirectoryTabStrip; }
		}

		#endregion
		#region Content Management
		/// <summary>
		/// Create the Content Control's ContentHelper object.
		/// </summary>
		/// <returns></returns>
		protected override ContentHelper CreateHelper()
	   {
			return new ClusteredContentHelper(this, ViewState, new CorporateDirectoryContentHelper(this, ViewState), false);
	   }

		/// <summary>
	    /// Initialises the content control ready for usage.
	    /// </summary>
	    /// <param name="theNavCmd"></param>
	    public override void Initialise(NavigationCommand theNavCmd)
	    {
		    base.Initialise(theNavCmd);
		    // Setup the Import Button
		    ConfigureImportButton();

		    // Configure the Export Button
		    ConfigureExportButton();

            // Configure the Purge Button
            ConfigurePurgeButton();

            // Configure the Unlink Button
            ConfigureUnlinkButton();
        }

	    #endregion

	    /// <summary>
	    /// Setup the Import Button
	    /// </summary>
	    private void ConfigureImportButton()
	    {
	        ImportButton.OnClientClick = string.Format("OpenCMSWindow('Users/CorporateDirectory/CorporateDirectoryImportWindow.aspx?{0}={1}'); return false;", "parentcontent", ContentUrl.CorporateDirectory);
	    }

		/// <summary>
		/// Configure the Export Button
		/// </summary>
		protected void ConfigureExportButton()
		{
		    ExportButton.OnClientClick = string.Format(
                "OpenCMSExportWindow('ExportWindow.aspx?{0}={1}&{2}={3}'); return false;",
			       "DownloadType",
			       DownloadType.CorporateDirectoryExport,
                "parentcontent",
                ContentUrl.CorporateDirectory);
        }

        /// <summary>
        /// Configure the Purge Button
        /// </summary>
        private void ConfigurePurgeButton()
        {
            PurgeButton.OnClientClick = string.Format("OpenCMSWindow('Users/CorporateDirectory/PurgeUsersConfirmationWindow.aspx?{0}={1}'); return false;", "parentcontent", ContentUrl.CorporateDirectory);
        }

        /// <summary>
        /// Configure the Unlink Button
        /// </summary>
        private void ConfigureUnlinkButton()
        {
            UnlinkButton.OnClientClick = string.Format("OpenCMSWindow('Users/CorporateDirectory/UnlinkEntriesConfirmationWindow.aspx?{0}={1}'); return false;", "parentcontent", ContentUrl.CorporateDirectory);
        }

        /// <summary>
		/// GridRowSelectionChanged
		/// </summary>
		protected override void GridRowSelectionChanged()
		{
         // Delete starts enabled whenever any row is selected; this is only provisional, because
         // the LDAP checks below always overwrite it before the method ends.
         DeleteButton.Enabled = (SelectedGridRowCount > 0);
            ApplyButton.Enabled = (SelectedGridRowCount == 1);

			using (RequestSettings settings = new RequestSettings())
			{
				DirectoryKeySetup dirKeySetup = settings.GetDirectoryKeySetupDomain();
				bool isLdapConfigured = ((NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.LDAPDirectory)).IsLDAPConfigured();
				// Delete stays off when nothing is selected, because neither block below runs for
				// a selection count of zero.
				bool canDelete = false; // disable by default until proven otherwise below
				CorporateDirectoryEntry corporateDirectoryEntry = null;

				if (SelectedGridRowCount == 1)
				{
					// With exactly one row selected, the entry and its sub-entries are loaded so
					// both form tabs can show it.
					corporateDirectoryEntry = dirKeySetup.LoadCorporateDirectoryEntryAndSubEntries(ContentGrid.FirstSelectedRecordIDAsInt);
					GeneralDEC.SetCorporateDirectory(corporateDirectoryEntry, isLdapConfigured); // handle null
					SubEntriesDEC.SetSubEntries(corporateDirectoryEntry, isLdapConfigured);
					// An entry with a non-empty GuID counts as directory-synced; with LDAP
					// configured such an entry is not deletable from here.
					if (isLdapConfigured)
					{
						if (corporateDirectoryEntry.GuID == Guid.Empty)
						{
							canDelete = true;
						}
						else
						{
							canDelete = false;
						}
					}
					else
					{
						canDelete = true;
					}
				}

				// This block runs for one or more rows and recomputes canDelete, so the value set
				// in the single-row branch above is always replaced when rows are selected.
				if (SelectedGridRowCount > 0)
				{
					if (!isLdapConfigured)
					{
						canDelete = true;
					}
					else
					{
						// With LDAP configured, one synced entry anywhere in the selection blocks
						// deleting all of them. For example, with three rows selected and one
						// having a GuID, Delete is disabled. Each selected row costs one load.
						canDelete = true;
						foreach (CMSGridRowData selectedRow in ContentGrid.SelectedRows)
						{
							corporateDirectoryEntry = dirKeySetup.LoadCorporateDirectoryEntryAndSubEntries(selectedRow.RecordIDAsInt);
							// This throws if a selected record can no longer be loaded, since the
							// result is used without a null check.
							canDelete &= corporateDirectoryEntry.GuID == Guid.Empty;
						}
					}

					//Configure the Delete button
					DeleteButton.AddDeleteConfirmation(WebCommon.GetTextFromAttributeByEnum(CMSRecordType.CorporateDirectory), SelectedGridRowCount);
				}
				DeleteButton.Enabled = canDelete;
			}
		}

		/// <summary>
		/// Mode changed to Add
		/// </summary>
		protected override void ModeChanged_Add()
		{
			base.ModeChanged_Add();

			// Add mode shows an empty form with the labels editable; passing false means the LDAP
			// lock is never applied to a new entry.
			GeneralDEC.SetCorporateDirectory(null, false);

			CorporateDirectoryEntry corporateDirectoryEntry = null;
			SubEntriesDEC.SetSubEntries(corporateDirectoryEntry, false);
		}

		/// <summary>
		/// Sets an image property on a row based on the value of the underlying data
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void CorporateDirectoryGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if (e.Item is GridDataItem) // check to see if the current item is a row, and not a header, footer or pager
			{
				// Rows whose template has no "icon" control are skipped rather than failing.
				Image aImage = (Image)e.Item.FindControl("icon");
				if (aImage != null)
				{
					CMSGrid.ConfigureRowIconImage(aImage, Resources.Grid.CorporateDirectoryImgUrl);
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="E:Init" /> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			ExportButton.MinimumRequiredWritePermission = eWritePermission.FullAccess;
			// Export needs full write access, and its default access list comes from the download
			// permissions for the corporate directory export.
			ExportButton.GetDefaultAccessListMethod = () => CMSAccessControl.GetAccessForDownload(DownloadType.CorporateDirectoryExport);
		}

        /// <summary>
        /// OnPreRender
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            bool exportAvailable;
            bool purgeAvailable;
            bool unlinkAvailable;

            // The button states come from shared flags on every render, so they override any
            // earlier enabling done during the postback.
            CorporateDirectoryContentHelper.GetButtonEnabledFlags(out exportAvailable, out purgeAvailable, out unlinkAvailable);

            ExportButton.Enabled = exportAvailable;
            PurgeButton.Enabled = purgeAvailable;
            UnlinkButton.Enabled = unlinkAvailable;

            if (CurrentMode == ContentState.Add)
            {
                ContentToolbar.SetVisibleComponents(new Control[] { OKButton, CancelButton, ImportButton, ExportButton, PurgeButton, UnlinkButton, ToolbarSeparator1, ToolbarSeparator2 });
			}
            else
            {
                // A null entry in this array hides the Unlink button when unlink is unavailable;
                // in Add mode the button stays visible but disabled.
                ContentToolbar.SetVisibleComponents(new Control[] { NewButton, DeleteButton, ApplyButton, ImportButton, ExportButton, PurgeButton, unlinkAvailable ? UnlinkButton : null, ToolbarSeparator1, ToolbarSeparator2 });
            }
            

            base.OnPreRender(e);
        }
        #region Control Event Handlers

        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                DirectoryKeySetup dirKeySetup = settings.GetDirectoryKeySetupDomain();
                bool success = false;
                // Audit log
                List<Int32> auditlogList = new List<Int32>();
                // One audit record is opened per selected id before anything is deleted; each one
                // is closed in the finally block with the final outcome.
                foreach (int id in ContentGrid.GetSelectedIDs())
                {
                    //AuditLog Add
                    auditlogList.Add(AuditLogHelper.AuditDeleteRecord(CMSRecordType.CorporateDirectory, id, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager));
                }
                try
                {
                    // All the deletes run in one manual transaction, so either every selected
                    // entry goes or none does.
                    dirKeySetup.BeginManualTransaction();
                    /*
                     Since we never have more than a few rows selected when this button is active,
                     no need to be concerned about the number of elements in this list.
                    */
                    foreach (int id in ContentGrid.GetSelectedIDs())
                    {
                        try
                        {
                            dirKeySetup.DeleteCorporateDirectoryEntry(id);
                        }
                        catch (RowDoesNotExistException)
                        {
                            // someone else deleted this.
                            // It was possible that it was also linked to devices being deleted as well, so that is one possible source.
                            // Simply ignore it, as our job is to ensure the record no longer exists.
                        }
                    }
                    // Update pushes the pending deletes. Only if it completes without throwing is
                    // the transaction committed; any exception rolls it back and the audit rows
                    // are marked as failed.
                    dirKeySetup.Update();
                    success = true;
                }
                finally
                {
                    if (success)
                        dirKeySetup.CommitManualTransaction();
                    else
                        dirKeySetup.RollbackManualTransaction();

                    // Audit log
                    foreach (int id in auditlogList)
                    {
                        // Audit Log
                        AuditLogHelper.UpdateAuditLog(id, success, AuditLog.iCMSManager);
                    }
                }
            }

            // This is reached only when no exception escaped, and it clears the form after the
            // delete.
            ChangeMode(ContentState.Empty);
        }
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                var success = false;
                using (RequestSettings settings = new RequestSettings())
                {
                    DirectoryKeySetup dirKeySetup = settings.GetDirectoryKeySetupDomain();
                    try
                    {
                        dirKeySetup.BeginManualTransaction();
                        // The row version from the grid is passed in, so an edit that clashes with
                        // a change made by someone else raises ConcurrencyException instead of
                        // overwriting that change.
                        dirKeySetup.UpdateCorporateDirectoryEntry(ContentGrid.FirstSelectedRecordIDAsInt, ContentGrid.FirstSelectedRowVersion, GeneralDEC.LongLabel, GeneralDEC.ShortLabel, null);
                        SubEntriesDEC.SaveSubEntries(ContentGrid.FirstSelectedRecordIDAsInt, dirKeySetup);
                        dirKeySetup.Update();
                        success = true;
                    }
                    catch (ConcurrencyException concurrencyEx)
                    {
                        WebCommon.ShowAlertDialog(concurrencyEx);
                        // After a concurrency conflict the form is cleared so that stale values
                        // cannot be applied again.
                        ChangeMode(ContentState.Empty);
                    }
                    catch (RowDoesNotExistException doesntExist)
                    {
                        WebCommon.ShowAlertDialog(doesntExist.Message, true, "gridSDNE", true);
                    }
                    catch (VelrarixException se)
                    {
                        WebCommon.ShowAlertDialog(se.Message, true);
                    }
                    finally
                    {
                        if (success)
                        {
                            dirKeySetup.CommitManualTransaction();
                            // Selecting the row again reloads the form with the saved values.
                            ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                        }
                        else
                        {
                            dirKeySetup.RollbackManualTransaction();
                        }

                        // Auditlog
                        AuditLogHelper.AuditAmendRecord(success, CMSRecordType.CorporateDirectory, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }
        }
        // add mode buttons
        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                var success = false;
                int? newId = -1;
                using (RequestSettings settings = new RequestSettings())
                {
                    DirectoryKeySetup dirKeySetup = settings.GetDirectoryKeySetupDomain();
                    try
                    {
                        dirKeySetup.BeginManualTransaction();
                        int? newGuid = null; // the GuID field in database, not the actual GUID datatype. doesnt seem used anymore..
                        CorporateDirectoryEntry directoryEntry = dirKeySetup.CreateCorporateDirectoryEntry(newGuid, GeneralDEC.LongLabel, GeneralDEC.ShortLabel);
                        SubEntriesDEC.SaveSubEntries(directoryEntry.Id, dirKeySetup);
                        var externalId = directoryEntry.ExternalId;
                        dirKeySetup.Update();
                        // The new entry is looked up again by its external id after Update, and
                        // that id is then used to select the new row in the grid.
                        newId = dirKeySetup.LoadCorporateDirectoryEntryByExternalID(directoryEntry.ExternalId).Id;
                        success = true;
                    }
                    catch (VelrarixException se)
                    {
                        WebCommon.ShowAlertDialog(se.Message, true);
                    }
                    finally
                    {
						if (success)
						{
							dirKeySetup.CommitManualTransaction();
							// If success is false, newId keeps its value of -1 and no row is
							// selected.
							ContentGrid.SelectRow(newId.ToString());
						}
						else
                        {
							dirKeySetup.RollbackManualTransaction();
                        }
                        // This audits the grid's first selected record id, which is the row just
                        // selected when the save succeeded.
                        AuditLogHelper.AuditCreateRecord(success, CMSRecordType.CorporateDirectory, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
					}
                }
            }
        }
        protected void CancelButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Empty);
        }
        #endregion
    }
}
