using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using Telerik.Web.UI;
using Utils = Velrarix.CMS.Common.Utils;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.UserPolicies
{
	public class UserPolicies : ContentControlGridAndForm, IOptionalValidation
	{
		private List<UserControl> _decList;
		protected RadSplitter PolicySplitter;
		protected RadPane PolicyGridPane;
		protected UserPoliciesNavigationBar PolicyNavBar;
		protected ToolbarControl PolicyToolbar;
		protected ToolbarButton NewButton;
		protected ToolbarButton DeleteButton;
		protected ToolbarButton ApplyButton;
		protected ToolbarButton OKButton;
		protected ToolbarButton CopyButton;
		protected ToolbarButton CancelButton;
		protected FilterBarControl PolicyFilterBar;
		protected UserPolicyTypeFilter upTypeFilter;
		protected CMSGrid UserPoliciesGrid;
		protected CMSSqlDataSource UserPoliciesGrid_SqlDS;
		protected RadSplitBar PolicySplitBar;
		protected RadPane PolicyFormPane;
		protected Panel PolicyFormPanel;
		protected CMSTabStrip PolicyTabStrip;
		protected CMSMultiPage PolicyMultiPage;
		protected CMSPageView GeneralPage;
		protected UserPoliciesDataEntry GeneralDEC;
		protected CMSPageView PreferencesiTurretPage;
		protected PreferencesiTurretDataEntry PreferencesiTurretDEC;
		protected CMSPageView PrivilegesiTurretPage;
		protected PrivilegesiTurretDataEntry PrivilegesiTurretDEC;
		protected CMSPageView ITurretVRStream1Page;
		protected TurretRecordingStreamDataEntry ITurretVRStream1DEC;
		protected CMSPageView ITurretVRStream2Page;
		protected TurretRecordingStreamDataEntry ITurretVRStream2DEC;
		protected CMSPageView ITurretVRStream3Page;
		protected TurretRecordingStreamDataEntry ITurretVRStream3DEC;
		protected CMSPageView ITurretVRStream4Page;
		protected TurretRecordingStreamDataEntry ITurretVRStream4DEC;
		protected CMSPageView ITurretVRStream5Page;
		protected TurretRecordingStreamDataEntry ITurretVRStream5DEC;
		protected CMSPageView ITurretVRStream6Page;
		protected TurretRecordingStreamDataEntry ITurretVRStream6DEC;
		protected CMSPageView ITurretVRStream7Page;
		protected TurretRecordingStreamDataEntry ITurretVRStream7DEC;
		protected CMSPageView ID712VRStream1Page;
		protected ID712RecordingStreamDataEntry ID712VRStream1DEC;
		protected CMSPageView SE708VRStream1Page;
		protected SE708RecordingStreamDataEntry SE708VRStream1DEC;
		protected CMSPageView SE708VRStream2Page;
		protected SE708RecordingStreamDataEntry SE708VRStream2DEC;
		protected CMSPageView SE708VRStream3Page;
		protected SE708RecordingStreamDataEntry SE708VRStream3DEC;
		protected CMSPageView ID704VRStream1Page;
		protected ID704RecordingStreamDataEntry ID704VRStream1DEC;

		#region Properties

		public override string HelpUrl
		{
			get { return Resources.Help.HelpUrlUserPolicies; }
		}

		public override string TitleBarText
		{
			get { return Resources.TitleBar.UserPoliciesText; }
		}

		public override NavigationBarControl ContentNavBar
		{
			get { return PolicyNavBar.NavigationBar; }
		}

		public override FilterBarControl ContentFilterBar
		{
			get { return PolicyFilterBar; }
		}

		public override ToolbarControl ContentToolbar
		{
			get { return PolicyToolbar; }
		}

		public override RadSplitter ContentSplitter
		{
			get { return PolicySplitter; }
		}

		public override RadPane ContentGridPane
		{
			get { return PolicyGridPane; }
		}

		public override CMSGrid ContentGrid
		{
			get { return UserPoliciesGrid; }
		}

		public override RadSplitBar ContentSplitBar
		{
			get { return PolicySplitBar; }
		}

		public override Panel ContentFormPanel
		{
			get { return PolicyFormPanel; }
		}

		public override RadPane ContentFormPane
		{
			get { return PolicyFormPane; }
		}

		public override CMSMultiPage ContentMultiPage
		{
			get { return PolicyMultiPage; }
		}

		public override CMSTabStrip ContentTabStrip
		{
			get { return PolicyTabStrip; }
		}

		private UserPolicyType? UserPolicyFilterType
		{
			get
			{
				if (upTypeFilter.IsNoFilterItemSelected) return null;
				// The filter's selected value is the enum's integer value as text. "No filter"
				// maps to null, which means all policy types.
				return (UserPolicyType)int.Parse(upTypeFilter.SelectedValue);
			}
			set
			{
				upTypeFilter.SelectedValue = EnumHelper.ConvertToString(value);
			}
		}

		private int PolicyID
		{
			get { return (DomainContentHelper as UserPoliciesContentHelper).PolicyID; }
			set { (DomainContentHelper as UserPoliciesContentHelper).PolicyID = value; }
		}

		private UserPolicyType PolicyType
		{
			get { return (DomainContentHelper as UserPoliciesContentHelper).PolicyType; }
			set { (DomainContentHelper as UserPoliciesContentHelper).PolicyType = value; }
		}

		#endregion

		/// <summary>
		/// Creates the Domain Helper instance for the User Policy Content.
		/// </summary>
		/// <returns>The UserPoliciesContentHelper instance.</returns>
		protected override ContentHelper CreateHelper()
		{
			// The policy helper is wrapped in a clustered helper. The PolicyID and PolicyType
			// properties cast DomainContentHelper back to UserPoliciesContentHelper, so the two
			// must stay consistent.
			return new ClusteredContentHelper(this, ViewState, new UserPoliciesContentHelper(this, ViewState), true);
		}

		/// <summary>
		/// Given a policy type, sets the visibility of the tabs for that type to be visible
		/// or not visible (all others are set to not visible by default).
		/// </summary>
		/// <param name="theType">The type to set the tabs visility for.</param>
		private void SetTabVisibility(UserPolicyType? theType)
		{
			foreach (RadTab tab in PolicyTabStrip.Tabs)
			{
				// Default to hiding a tab and its corresponding page
				tab.Visible = false;
				tab.PageView.Visible = false;

				// Each tab is decided by the type of control on its page view. The first matching
				// control decides, and a tab with no match stays hidden.
				foreach (Control k in tab.PageView.Controls)
				{
					// If the tab is the General tab - it should always be shown
					if (k is UserPoliciesDataEntry)
					{
						tab.Visible = true;
						// In Empty mode the General tab header stays visible but its page view
						// stays hidden, so no form is shown without a selected policy.
						if (CurrentMode == ContentState.Empty) break;

						tab.PageView.Visible = true;
						break;
					}

					// Check to see if this is an iTurret Preferences or Privileges tab
					if (k is PreferencesiTurretDataEntry && theType == UserPolicyType.Preferences)
					{
						tab.Visible = true;
						tab.PageView.Visible = true;
						break;
					}

					if (k is PrivilegesiTurretDataEntry && theType == UserPolicyType.Privileges)
					{
						tab.Visible = true;
						tab.PageView.Visible = true;
						break;
					}

					// Recording stream tabs are only shown in Edit mode. In Add mode only the
					// General, Preferences and Privileges tabs can appear.
					if (CurrentMode == ContentState.Edit)
					{
						if (k is TurretRecordingStreamDataEntry && theType == UserPolicyType.TurretRecording
							|| k is ID712RecordingStreamDataEntry && theType == UserPolicyType.ID712Recording
							|| k is SE708RecordingStreamDataEntry && theType == UserPolicyType.SE708Recording
							|| k is ID704RecordingStreamDataEntry && theType == UserPolicyType.ID704Recording)
						{
							tab.Visible = true;
							tab.PageView.Visible = true;
							break;
						}
					}
				}
			}

			// If the tab selected is not visible - select the first tab
			if (!PolicyTabStrip.Tabs[PolicyMultiPage.SelectedIndex].Visible)
			{
				PolicyMultiPage.SelectedIndex = 0;
				PolicyTabStrip.SelectedIndex = 0;
			}
		}

		#region Implementation of IOptionalValidation

		void IOptionalValidation.InitialiseOptionalValidators()
		{
			GeneralDEC.InitialiseOptionalValidators();
		}

		#endregion

		/// <summary>
		/// Gets all of the UserPolicyIDs for the user policies currently selected in
		/// the grid.
		/// </summary>
		/// <returns>The ReadOnlyCollection(Of Integer) of all Selected User Polcy IDs.</returns>
		public ReadOnlyCollection<int> GetSelectedPolicyIDs()
		{
			int[] returnedValue = new int[ContentGrid.SelectedRows.Count];

			for (int i = 0; i < ContentGrid.SelectedRows.Count; i++)
			{
				CMSGridRowData row = ContentGrid.SelectedRows[i];
				// Grid record IDs encode more than the policy ID, so they are converted back to
				// the plain policy ID.
				returnedValue[i] = UserPoliciesContentHelper.GetRecordIdFromGridId(row.RecordID);
			}

			return Array.AsReadOnly(returnedValue);
		}

		protected void ConfigureKeyPageDeleteButton()
		{
			// Key pages are deleted in a separate window with the selected IDs in the query
			// string. The trailing "return false" stops the postback, so DeleteButton_Click never
			// runs for them.
			DeleteButton.OnClientClick = string.Format("OpenCMSWindow('Users/Policies/KeyPages/DeleteKeyPageWindow.aspx?{0}={1}&{2}={3}'); return false;",
				"PolicyIds",
				WebCommon.EncodeJsString(Utils.IntegersToString(GetSelectedPolicyIDs())),
				"parentcontent",
				ContentUrl.UserPolicies.ToString());
		}

		protected override void GridRowSelectionChanged()
		{
			// Flow if one row is currently selected
			DeleteButton.Enabled = false;
			// Apply and Copy act on one policy only, so they are enabled only for a single
			// selection.
			ApplyButton.Enabled = (SelectedGridRowCount == 1);
			CopyButton.Enabled = (SelectedGridRowCount == 1);

			if (SelectedGridRowCount == 1)
			{
				// Load the selected policy with the values depending on its type
				PolicyID = UserPoliciesContentHelper.GetRecordIdFromGridId(ContentGrid.FirstSelectedRecordID);
				// The type comes from the grid row itself, not from the filter, so the right
				// loader is used even when no filter is set.
				PolicyType = UserPoliciesContentHelper.GetGridRowUserPolicyType(ContentGrid.SelectedRows[0]);

				using (RequestSettings r = new RequestSettings())
				{
					Velrarix.CMS.BusinessProcess.UserPolicies policies = r.GetUserPoliciesDomain();
					object loadedData = null;

					// Every recording device type shares one loader. Which recording tabs appear
					// is decided later from the loaded type.
					switch (PolicyType)
					{
						case UserPolicyType.Privileges:
							loadedData = policies.LoadPrivileges(PolicyID);
							break;

						case UserPolicyType.Preferences:
							loadedData = policies.LoadPreferences(PolicyID);
							break;

						case UserPolicyType.Voicemail:
							loadedData = policies.LoadVoicemail(PolicyID);
							break;

						case UserPolicyType.SpeakerPageNaming:
							loadedData = policies.LoadSpeakerPageNaming(PolicyID);
							break;

						case UserPolicyType.KeyPage:
							loadedData = policies.LoadKeyPage(PolicyID);
							break;

						case UserPolicyType.TurretRecording:
						case UserPolicyType.SE708Recording:
						case UserPolicyType.ID712Recording:
						case UserPolicyType.ID704Recording:
							loadedData = policies.LoadUserRecording(PolicyID);
							break;

						default:
							throw new BadLogicException("Tried to load an unrecognised type of user policy.");
					}

					// Load generic (shared) data for this policy into the main data entry control
					GeneralDEC.LoadPolicy(loadedData, UserPolicyFilterType);

					// Set tabs visibility depending on the policy type and reset to Preferences tab
					SetTabVisibility(GeneralDEC.Type);

					ContentNavBar.EnableAllButtons();
					PolicyNavBar.PolicyType = PolicyType;
					(ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(ContentNavBar);
				}
			}
			else
			{
				// With zero or several rows selected, the navigation buttons are disabled, because
				// they refer to one policy.
				ContentNavBar.DisableAllButtons();
			}

			if (SelectedGridRowCount > 0)
			{
				bool AllKeypage = true;
				bool AtleastOnKeypage = false;
				// Flow if one or more row(s) are currently selected
				foreach (CMSGridRowData row in ContentGrid.SelectedRows)
				{
					// Each row is tested twice, once for each flag. A single key page clears the
					// "no key page" path, and a single other type clears the "all key pages" path.
					if (UserPoliciesContentHelper.GetGridRowUserPolicyType(row) != UserPolicyType.KeyPage)
					{
						AllKeypage = false;
					}
					if (UserPoliciesContentHelper.GetGridRowUserPolicyType(row) == UserPolicyType.KeyPage)
					{
						AtleastOnKeypage = true;
					}
				}
				// List of selected Policies isnot containing any Keypage
				if (!AtleastOnKeypage)
				{
					DeleteButton.Enabled = true;
					// The confirmation text shows the number of selected rows, so it is rebuilt on
					// every selection change.
					DeleteButton.AddDeleteConfirmation(Resources.iManager.GridType_UserPolicy, SelectedGridRowCount);
				}
				// List of selected polices contains only Keypages
				if (AllKeypage)
				{
					DeleteButton.Enabled = true;
					ConfigureKeyPageDeleteButton();
				}
			}
		}

		protected override void ModeChanged_Add()
		{
			base.ModeChanged_Add();

			// Load the initial data into the general DataEntry control for Add mode
			GeneralDEC.LoadPolicy(null, UserPolicyFilterType);

			// Set tabs visibility depending on the policy type
			SetTabVisibility(UserPolicyFilterType);
		}

		protected override void ModeChanged_Empty()
		{
			// Set both tabs to be not visible
			base.ModeChanged_Empty();
			SetTabVisibility(null);
		}

		protected void UserPoliciesGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			// Header, footer and other grid items are skipped, because only data items carry a
			// policy row.
			if (e.Item is GridDataItem)
			{
				DataRowView drv = e.Item.DataItem as DataRowView;

				if (drv != null)
				{
					// The Type column holds the enum's integer value, and it drives both the icon
					// and the displayed type name.
					UserPolicyType policyType = (UserPolicyType)Convert.ToInt32(drv["Type"]);

					// Display the type of user policy via an icon
					Image icon = e.Item.FindControl("icon") as Image;
					if (icon != null)
					{
						CMSGrid.ConfigureRowIconImage(icon, UserPoliciesContentHelper.GetPolicyGridIconByType(policyType));
					}

					// Display the english type of user policy via the text
					Literal itemTypeLabel = e.Item.FindControl("itemTypeLabel") as Literal;
					if (itemTypeLabel != null)
					{
						itemTypeLabel.Text = UIDescriptionAttribute.GetString(policyType);
					}
				}
			}
		}

		#region Button Event Handlers

		/// <summary>
		/// Changes the Content mode to Add to clear down the data entry control for adding
		/// a new policy.
		/// </summary>
		protected void NewButton_Click(object sender, EventArgs e)
		{
			ChangeMode(ContentState.Add);
		}

		/// <summary>
		/// Goes through all grid rows selected and attempts to delete the use policy to
		/// which they relate.
		/// </summary>
		protected void DeleteButton_Click(object sender, EventArgs e)
		{
			try
			{
				using (RequestSettings r = new RequestSettings())
				{
					Velrarix.CMS.BusinessProcess.UserPolicies policies = r.GetUserPoliciesDomain();
					foreach (CMSGridRowData row in ContentGrid.SelectedRows)
					{
						// The record type audited is the one the row's policy type maps to.
						UserPolicyType type = UserPoliciesContentHelper.GetGridRowUserPolicyType(row);
						CMSRecordType cmsRecordType = UserPoliciesContentHelper.ConvertUserPolicyTypeToCMSRecordType(type);

						int id = UserPoliciesContentHelper.GetGridRowId(row);

						// The audit entry is opened before the delete is tried, and the finally
						// block below closes it with the outcome. Every selected row therefore
						// gets one audit record, whether its delete worked or not.
						int auditLogId =  AuditLogHelper.AuditDeleteRecord(cmsRecordType, id, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
						bool success = false;

						try
						{

							switch (type)
							{
								case UserPolicyType.Privileges:
									policies.DeletePrivileges(id);
									break;

								case UserPolicyType.Preferences:
									policies.DeletePreferences(id);
									break;

								case UserPolicyType.Voicemail:
									policies.DeleteVoicemail(id);
									break;

								case UserPolicyType.SpeakerPageNaming:
									policies.DeleteSpeakerPageNaming(id);
									break;

								case UserPolicyType.TurretRecording:
								case UserPolicyType.SE708Recording:
								case UserPolicyType.ID712Recording:
								case UserPolicyType.ID704Recording:
									policies.DeleteUserRecording(id);
									break;

								case UserPolicyType.KeyPage:
									// Key pages are never deleted here. GridRowSelectionChanged
									// sends them to the delete window instead, so reaching this
									// case means the button wiring was bypassed.
									throw new BadLogicException("Tried to delete an KeyPage policy through the UserPolicies content page." +
										" Delete KeyPage can only be done through the DeleteKeyPageWindows.");
								default:
									throw new BadLogicException("Tried to delete an unrecognised type of User Policy.");
							}

							success = true;
						}
						catch (RowDoesNotExistException)
						{
							// A row that no longer exists counts as deleted, so the audit entry is
							// closed as a success rather than left marked as failed.
							success = true; //Even if it doesn't exist so the audit log is updated
						}
						catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException rp0)
						{
							// The delete went through but port overrides were removed, so it is
							// audited as a success and the user gets a warning rather than an
							// alert.
							success = true; //Delete went through IfPossible
							// Warn the user that Port Overrides have been removed after successful delete
							WebCommon.ShowWarningDialog(DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(rp0), true, "gridDAR", false);
						}
						catch (PortOverrideAllocationOutOfPortsException port0)
						{
							// Inform the User that the delete could not take place due to port overrides allocated which would be orphaned
							WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnDelete(port0), true, "gridRR", false);
						}
						finally
						{
							// This runs on every path, including the port-override alert and any
							// exception that escapes to the outer catch. An opened audit entry is
							// never left without an outcome.
							AuditLogHelper.UpdateAuditLog(auditLogId, success, AuditLog.iCMSManager);
						}
					}

				}
			}
			catch (VelrarixException ex)
			{
				WebCommon.ShowAlertDialog(ex.Message, true);
			}

			// Runs after any delete attempt, even one that failed part way, so the form never
			// shows a policy that may have just been removed.
			ChangeMode(ContentState.Empty);
		}

		/// <summary>
		/// Applies the changes made so far in the data entry to the currently
		/// selected grid row (via the IFR).
		/// </summary>
		protected void ApplyButton_Click(object sender, EventArgs e)
		{
			if (Page.IsValid)
			{
				bool auditShowedSuccess = false;

				try
				{
					using (RequestSettings r = new RequestSettings())
					{
						Velrarix.CMS.BusinessProcess.UserPolicies policies = r.GetUserPoliciesDomain();
						GeneralDEC.UpdatePolicy(policies, PolicyID, ContentGrid.FirstSelectedRowVersion);
					}
					auditShowedSuccess = true;
					// Reselecting the row reloads the form from the stored data, including the new
					// row version. This also happens after a concurrency clash, so the user sees
					// the current values.
					ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
				}
				catch (ConcurrencyException cce)
				{
					WebCommon.ShowAlertDialog(cce);
					ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
				}
				catch (RowDoesNotExistException rdne)
				{
					WebCommon.ShowAlertDialog(rdne.Message, true, "gridSDNE", true);
				}
				catch (NoAudioSourcesProvidedException naspe)
				{
					WebCommon.ShowAlertDialog(naspe.Message, true);
				}
				catch (UserRecordingValidationException urve)
				{
					WebCommon.ShowAlertDialog(urve.Message, true);
				}
				catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException rp0)
				{
					// Even though this is a warning condition, the audit log show succes should still be set to true as the
					// amend went through - just it had to remove port overrides, which requires a warning confirmation
					auditShowedSuccess = true;
					WebCommon.ShowWarningDialog(DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(rp0), true, "gridRR", false);
				}
				catch (PortOverrideAllocationOutOfPortsException port0)
				{
					WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnApply(port0), false);
				}
				catch (VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					AuditLogHelper.AuditAmendRecord(auditShowedSuccess, UserPoliciesContentHelper.ConvertUserPolicyTypeToCMSRecordType(PolicyType), PolicyID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
				}
			}
		}

		/// <summary>
		/// Attempts to create a new policy using the input uplus from the data entry control.
		/// </summary>
		protected void OKButton_Click(object sender, EventArgs e)
		{
			if (Page.IsValid)
			{
				bool success = false;
				try
				{
					using (RequestSettings r = new RequestSettings())
					{
						Velrarix.CMS.BusinessProcess.UserPolicies policies = r.GetUserPoliciesDomain();
						object createdPolicy = GeneralDEC.CreatePolicy(policies);

						// Reset the filter back to nothing if the policy type we are
						// adding won't be visible by the current filter (otherwise it
						// confuses the user).
						if (!upTypeFilter.IsNoFilterItemSelected)
						{
							// The filter is only cleared when it would hide the new policy's type.
							// A matching filter is kept.
							if (UserPolicyFilterType != GeneralDEC.Type)
								upTypeFilter.SetSelectedItemToNoFilterValueItem();
						}

						// Can't just select the first row as nothing is sorted and the
						// new policy won't always be first in the grid.  So select the 
						// grid row with matching type and ID.
						ContentGrid.SelectRow(UserPoliciesContentHelper.GetGridIdForUserPolicy(createdPolicy));

						success = true;
					}
				}
				catch (RowDoesNotExistException rdne)
				{
					WebCommon.ShowAlertDialog(rdne.Message, true, "gridSDNE", true);
				}
				catch (VelrarixException ex)
				{
					WebCommon.ShowAlertDialog(ex.Message, true);
				}
				finally
				{
					AuditLogHelper.AuditCreateRecord(success, UserPoliciesContentHelper.ConvertUserPolicyTypeToCMSRecordType(GeneralDEC.Type), PolicyID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
				}
			}
		}

		/// <summary>
		/// Changes mode of the content to empty, which causes display of nothing.
		/// </summary>
		protected void CancelButton_Click(object sender, EventArgs e)
		{
			ChangeMode(ContentState.Empty);
		}

		/// <summary>
		/// Copies the policy settings from the selected policy to a new policy.
		/// </summary>
		protected void CopyButton_Click(object sender, EventArgs e)
		{
			bool success = false;
			// The source ID and type are read before the copy and before the new row is selected.
			// The copy audit therefore names the policy that was copied from.
			int id = PolicyID;
			UserPolicyType type = PolicyType;
			try
			{
				using (RequestSettings r = new RequestSettings())
				{
					Velrarix.CMS.BusinessProcess.UserPolicies policies = r.GetUserPoliciesDomain();
					object createdPolicy = GeneralDEC.CopyPolicy(policies, id);

					ContentGrid.SelectRow(UserPoliciesContentHelper.GetGridIdForUserPolicy(createdPolicy));
					success = true;
				}
			}
			catch (RowDoesNotExistException rdne)
			{
				WebCommon.ShowAlertDialog(rdne.Message, true, "gridSDNE", true);
			}
			finally
			{
				AuditLogHelper.AuditCopyRecord(success, UserPoliciesContentHelper.ConvertUserPolicyTypeToCMSRecordType(type), id, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
			}
		}

		protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Set tabs visibility depending on the policy type
			SetTabVisibility(GeneralDEC.Type);
		}

		#endregion // Button Event Handlers

		#region Initialisation

		protected override void OnInit(EventArgs e)
		{
			// Here the GetAjaxTargetsDelegate object is created by passing an inline
			// lamda statement (delegate definition) which is defined to point to the 
			// PolicyFormPanel.  This is how the component data entry control gets 
			// access to the AJAX target.
			GeneralDEC.GetAjaxTargetsDelegateMethod = () => { return new Control[] { PolicyFormPanel }; };

			// Sets the functions to be called within the loop that performs updates
			// and creation of new Policies.
			GeneralDEC.GetDataEntryControlsMethod = () => _decList;

			// Build list of all data entry controls - so that when we want to run through them
			// to update or create them, we can do that without having to list each one in code
			_decList = new List<UserControl>(new UserControl[] { PreferencesiTurretDEC, PrivilegesiTurretDEC, ITurretVRStream1DEC, ITurretVRStream2DEC, ITurretVRStream3DEC, ITurretVRStream4DEC, ITurretVRStream5DEC, ITurretVRStream6DEC, ITurretVRStream7DEC, ID712VRStream1DEC, SE708VRStream1DEC, SE708VRStream2DEC, SE708VRStream3DEC, ID704VRStream1DEC });

			// The delegates and the control list are set before base.OnInit, so anything the base
			// initialisation triggers can already use them.
			base.OnInit(e);
		}

		#endregion

		protected override void OnPreRender(EventArgs e)
		{
			// Set the visible state of components depending on the current mode
			if (CurrentMode == ContentState.Add)
			{
				// Add mode shows only OK and Cancel. Every other mode shows the grid actions,
				// whose enabled state is set in GridRowSelectionChanged.
				ContentToolbar.SetVisibleComponents(new Control[] { OKButton, CancelButton });
			}
			else
			{
				ContentToolbar.SetVisibleComponents(new Control[] { NewButton, DeleteButton, ApplyButton, CopyButton });
			}

			base.OnPreRender(e);
		}
	}
}
