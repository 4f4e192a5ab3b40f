/*
 * Lists device policies in a grid and shows a form pane where the selected policy can be viewed
 * and amended, or a new one added, copied or deleted. Selecting one row stores its record ID and
 * policy type on the inner DevicePoliciesContentHelper. The page then loads the policy through the
 * domain object that RequestSettings returns for that type, and hands it to the GeneralDEC data
 * entry control. The toolbar handlers read those stored values back, call the same per-type domain
 * to update, create, copy or delete, and write an audit log entry that carries a success flag. Add
 * mode shows only OK and Cancel, while every other mode shows New, Delete, Apply and Copy.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

using Resources;

using Telerik.Web.UI;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Audit;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.DevicePolicies;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.DevicePolicies
{
	/// <summary>
	/// The Device Policies page.
	/// </summary>
	public partial class DevicePolicies:ContentControlGridAndForm, IOptionalValidation
	{
		/// <summary>
		/// Gets Help URL for the current page
		/// </summary>
		public override string HelpUrl
		{
			get
			{
				return Help.HelpUrlDevicePolicies;
			}
		}

        /// <summary>
        /// Gets the text that this page should be within the title bar.
        /// </summary>
        public override string TitleBarText
        {
            get
            {
                return TitleBar.DevicePoliciesText ;
            }
        }

        public override NavigationBarControl ContentNavBar
        {
            get
            {
                return DPNavBar.NavigationBar;
            }
        }

        public override FilterBarControl ContentFilterBar
        {
            get
            {
                return dpFilterBar;
            }
        }

        public override ToolbarControl ContentToolbar
        {
            get
            {
                return dpToolbar;
            }
        }

        public override RadSplitter ContentSplitter
        {
            get
            {
                return dpSplitter;
            }
        }

        public override RadPane ContentGridPane
        {
            get
            {
                return dpGridPane;
            }
        }

        public override CMSGrid ContentGrid
        {
            get
            {
                return DevicePoliciesGrid;
            }
        }

        public override RadSplitBar ContentSplitBar
        {
            get
            {
                return dpSplitBar;
            }
        }

        public override Panel ContentFormPanel
        {
            get
            {
                return dpFormPanel;
            }
        }

        public override RadPane ContentFormPane
        {
            get
            {
                return dpFormPane;
            }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get
            {
                return dpMultiPage;
            }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get
            {
                return dpTabStrip;
            }
        }

        /// <summary>
        /// Null means the type filter shows its no-filter item; otherwise the selected value is
        /// parsed as an integer and cast to DevicePolicyType, and the setter converts the enum back
        /// with EnumHelper.ConvertToString.
        /// </summary>
        private DevicePolicyType? DevicePolicyFilterType
        {
            get
            {
                if (dpTypeFilter.IsNoFilterItemSelected)
                    return null;

                return (DevicePolicyType) int.Parse(dpTypeFilter.SelectedValue); 
            }
            set
            {
                dpTypeFilter.SelectedValue = EnumHelper.ConvertToString(value); 
            }
        }

        /// <summary>
        /// The ID is kept on the DevicePoliciesContentHelper, which was given the page ViewState,
        /// not in a field. Row selection sets it, and Apply, Copy and the audit calls read it
        /// later; the cast throws InvalidCastException if DomainContentHelper is any other helper
        /// type.
        /// </summary>
        private int PolicyID
        {
            set
            {
                ((DevicePoliciesContentHelper)DomainContentHelper).PolicyID = value;
            }
            get
            {
                return ((DevicePoliciesContentHelper)DomainContentHelper).PolicyID;
            }

        }

        /// <summary>
        /// Stored alongside PolicyID on the same helper; ConfigureButtons, Apply and the navigation
        /// bar all read this value, so it must be set before they run.
        /// </summary>
        private DevicePolicyType PolicyType
        {
            set
            {
                ((DevicePoliciesContentHelper)DomainContentHelper).PolicyType = value;
            }
            get
            {
                return ((DevicePoliciesContentHelper)DomainContentHelper).PolicyType;
            }
        }

        /// <summary>
        /// Abstract method implementation to create the content helper class.
        /// </summary>
        /// <returns></returns>
        protected override ContentHelper CreateHelper()
        {
            // The device policy helper is wrapped in a ClusteredContentHelper, and both receive
            // this page and its ViewState; GridRowSelectionChanged later casts ContentHelper back
            // to ClusteredContentHelper to configure the navigation bar.
            return new ClusteredContentHelper(this, ViewState, new DevicePoliciesContentHelper(this, ViewState), true);
        }

        #region IOptionalValidation Members

        /// <summary>
        /// Explicit interface member that just forwards to the data entry control, which owns the
        /// optional validators.
        /// </summary>
        void IOptionalValidation.InitialiseOptionalValidators()
        {
            GeneralDEC.InitialiseOptionalValidators();
        }

        #endregion

        /// <summary>
        /// Runs after GridRowSelectionChanged has enabled Copy for a single selection, so disabling
        /// Copy for MAC address ranges here overrides that; policy types other than the two cases
        /// leave the buttons as they are.
        /// </summary>
        private void ConfigureButtons(IDevicePolicyBusinessModel policyModel)
        {
            switch (PolicyType)
            {
                case DevicePolicyType.MediaGatewayRTP:
                    AddMediaRtpGatewayApplyButtonConfirmation(policyModel);
                    break;
                case DevicePolicyType.MACAddressRange:
                    CopyButton.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The cast assumes the model is a MediaRtpGateway, which holds because this is only
        /// reached for DevicePolicyType.MediaGatewayRTP. The confirmation is added only when the
        /// stored iG330 transmit codec is not already G723, and the script string names the
        /// client-side check handed to the button.
        /// </summary>
        private void AddMediaRtpGatewayApplyButtonConfirmation(IDevicePolicyBusinessModel policyModel)
        {
            if (((MediaRtpGateway)policyModel).iG330TransmitAudioCodec != AudioCodingMode.G723)
            {
                ApplyButton.AddOptionalGeneralConfirmation(Resources.iManager.ConfirmIG330TxCodecChangedToG723,
                                                            Resources.iManager.ConfirmUpdateTitle, "IsIG330TxCodecG723()", false);
            }
        }

        /// <summary>
        /// Handle SelectedRecordID change on the grid
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            // Delete works on any number of rows, while Apply and Copy need exactly one; for
            // example, three selected rows enable Delete, disable Apply and Copy, and disable the
            // navigation bar. The delete confirmation is added last so it replaces any default
            // one.
            DeleteButton.Enabled = SelectedGridRowCount > 0;
            ApplyButton.Enabled = (SelectedGridRowCount == 1);
            CopyButton.Enabled = (SelectedGridRowCount == 1);

            // Clears any client click script left on Apply by an earlier selection, so that only a
            // confirmation added below for the current policy applies.
            ApplyButton.OnClientClick = string.Empty;
               
            //Load/Reset the section of form
            if (SelectedGridRowCount == 1)
            {
                using (var requestSettings = new RequestSettings())
                {
                    // PolicyID and PolicyType must be set before loading and before
                    // ConfigureButtons, which switches on PolicyType; the grid ID is converted to
                    // a plain record ID first.
                    PolicyID = DevicePoliciesContentHelper.GetRecordIdFromGridId(ContentGrid.FirstSelectedRecordID);
                    PolicyType = DevicePoliciesContentHelper.GetGridRowDevicePolicyType(ContentGrid.SelectedRows[0]);

                    // Each policy type has its own domain object, so the type chosen from the row
                    // also picks where the policy is loaded from.
                    IDevicePolicyBusinessModel policyModel = requestSettings.GetDevicePolicyDomainByType(PolicyType).
                                                                         LoadPolicy(PolicyID, PolicyType);
                    ConfigureButtons(policyModel);
                    // The form receives the current type filter as well as the loaded policy and
                    // its type.
                    GeneralDEC.LoadPolicy(policyModel, PolicyType, DevicePolicyFilterType);
                    // The navigation bar gets the type before the clustered helper configures its
                    // buttons, so the buttons match the selected policy.
                    DPNavBar.PolicyType = PolicyType;

                    //ButtonConfirmations
                    ((ClusteredContentHelper)ContentHelper).ConfigureNavigationBarButtons(ContentNavBar);
                }
            }
            else
            {
                // Reached with zero rows or with several rows; in both cases the form has no
                // single policy to navigate.
                ContentNavBar.DisableAllButtons();
            }

            //Do this last to override default ones
            if (SelectedGridRowCount > 0)
                DeleteButton.AddDeleteConfirmation(Resources.iManager.GridType_DevicePolicy, SelectedGridRowCount);
        }

        /// <summary>
        /// Add mode loads the form with no policy and no type, and passes the current filter type
        /// to it.
        /// </summary>
        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            GeneralDEC.LoadPolicy(null, null, DevicePolicyFilterType);
        }

        protected override void ModeChanged_Empty()
        {
            base.ModeChanged_Empty();
        }
        #region Web Control Event Handlers
        /// <summary>
        /// Only data rows are handled, and header, footer and other items are skipped. The row's
        /// "Type" column is converted to an int and cast to DevicePolicyType, which then picks the
        /// row icon and the text of the type label; either control is skipped when it is not found
        /// in the row template.
        /// </summary>
        protected void DevicePoliciesGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                DataRowView rowData = e.Item.DataItem as DataRowView;
                if (rowData != null)
                {
                    DevicePolicyType policyType = (DevicePolicyType) Convert.ToInt32(rowData["Type"]);
                    System.Web.UI.WebControls.Image iconImageControl = (System.Web.UI.WebControls.Image)e.Item.FindControl("icon");
                    if(iconImageControl != null)
                        CMSGrid.ConfigureRowIconImage(iconImageControl, DevicePoliciesContentHelper.GetPolicyGridIconByType(policyType));

                    Literal itemTypeLabel = e.Item.FindControl("itemTypeLabel") as Literal;
                    if (itemTypeLabel != null)
                    {
                        itemTypeLabel.Text = UIDescriptionAttribute.GetString(policyType);
                    }
                }
            }
        }

        /// <summary>
        /// Switching to Add mode makes OnPreRender show only OK and Cancel.
        /// </summary>
        protected void NewButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Add);
        }

        /// <summary>
        /// Each selected row gets its own audit entry before the delete, and the finally block
        /// updates it with the outcome. A missing row counts as deleted. The "record if possible"
        /// port override case also counts as deleted but shows a warning. A plain port override
        /// shortage shows an alert, logs failure and moves on to the next row. For example, if the
        /// second of three rows hits that shortage, rows one and three are still deleted. A
        /// VelrarixException stops the loop, and Empty mode is entered either way.
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
                {
                    DevicePolicyType policyType = DevicePoliciesContentHelper.GetGridRowDevicePolicyType(rowData);
                    int recordId = DevicePoliciesContentHelper.GetGridRowId(rowData);

                    int logRecordId = AuditLogHelper.AuditDeleteRecord(DevicePoliciesContentHelper.ConvertDevicePolicyTypeToCMSRecordType(policyType), recordId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                    bool deleteSuccessful = false;
                    try
                    {
                        using (var requestSettings = new RequestSettings())
                        {
                            requestSettings.GetDevicePolicyDomainByType(policyType).DeletePolicy(recordId, policyType);
                        }
                        deleteSuccessful = true;
                    }
                    catch (RowDoesNotExistException)
                    {
                        deleteSuccessful = true;
                    }
                    catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
                    {
                        deleteSuccessful = true;
                        WebCommon.ShowWarningDialog(DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex), true, "gridRR", false);
                    }
                    catch (PortOverrideAllocationOutOfPortsException ex)
                    {
                        WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnDelete(ex), false);
                        // In C# the finally block still runs before continue moves to the next
                        // row, so the failed audit update is not skipped.
                        continue;
                    }
                    finally
                    {
                        AuditLogHelper.UpdateAuditLog(logRecordId, deleteSuccessful, Business.Audit.AuditLog.iCMSManager);
                    }
                }              
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message);       
            }
            ChangeMode(ContentState.Empty);      
        }

        /// <summary>
        /// Nothing happens unless the page validators pass. The update uses the PolicyID and
        /// PolicyType stored at selection and the selected row's version, and a
        /// ConcurrencyException shows an alert and reselects the row. logSuccess is set only once
        /// UpdatePolicy returns, or in the "record if possible" port override case, and the finally
        /// block records the amend attempt whatever the outcome.
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {            
            if (Page.IsValid)
            {
                bool logSuccess = false;
                try
                {
                    //Update the record
                    using (var requestSettings = new RequestSettings())
                    {
                        var domainObject = requestSettings.GetDevicePolicyDomainByType(PolicyType);

                        GeneralDEC.UpdatePolicy(domainObject, PolicyID, ContentGrid.FirstSelectedRowVersion);

                        logSuccess = true;
                    }

                    //Rebind Grid to show the updates
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (ConcurrencyException concurrencyException)
                {
                    WebCommon.ShowAlertDialog(concurrencyException);
                    //Rebind Grid to show the current items
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (RowDoesNotExistException rowDoesNotExistException)
                {
                    WebCommon.ShowAlertDialog(rowDoesNotExistException.Message, true, "gridSDNE", true);
                }
                catch (NetworkServiceAddressNotConfiguredException nsane)
                {
                    WebCommon.ShowAlertDialog(nsane.Message);
                    //Rebind Grid to show the current items
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                }
                catch (RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
                {
                    // The change is treated as saved here, so the audit records success, and the
                    // user only gets a warning.
                    logSuccess = true;
                    WebCommon.ShowWarningDialog(DeskstationsContentHelper.GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(ex), true, "gridRR", false);
                }
                catch (PortOverrideAllocationOutOfPortsException ex)
                {
                    WebCommon.ShowAlertDialog(DeskstationsContentHelper.GetMessageFor_PortOverrideAllocationOutOfPortsException_OnApply(ex), false);
                }
                catch (UniquePortOverrideException uniqueEx)
                {
                    WebCommon.ShowAlertDialog(uniqueEx.Message);                
                }
                catch (Velrarix.CMS.Exceptions.UserRecordingValidationException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message);
                }
                catch (DataConstraintException dbEx)
                {
                    // db constraint may be violated if exception name has been duplicated 
                    // or jitter buffer constraints have not been intialised
                    WebCommon.ShowAlertDialog(dbEx.Message);
                }
                catch (ArgumentException argnEx)
                {
                    // db constraint may be violated if exception name has been duplicated or
                    // data constraints may be violated if jitter buffer constraints have not been intialised
                    WebCommon.ShowAlertDialog(argnEx.Message);
                }
                catch (VelrarixException ex)
                {
                    // other application errors
                    WebCommon.ShowAlertDialog(ex.Message);
                }
                finally
                {
                    AuditLogHelper.AuditAmendRecord(logSuccess, DevicePoliciesContentHelper.ConvertDevicePolicyTypeToCMSRecordType(PolicyType), PolicyID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// The domain is chosen from the type picked in the form, not from the selected row. If the
        /// grid is filtered to a different type, the filter is reset to show all types before the
        /// new row is selected, so the new policy appears in the grid. The create attempt is
        /// audited in the finally block with the success flag.
        /// </summary>
        protected void OKButton_Click(object sender, EventArgs e)
        {
            if(Page.IsValid)
            {
                bool logSuccess = false;
                try
                {
                    using (var requestSettings = new RequestSettings())
                    {
                        var domain = requestSettings.GetDevicePolicyDomainByType(GeneralDEC.Type);

                        IDevicePolicyBusinessModel bm = GeneralDEC.CreatePolicy(domain);

                        //If filters active and does not include type then change to all, to show new entry.
                        if (!dpTypeFilter.IsNoFilterItemSelected && DevicePolicyFilterType != GeneralDEC.Type)
                            dpTypeFilter.SetSelectedItemToNoFilterValueItem();

                        //Select the new record
                        ContentGrid.SelectRow(DevicePoliciesContentHelper.GetGridIdForDevicePolicy(bm));
                        logSuccess = true;
                    }
                }
                catch (RowDoesNotExistException rowDoesNotExistException)
                {
                    WebCommon.ShowAlertDialog(rowDoesNotExistException.Message, true, "gridSDNE", true);
                }
                catch (NetworkServiceAddressNotConfiguredException nsane)
                {
                    WebCommon.ShowAlertDialog(nsane.Message);
                    // After the alert, the form's network service address lists are rebound so
                    // they show the current choices.
                    GeneralDEC.RebindNetworkServiceAddressLists();
                }
                catch (DataConstraintException dbEx)
                {
                    // db constraint may be violated if exception name has been duplicated 
                    // or jitter buffer constraints have not been intialised
                    WebCommon.ShowAlertDialog(dbEx.Message);
                }
                catch (ArgumentException argnEx)
                {
                    // db constraint may be violated if exception name has been duplicated or
                    // data constraints may be violated if jitter buffer constraints have not been intialised
                    WebCommon.ShowAlertDialog(argnEx.Message);
                }
                catch (VelrarixException ex)
                {
                    // other application errors
                    WebCommon.ShowAlertDialog(ex.Message);
                }
                finally
                {
                    AuditLogHelper.AuditCreateRecord(logSuccess, DevicePoliciesContentHelper.ConvertDevicePolicyTypeToCMSRecordType(GeneralDEC.Type), PolicyID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        /// <summary>
        /// Cancel drops the form contents by switching to Empty mode; OnPreRender then restores the
        /// New, Delete, Apply and Copy buttons.
        /// </summary>
        protected void CancelButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Empty);
        }

        /// <summary>
        /// The source ID and type are read into locals before copying, so the audit in the finally
        /// block refers to the source record even if selecting the new row changes the helper's
        /// values. Only missing-row and data constraint errors are caught here, and any other
        /// exception leaves after the failed copy is audited.
        /// </summary>
        protected void CopyButton_Click(object sender, EventArgs e)
        {
            bool logSuccess = false;
            int originalRecordID = PolicyID;
            DevicePolicyType originalPolicyType = PolicyType;
            try
            {
                using (var requestSettings = new RequestSettings())
                {
                    IDevicePolicyBusinessModel newPolicyBm = requestSettings.GetDevicePolicyDomainByType(originalPolicyType).CopyPolicy(originalRecordID, originalPolicyType);
                    ContentGrid.SelectRow(DevicePoliciesContentHelper.GetGridIdForDevicePolicy(newPolicyBm));
                    logSuccess = true;
                }
            }
            catch (RowDoesNotExistException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            catch (DataConstraintException dataEx)
            {
                WebCommon.ShowAlertDialog(dataEx.Message, true);
            }
            finally
            {
                AuditLogHelper.AuditCopyRecord(logSuccess, DevicePoliciesContentHelper.ConvertDevicePolicyTypeToCMSRecordType(originalPolicyType), originalRecordID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Business.Audit.AuditLog.iCMSManager);
            }
        }
        #endregion

        /// <summary>
        /// Hook the access list, mode and ajax target methods into the data entry control.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // The delegates are assigned before base.OnInit runs. The mode and Ajax-target lambdas
            // read their values each time they are called, so the control sees the current mode,
            // and partial updates refresh the whole form panel.
            GeneralDEC.GetContentAccessListMethod = DomainContentHelper.GetAccessList;
            GeneralDEC.CurrentModeMethod = () => { return CurrentMode; };
            GeneralDEC.GetAjaxTargetsDelegateMethod = () => { return new Control[] { dpFormPanel }; }; //Provide the controls that need to be updated    
            base.OnInit(e);
        }

        /// <summary>
        /// Update the toolbar before render
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            // Buttons are chosen per mode just before rendering, so they reflect any mode change
            // made by the click handlers during the postback.
            switch (CurrentMode)
            {
                case ContentState.Add:
                    ContentToolbar.SetVisibleComponents(OKButton, CancelButton);
                    break;
                default:
                    ContentToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton, CopyButton);
                    break;
            }
            base.OnPreRender(e);
        }
    }
}
