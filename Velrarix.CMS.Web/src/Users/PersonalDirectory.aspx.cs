using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Telerik.Web.UI;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Audit;

using Velrarix.CMS.Business.Audit;

using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users
{
  /// <summary>
  /// Content page for the Users Turrets Directory page.
  /// </summary>
  public partial class PersonalDirectory : ContentControlGridAndForm
  {
    #region Properties

    /// <summary>
    ///  Override base class ContentNavBar to UsersNavigationBar.
    /// </summary>
    public override NavigationBarControl ContentNavBar { get { return UsersNavBar.NavigationBar; } }

    public override NavigationBarControl SecondaryContentNavBar { get { return TurretNavBar.NavigationBar; } }

    /// <summary>
    /// Content Toolbar.
    /// </summary>
    public override ToolbarControl ContentToolbar { get { return PersonalDirectoryToolbar; } }
    
    /// <summary>
    /// Content splitter.
    /// </summary>
    public override RadSplitter ContentSplitter { get { return PersonalDirectorySplitter; } }

    /// <summary>
    /// Grid pane.
    /// </summary>
    public override RadPane ContentGridPane { get { return PersonalDirectoryGridPane; } }

    /// <summary>
    /// Content grid.
    /// </summary>
    public override CMSGrid ContentGrid { get { return PersonalDirectoryGrid; } }

    /// <summary>
    /// Content splitbar.
    /// </summary>
    public override RadSplitBar ContentSplitBar { get { return PersonalDirectorySplitBar; } }

    /// <summary>
    /// Content form panel.
    /// </summary>
    public override Panel ContentFormPanel { get { return PersonalDirectoryFormPanel; } }

    /// <summary>
    /// Form pane.
    /// </summary>
    public override RadPane ContentFormPane { get { return PersonalDirectoryFormPane; } }

    /// <summary>
    /// Content multi page.
    /// </summary>
    public override CMSMultiPage ContentMultiPage { get { return PersonalDirectoryMultiPage; } }

    /// <summary>
    /// Content tab strip.
    /// </summary>
    public override CMSTabStrip ContentTabStrip { get { return PersonalDirectoryTabStrip; } }

    /// <summary>
    /// Page title bar text.
    /// </summary>
    public override string TitleBarText { get { return Resources.TitleBar.UserPersonalDirectoryText; } }

    /// <summary>
    /// URL for page help.
    /// </summary>
    public override string HelpUrl { get { return Resources.Help.HelpUrlPersonalDirectory; } }

    /// <summary>
    /// Gets the userID from the helper.
    /// </summary>
    /// <value>The user ID.</value>
    private int UserID
    {
      // The 'as' cast gives null when the helper is not a UsersContentHelper, and then this getter
      // throws a NullReferenceException.
      get { return (DomainContentHelper as UsersContentHelper).UserID; }
    }
    
    /// <summary>
    /// Gets a value indicating whether the selected user is the user template.
    /// </summary>
    /// <value><c>true</c> if the selected user is the user template; otherwise, <c>false</c>.</value>
    private bool IsUserTemplate
    {
      get { return (DomainContentHelper as UsersContentHelper).IsUserTemplate; }
    }

    #endregion

    #region Create Helper Methods

    /// <summary>
    /// Creates the Helper assign to the property DomainContentHelper.
    /// </summary>
    /// <returns>HelperClass.</returns>
    protected override ContentHelper CreateHelper()
    {
      // The users helper is wrapped in a clustered helper. UserID and IsUserTemplate cast
      // DomainContentHelper to UsersContentHelper.
      return new ClusteredContentHelper(this, ViewState, new UsersContentHelper(this, ViewState), false);
    }

    #endregion

    /// <summary>
    /// Initialises the specified nav cmd.
    /// </summary>
    /// <param name="theNavCmd">The nav cmd.</param>
    public override void Initialise(NavigationCommand theNavCmd)
    {
      base.Initialise(theNavCmd);
 
      // The buttons are configured after base initialisation, since their URLs read UserID from
      // the helper.
      ConfigureImportButton();
      ConfigureExportButton();
    }

    /// <summary>
    /// Configure the click event for the import button.
    /// </summary>
    private void ConfigureImportButton()
    {
      // The import window is told the user ID and the parent content page through the query
      // string, so that it imports into this user's directory.
      ImportButton.OnClientClick =
        string.Format("OpenCMSWindow('Users/Users/Turret/PersonalDirectory/PersonalDirectoryImportWindow.aspx?{0}={1}&{2}={3}'); return false;",
        "UserId", UserID, "parentcontent", ContentUrl.UserPersonalDirectory.ToString());
    }

    /// <summary>
    /// Configure the click event for the export button.
    /// </summary>
    protected void ConfigureExportButton()
    {
      // The export URL carries the template flag alongside the user ID, so the export window can
      // tell the user template apart from an ordinary user.
      ExportButton.OnClientClick =
            String.Format("OpenCMSExportWindow('ExportWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
            "DownloadType", DownloadType.PersonalDirectoryExport.ToString(), 
            "UserID", UserID, IsTemplate_ArgKey, IsUserTemplate, 
            "parentcontent", ContentUrl.UserPersonalDirectory.ToString());
    }

    /// <summary>
    /// Raises the <see cref="E:System.Web.UI.Control.Init"/> event.
    /// </summary>
    /// <param name="e">An <see cref="T:System.EventArgs"/> object that contains the event data.</param>
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);

      // Export requires full write access, and its default access list comes from the download
      // rules for personal directory exports.
      ExportButton.MinimumRequiredWritePermission = eWritePermission.FullAccess;
      ExportButton.GetDefaultAccessListMethod = delegate() { return CMSAccessControl.GetAccessForDownload(DownloadType.PersonalDirectoryExport); };
    }


    /// <summary>
    /// Called during the pre-render event to update the controls and the session with the current data from
    /// the database.
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPreRender(EventArgs e)
    {
      switch (CurrentMode)
      {
        case ContentState.Add:
          // In Add mode the toolbar shows OK and Cancel for the new entry in place of New, Delete
          // and Apply.
          ContentToolbar.SetVisibleComponents(OKButton, CancelButton, ImportButton, ExportButton, ToolbarSeparator1);
          break;

        default:
          ContentToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton, ImportButton, ExportButton, ToolbarSeparator1);
          break;
      }

      // Export is only offered when the grid holds at least one entry for this user.
      ExportButton.Enabled = ContentGrid.Items.Count > 0;

      base.OnPreRender(e);
    }

    /// <summary>
    /// Events to be performed when the number of user grid rows selected changes.
    /// </summary>
    protected override void GridRowSelectionChanged()
    {
      // Delete works on any number of selected rows, but Apply edits a single entry, so it needs
      // exactly one row selected.
      DeleteButton.Enabled = (SelectedGridRowCount > 0);
      ApplyButton.Enabled = (SelectedGridRowCount == 1);

      if (SelectedGridRowCount == 1)
      {
        // The form is loaded from the database only when exactly one row is selected; with several
        // rows the form is left as it was.
        using (RequestSettings settings = new RequestSettings())
        {
          PersonalDirectoryEntry pde = settings.GetDirectoryKeySetupDomain().LoadPersonalDirectoryEntryAndSubEntries(ContentGrid.FirstSelectedRecordIDAsInt);
          GeneralDEC.SetPersonalDirectory(pde);
          SubEntriesDEC.SetSubEntries(pde, false);
        }
      }

      if (SelectedGridRowCount > 0)
      {
        DeleteButton.AddDeleteConfirmation(CMSRecordType.PersonalDirectory.GetString(), SelectedGridRowCount);
      }
    }

    /// <summary>
    /// Changes the mode to 'Add'.
    /// </summary>
    protected override void ModeChanged_Add()
    {
      base.ModeChanged_Add();
      // Passing null clears both data entry controls, so Add mode starts from an empty entry with
      // no sub-entries.
      GeneralDEC.SetPersonalDirectory(null);
      SubEntriesDEC.SetSubEntries((PersonalDirectoryEntry)null, false);     
    }

    /// <summary>
    /// Populates the UserId to retrieve the list of User Personal Directory entries.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void PersonalDirectoryGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
      // This restricts the grid query to the entries of the user or user template currently shown.
      e.Command.Parameters["@UserId"].Value = UserID.ToString();
    }

    /// <summary>
    /// Handles the ItemDataBound event of the PersonalDirectoryGrid control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="Telerik.Web.UI.GridItemEventArgs"/> instance containing the event data.</param>
    protected void PersonalDirectoryGrid_ItemDataBound(object sender, GridItemEventArgs e)
    {
      if (e.Item is GridDataItem)
      {
        Image icon = (Image)e.Item.FindControl("icon");

        if (icon != null)
        {
          CMSGrid.ConfigureRowIconImage(icon, Resources.Grid.UserPersonalDirectoryImgUrl);
        }
        
      }
    }
    /// <summary>
    /// Sets the control mode to "Add".
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void NewButton_Click(object sender, EventArgs e)
    {
      ChangeMode(ContentState.Add);
    }

    /// <summary>
    /// Updates the DB with the user personal directory entry to be deleted
    /// and audits the deletion 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void DeleteButton_Click(object sender, EventArgs e)
    {
      using (RequestSettings settings = new RequestSettings())
      {
        DirectoryKeySetup domain = settings.GetDirectoryKeySetupDomain();
        bool success = false;

        // Audit
        List<int> auditKeys = new List<int>();
        // The audit rows are written before the delete runs, one per selected ID. Their keys are
        // kept so the finally block can mark each row with the real outcome, whether the delete
        // succeeds or throws.
        foreach (int entryID in ContentGrid.GetSelectedIDs())
        {
          auditKeys.Add(AuditLogHelper.AuditDeleteItemForRecord(
            CMSRecordType.PersonalDirectory, entryID, 
            IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User , 
            UserID, WebCommon.GetAuditLogIPAddress(), 
            WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager));
        }

        // Do the delete
        try
        {
          // Every selected entry is deleted inside one manual transaction, so a failure on any of
          // them rolls back the whole batch and no partial delete is committed.
          domain.BeginManualTransaction();
          foreach (int entryID in ContentGrid.GetSelectedIDs())
          {
            try
            {
              domain.DeletePersonalDirectoryEntry(entryID);
            }
            catch (RowDoesNotExistException)
            {
              // Can happen if multiple deletes performed from different clients.
            }
          }
          domain.Update();
          success = true;
        }
        finally
        {
          // success only becomes true after Update() returns, so any exception thrown by a delete
          // or by Update leads to a rollback here. The exception still propagates after the audit
          // keys are updated.
          if (success)
          {
            domain.CommitManualTransaction();
          }
          else
          {
            domain.RollbackManualTransaction();
          }

          // Audit
          foreach (int key in auditKeys)
          {
            AuditLogHelper.UpdateAuditLog(key, success, AuditLog.iCMSManager);
          }
        }
      }

      // This is reached only when the whole using block finishes without an exception; a failed
      // delete leaves the page in its current mode.
      ChangeMode(ContentState.Empty);
    }

    /// <summary>
    /// Updates the label values for the selected items
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ApplyButton_Click(object sender, EventArgs e)
    {
      if (Page.IsValid)
      {
        bool success = false;
        using (RequestSettings settings = new RequestSettings())
        {
          DirectoryKeySetup domain = settings.GetDirectoryKeySetupDomain();
          try
          {
            domain.BeginManualTransaction();
            // The row version from the grid is passed with the update so that an edit made by
            // another client since this page loaded surfaces as a ConcurrencyException rather than
            // being overwritten silently.
            domain.UpdatePersonalDirectoryEntry(ContentGrid.FirstSelectedRecordIDAsInt, ContentGrid.FirstSelectedRowVersion, GeneralDEC.LongLabel, GeneralDEC.ShortLabel);
            SubEntriesDEC.SaveSubEntries(ContentGrid.FirstSelectedRecordIDAsInt, domain);
            domain.Update();
            success = true;
          }
          catch (ConcurrencyException ex)
          {
            WebCommon.ShowAlertDialog(ex);
            // After a concurrency conflict the form is cleared, so the user has to reselect the
            // row and pick up its current version.
            ChangeMode(ContentState.Empty);
          }
          // Shouldn't happen but just in case it does, exit with warning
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
            // The grid row is reselected only after the commit. That rebinds the form with the
            // saved values and a fresh row version.
            if (success)
            {
              domain.CommitManualTransaction();
              ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
            }
            else
            {
              domain.RollbackManualTransaction();
            }

            // The amend is audited in the finally block, so a failed attempt is logged too, with
            // success false.
            AuditLogHelper.AuditAmendItemForRecord(success,
                  CMSRecordType.PersonalDirectory, 
                  ContentGrid.FirstSelectedRecordIDAsInt, 
                  IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User , 
                  UserID, WebCommon.GetAuditLogIPAddress(), 
                  WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            
          }
        }
      }
    } 

    /// <summary>
    /// Create the new personal directory entry and audit the creation.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void OKButton_Click(object sender, EventArgs e)
    {
      bool success = false;
      // -1 remains only when the create fails, and in that case it is never used, because
      // SelectRow runs only on success.
      int entryId = -1;

      //Request Settings is wrapped in the Using so that the settings object is
      //correctly disposed of after we finish with it.
      if (Page.IsValid)
      {
        using (RequestSettings settings = new RequestSettings())
        {
          DirectoryKeySetup domain = settings.GetDirectoryKeySetupDomain();
          try
          {
            domain.BeginManualTransaction();            
            // The entry is created and its sub-entries saved within the same transaction, so a
            // failure saving sub-entries also rolls back the new entry.
            PersonalDirectoryEntry newPersonalDirectoryEntry = domain.CreatePersonalDirectoryEntry(UserID, GeneralDEC.LongLabel, GeneralDEC.ShortLabel, null);
            SubEntriesDEC.SaveSubEntries(newPersonalDirectoryEntry.Id, domain);
            // EntryID is read before Update() because the reload afterwards looks the entry up by
            // user and EntryID to get the Id that the grid selects on.
            int directoryKey = newPersonalDirectoryEntry.EntryID;
            domain.Update();
            entryId = domain.LoadPersonalDirectoryEntryByEntryId(UserID, directoryKey).Id;
            success = true;
          }
          catch (RowDoesNotExistException ex)
          {
            WebCommon.ShowAlertDialog(ex.Message, true);
          }
          catch (VelrarixException ex)
          {
            WebCommon.ShowAlertDialog(ex.Message, true);
          }
          finally
          {
            if (success)
            {
              domain.CommitManualTransaction();
              ContentGrid.SelectRow(entryId.ToString());
            }
            else
            {
              domain.RollbackManualTransaction();
            }

            // This audit runs after SelectRow, so on success it records the ID of the newly
            // selected row. On failure it takes whatever row is first selected at that point.
            AuditLogHelper.AuditCreateItemForRecord(success,
                 CMSRecordType.PersonalDirectory, 
                 ContentGrid.FirstSelectedRecordIDAsInt, 
                 IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User , 
                 UserID, WebCommon.GetAuditLogIPAddress(),
                 WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
          }
        }
      }
    }

    /// <summary>
    /// Switches the user control back to "Empty" mode.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void CancelButton_Click(object sender, EventArgs e)
    {
      ChangeMode(ContentState.Empty);
    }
  }
}
