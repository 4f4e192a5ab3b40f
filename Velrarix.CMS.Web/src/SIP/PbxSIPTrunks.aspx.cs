/*
 * Shows a grid of SIP trunks for one PBX next to an add/edit form hosted in GeneralDEC. Selecting
 * exactly one row loads that trunk and its policy into the form. OK creates a trunk, Apply updates
 * the selected trunk, and Delete removes every selected row. Each of these goes through a
 * SipTrunkRepository taken from a per-request RequestSettings scope, and each writes an audit
 * entry. The PBX id is read from the PBXs content helper. It reaches the form through a delegate
 * registered during init, and reaches the grid's query through its Selecting event.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Telerik.Web.UI;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Audit;

using Resources;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.SIP
{
    public partial class SipTrunk : ContentControlGridAndForm, IOptionalValidation
    {
        public override string HelpUrl   { get { return Help.HelpUrlSipTrunk; } }

        public override string TitleBarText   { get { return TitleBar.SipTrunksText; } }
        public override RadSplitter ContentSplitter { get { return SipTrunkSplitter; } }
        public override RadPane ContentGridPane { get { return SipTrunkGridPane; } }
        public override CMSGrid ContentGrid { get { return SipTrunkGrid; } }
        public override ToolbarControl ContentToolbar { get { return SipTrunkToolbar; } }
        public override NavigationBarControl ContentNavBar { get { return PBXsNavBar.NavigationBar; } }

        /// <summary>
        /// Creates the specific implementation of the ContentHelper used by this class
        /// </summary>
        /// <returns>An instance of ContentHelper</returns>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new PBXsContentHelper(this, ViewState), false);
        }

        #region Type specific properties

		/// <summary>
		/// Gets the Pbx Id associated with the content control
		/// </summary>
		private int PbxId
		{
			get
			{
				// The as-cast yields null when DomainContentHelper is any other helper type, and
				// reading PbxId then throws NullReferenceException.
				return (DomainContentHelper as PBXsContentHelper).PbxId;
			}
		}
        #endregion



        protected override void GridRowSelectionChanged()
        {
            // Delete handles any number of selected rows, but Apply edits a single record, so it
            // is enabled only when exactly one row is selected.
            DeleteButton.Enabled = (SelectedGridRowCount > 0);
            ApplyButton.Enabled = (SelectedGridRowCount == 1);
            // The client-side confirmation is cleared first because it is re-added below only for
            // a single selection whose policy supports voice services; without this, a
            // confirmation from an earlier selection would stay on the button.
            ApplyButton.OnClientClick = string.Empty;

            if (SelectedGridRowCount == 1)
            {
                using (RequestSettings settings = new RequestSettings())
	            {
                    // Get the SipTrunk policy
                    SipTrunkRepository sipTrunkRepository = settings.GetSipTrunkRepository();
                    BusinessProcess.SipPolicies.SipTrunkPolicy sipPolicyDomain = settings.GetSipTrunkPoliciesDomain();

                    // Load the pbx data in case we need it later
                    settings.GetSIP_PBXDomain().LoadPBX(PbxId);

                    SipTrunkTableModel sipTrunkTableModel = sipTrunkRepository.Load(ContentGrid.FirstSelectedRecordIDAsInt);
                    GeneralDEC.LoadSipTrunk(sipTrunkTableModel);

                    // Get the policy data though
                    BusinessModel.SipPolicies.SipTrunkPolicy sipTrunkPolicyTableModel = sipPolicyDomain.Load(sipTrunkTableModel.SipTrunkPolicyId);

                    AddUpdateConfirmation(sipTrunkPolicyTableModel);
	            }
            }

            if (SelectedGridRowCount > 0)
            {
                DeleteButton.AddDeleteConfirmation(UIDescriptionAttribute.GetString(CMSRecordType.SipTrunk), SelectedGridRowCount);
            }
        }

        private void AddUpdateConfirmation(BusinessModel.SipPolicies.SipTrunkPolicy sipTrunkPolicy)
        {
            // Only policies whose call type supports voice services get the extra warning; for any
            // other policy, Apply posts back without this prompt.
            if (sipTrunkPolicy.CallTypeSupportsVoiceServices)
            {
                string confirmMessageBoxText = iManager.ConfirmAreYouSureYouWantToContinue + GetLocalResourceObject("ConfirmChangeSipTrunkPolicyMessage").ToString();
                // This is a JavaScript expression evaluated in the browser that compares the
                // loaded policy id with the value now selected in the policy drop-down. A trunk
                // loaded with policy 7 and switched to 9 gives '7' != '9', which is true; leaving
                // it at 7 gives false.
                string confirmOkCondition = String.Format("'{0}' != document.getElementById('{1}').options[document.getElementById('{1}').selectedIndex].value", GeneralDEC.SipTrunkPolicyId, GeneralDEC.SipTrunkPolicyDDLClientID);

                ApplyButton.AddOptionalGeneralConfirmation(confirmMessageBoxText, iManager.ConfirmUpdateTitle, confirmOkCondition, false);
            }
        }

        /// <summary>
        /// Enables or disables the bulk create button based on the selected navigation node's type
        /// </summary>
        /// <param name="theNavCmd">The navigation node selection event arg</param>
        protected void ConfigureBulkCreateButton(NavigationCommand theNavCmd)
        {
            BulkCreateButton.Enabled = true;
            // The button is always enabled and opens the bulk-create window on the client, passing
            // the navigation command's PbxID and the text of ContentUrl.PBXs. For PbxID 12 the
            // query starts '?PbxID=12&parentcontent='. The trailing 'return false;' stops the
            // click from posting back.
            BulkCreateButton.OnClientClick = String.Format("OpenCMSWindow('./SIP/BulkCreateSipTrunksWindow.aspx?{0}={1}&{2}={3}'); return false;", "PbxID", theNavCmd.InitArgs["PbxID"], "parentcontent", this.GetPrimaryContentUrl().ToString());
        }

        protected ContentUrl GetPrimaryContentUrl()
        {
            return ContentUrl.PBXs;
        }

        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();
            // The PBX is loaded inside the settings scope before LoadSipTrunk(null) resets the
            // form, whose defaults include a priority queried for this PBX.
            using (RequestSettings settings = new RequestSettings())
            {
                settings.GetSIP_PBXDomain().LoadPBX(PbxId);
                GeneralDEC.LoadSipTrunk(null);
            }
        }

        #region Data Entry delegates


        void RegisterDataEntryDelegates()
        {
            // The form calls this delegate each time it needs the id (for the default priority and
            // its PBX list query), so it reads the current PbxId rather than a value captured at
            // registration.
            GeneralDEC.GetPbxIDMethod = new GetIntegerDelegate(delegate() { return PbxId; });
        }
        #endregion

        public override RadSplitBar ContentSplitBar { get { return SipTrunkSplitBar; } }
        public override RadPane ContentFormPane { get { return SipTrunkFormPane; } }
        public override Panel ContentFormPanel { get { return SipTrunkFormPanel; } }
        public override CMSTabStrip ContentTabStrip { get { return SipTrunkTabStrip; } }
        public override CMSMultiPage ContentMultiPage { get { return SipTrunkMultiPage; } }

        protected void NewButton_Click(object sender, System.EventArgs e)
        {
            ChangeMode(ContentControl.ContentState.Add);
        }

        protected void DeleteButton_Click(object sender, System.EventArgs e)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                // Get the selected ids and delete each one
                SipTrunkRepository sipTrunkRepository = settings.GetSipTrunkRepository();

                foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
                {
                    // The audit entry is written before the delete is attempted, and its id is
                    // kept so the finally block can record this row's outcome.
                    int auditLogID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.SipTrunk, rowData.RecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    bool deleteSuccess = false;
                    try
                    {
                        // Any exception other than RowDoesNotExistException leaves deleteSuccess
                        // false, is audited as a failure and then propagates. The remaining
                        // selected rows and the mode change below are then skipped.
                        sipTrunkRepository.Delete(rowData.RecordIDAsInt, PbxId);
                        deleteSuccess = true;
                        // continue still runs the finally block, so the audit is updated as
                        // successful before the next row.
                        continue;
                    }
                    catch (RowDoesNotExistException)
                    {
                        // if the record has already been deleted, this is not an error for a delete event
                        deleteSuccess = true;
                        continue;
                    }
                    finally
                    {
                        AuditLogHelper.UpdateAuditLog(auditLogID, deleteSuccess, AuditLog.iCMSManager);
                    }
                }
            } // using

            ChangeMode(ContentControl.ContentState.Empty);
        }

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            if (Page.IsValid == false)  // not an expected condition since Validators should prevent it
            {
                return;
            }

            // Stays false unless Update returns normally; the finally block audits it even when a
            // catch returns early. The IsValid return above happens before the try, so an invalid
            // page writes no audit entry.
            bool updateSucceeded = false;

            try
            {
                using (RequestSettings settings = new RequestSettings())
			    {
                    SipTrunkRepository sipTrunkRepository = settings.GetSipTrunkRepository();

                    // PbxId ties the trunk to the PBX this page shows, and DestinationPbx is null
                    // when the form's no-selection item is chosen.
                    SipTrunkParams sipTrunkParams = new SipTrunkParams(GeneralDEC.Label, 
                        GeneralDEC.DestinationAddress, 
                        GeneralDEC.DestinationPort, 
                        GeneralDEC.DestinationType,
                        GeneralDEC.DestinationPbx, 
                        GeneralDEC.SipTrunkPolicyId, 
                        GeneralDEC.Priority, 
                        PbxId, 
                        GeneralDEC.UseIP6PBXAddress);

                    // The grid's row version is passed with the id, so the repository can report a
                    // row that changed since it was displayed; that arrives as the
                    // ConcurrencyException handled below.
                    sipTrunkRepository.Update(ContentGrid.FirstSelectedRecordIDAsInt, ContentGrid.FirstSelectedRowVersion, sipTrunkParams);
			    }

                updateSucceeded = true;

                //after update SelectRow() to set state in overall Grid control state
                ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
            }
            catch (ConcurrencyException ex)
            {
                WebCommon.ShowAlertDialog(ex);
                ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                return;
            }
            catch (RowDoesNotExistException rdne)
            {
                WebCommon.ShowAlertDialog(rdne.Message, true, "gridSDNE", true);
                return;
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
                return;
            }
            finally
            {
                AuditLogHelper.AuditAmendRecord(updateSucceeded, CMSRecordType.SipTrunk, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        protected void OKButton_Click(object sender, System.EventArgs e)
        {
            if (Page.IsValid == false)
            {
                return;
            }

            bool creatSucceeded = false;

            using (RequestSettings settings = new RequestSettings())
            {
                try
                {
                    SipTrunkRepository sipTrunkRepository = settings.GetSipTrunkRepository();

                    SipTrunkParams sipTrunkParams = new SipTrunkParams(GeneralDEC.Label, 
                        GeneralDEC.DestinationAddress, 
                        GeneralDEC.DestinationPort, 
                        GeneralDEC.DestinationType,
                        GeneralDEC.DestinationPbx, 
                        GeneralDEC.SipTrunkPolicyId, 
                        GeneralDEC.Priority, 
                        PbxId, 
                        GeneralDEC.UseIP6PBXAddress);

                    SipTrunkTableModel tableModel = sipTrunkRepository.Create(sipTrunkParams);

                    // select the new row
                    ContentGrid.SelectRow(tableModel.Id.ToString());

                    creatSucceeded = true;
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                    return;
                }
                finally
                {
                    // On success the id audited is the new trunk's, because SelectRow above made
                    // it the first selected record.
                    AuditLogHelper.AuditCreateRecord(creatSucceeded, CMSRecordType.SipTrunk, ContentGrid.FirstSelectedRecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
            }
        } // ok button

        protected void CancelButton_Click(object sender, System.EventArgs e)
        {
            ChangeMode(ContentControl.ContentState.Empty);
        }

        protected void SipTrunkGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // Fills the grid query's @pbxId parameter before each select, so only trunks of this
            // page's PBX are listed.
            e.Command.Parameters["@pbxId"].Value = PbxId;
        }

        #region Event Handlers
        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);
            ConfigureBulkCreateButton(theNavCmd);
        }
        #endregion

		protected override void OnInit(EventArgs e)
		{
            // Registering before base.OnInit puts the delegate in place before the load phase,
            // where the form's data binding and LoadSipTrunk call it.
            RegisterDataEntryDelegates();

			base.OnInit(e);
		}

        protected override void OnPreRender(EventArgs e)
        {
            // In add mode only OK and Cancel are shown; every other mode gets the edit toolbar
            // with New, Delete, Apply and Bulk Create.
            if (CurrentMode == ContentState.Add)
            {
                ContentToolbar.SetVisibleComponents(OKButton, CancelButton);
            }
            else
            {
                ContentToolbar.SetVisibleComponents(NewButton, DeleteButton, ApplyButton, ToolbarSeparator1, BulkCreateButton);
            }

            base.OnPreRender(e);
        }

        protected void SipTrunkGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if ((e.Item is GridDataItem) == false)
            {
                return;
            }

            DataRowView dataRow = (e.Item.DataItem as DataRowView);
            if (dataRow == null)
            {
                return;
            }

            PBXType destinationType = (PBXType)Convert.ToInt32(dataRow["DestinationType"]);

            Image image = (Image)e.Item.FindControl("icon");
            if (image != null)
            {
                CMSGrid.ConfigureRowIconImage(image, PBXsContentHelper.GetSipTrunkGridIconByDestinationType(destinationType));
            }

            CMSGridLink pbxLink = (CMSGridLink)e.Item.FindControl("pbxLink");
            if (pbxLink != null)
            {
                // DestinationPbxId is DBNull for trunks without a destination PBX, and the link is
                // then left unconfigured.
                if ((dataRow["DestinationPbxId"] is DBNull) == false)
                {
                    pbxLink.ConfigureAsGotoPBX(Convert.ToInt32(dataRow["DestinationPbxId"]));
                }
            }
        }

        #region IOptionalValidation Members

        public void InitialiseOptionalValidators()
        {
            GeneralDEC.InitialiseOptionalValidators();
        }

        #endregion IOptionalValidation Members
    }
}
