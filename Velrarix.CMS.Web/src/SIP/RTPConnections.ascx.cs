/*
 * Shows a grid of RTP connection links for the current PBX, with a form (GeneralDEC) for viewing,
 * adding and editing one link. The PBX ID comes from a PBXsContentHelper wrapped in a
 * ClusteredContentHelper. A delegate registered in OnInit hands that ID to the form. Grid
 * selection sets the button states and loads the selected link into the form, and New switches to
 * Add mode and resets the form to defaults. OK creates a link, Apply updates the selected one
 * against its row version, and Delete removes each selected row. Each of these writes an audit
 * record.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;
using Resources;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;


namespace Velrarix.CMS.Web.SIP
{
    public partial class RTPConnections : ContentControlGridAndForm
    {
        #region Help
        public override string HelpUrl
        {
            get { return Help.HelpUrlRTPConnections; }
        }
        #endregion

        public override string TitleBarText
        {
            get { return TitleBar.RTPConnectionsText; }
        }

        #region Control References
        /// <summary>
        /// These overrides give the base grid-and-form class the concrete controls declared in the
        /// markup.
        /// </summary>
        public override FilterBarControl ContentFilterBar
        {
            get { return RTPConnectionsFilterBar; }
        }

        public override RadSplitter ContentSplitter
        {
            get { return RTPConnectionsSplitter; }
        }

        public override RadPane ContentGridPane
        {
            get { return RTPConnectionsGridPane; }
        }

        public override CMSGrid ContentGrid
        {
            get { return RTPConnectionsGrid; }
        }

        public override ToolbarControl ContentToolbar
        {
            get { return RTPConnectionsToolbar; }
        }

        public override NavigationBarControl ContentNavBar
        {
            get { return PBXsNavBar.NavigationBar; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Read from the domain content helper on each access rather than cached here.
        /// </summary>
        private int PbxId
        {
            get { return (DomainContentHelper as PBXsContentHelper).PbxId; }
        }
        #endregion

        #region ClusteredContentControl overrides

        /// <summary>
        /// Both helpers share this control's ViewState; the wrapped PBXsContentHelper is the source
        /// of PbxId.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ClusteredContentHelper(this, ViewState, new PBXsContentHelper(this, ViewState), false);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Delete needs one or more selected rows, Apply exactly one. For example, with three rows
        /// selected Delete is enabled, Apply is disabled and the form is not reloaded.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            // Set button state according to whether any rows are selected.
            DeleteButton.Enabled = SelectedGridRowCount > 0;
            ApplyButton.Enabled = SelectedGridRowCount == 1;

            if (SelectedGridRowCount == 1)
            {
                // Get the RTP Connection row that relates to the selected row.
                using (RequestSettings settings = new RequestSettings())
                {
                    // The link is loaded by the first selected record ID, which with a single
                    // selection is the only one.
                    PBX_RTPConnectionLink link = settings.GetPBX_RTPConnectionLink()
                                                       .LoadPBX_RTPConnectionLink(
                                                           ContentGrid.FirstSelectedRecordIDAsInt);

                    // Load the row into the appropriate DECs
                    GeneralDEC.LoadPBX_RTPConnectionLink(link);
                }
            }

            if (SelectedGridRowCount > 0)
            {
                // The confirmation text is built from the record type's display name and the
                // number of selected rows.
                DeleteButton.AddDeleteConfirmation(
                    (CMSRecordType.PBX_RTPConnectionLink).GetString(), SelectedGridRowCount);
            }
        }

        protected ContentUrl GetPrimaryContentUrl()
        {
            return ContentUrl.PBXs;
        }
        #endregion

        #region ContentControlGridAndForm overrides

        /// <summary>
        /// The base mode change runs first, then passing null makes the form fill itself with
        /// defaults and no-selection values.
        /// </summary>
        protected override void ModeChanged_Add()
        {
            base.ModeChanged_Add();

            using (RequestSettings settings = new RequestSettings())
            {
                // Load the default values into the DECs.
                GeneralDEC.LoadPBX_RTPConnectionLink(null);
            }
        }

        /// <summary>
        /// A delegate rather than a value lets the form read PbxId at the moment it needs it.
        /// </summary>
        private void RegisterDataEntryDelegates()
        {
            GeneralDEC.GetPbxIDMethod = () => PbxId;
        }
        #endregion

        #region TabStrip overrides
        public override RadSplitBar ContentSplitBar
        {
            get { return RTPConnectionsSplitBar; }
        }

        public override RadPane ContentFormPane
        {
            get { return RTPConnectionsFormPane; }
        }

        public override Panel ContentFormPanel
        {
            get { return RTPConnectionsFormPanel; }
        }

        public override CMSTabStrip ContentTabStrip
        {
            get { return RTPConnectionsTabStrip; }
        }

        public override CMSMultiPage ContentMultiPage
        {
            get { return RTPConnectionsMultiPage; }
        }
        #endregion

        #region Button Event Handling
        /// <summary>
        /// Event handler for when the user has clicked the NEW button
        /// </summary>
        protected void NewButton_Click(object sender, EventArgs e)
        {
            // Add mode swaps the toolbar to OK and Cancel in OnPreRender.
            ChangeMode(ContentState.Add);
        }

        /// <summary>
        /// Event handler for when the user has clicked the DELETE button
        /// </summary>
        protected void DeleteButton_Click(object sender, EventArgs e)
        {
            // One RequestSettings instance serves every selected row in the loop.
            using (RequestSettings settings = new RequestSettings())
            {
                BusinessProcess.Pbxs.PBX_RTPConnectionLink pbx_rtpconnectionlinkDomain = settings.GetPBX_RTPConnectionLink();

                foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
                {
                    // The audit entry is written before the delete and completed in finally with
                    // the outcome, so each attempted row gets exactly one entry. A row that no
                    // longer exists counts as success. Any other exception propagates after its
                    // audit update, and the rows after it are not deleted.
                    int auditID = AuditLogHelper.AuditDeleteRecord(
                        CMSRecordType.PBX_RTPConnectionLink,
                        rowData.RecordIDAsInt, WebCommon.GetAuditLogIPAddress(), WebCommon.
                            GetAuditLogAccount(),
                        AuditLog.iCMSManager
                    );
                    bool wasSuccessful = false;

                    try
                    {
                        pbx_rtpconnectionlinkDomain.DeletePBX_RTPConnectionLink(
                            rowData.RecordIDAsInt
                        );
                        wasSuccessful = true;
                    }
                        // If row doesn't exist anymore, ignore exception
                    catch (RowDoesNotExistException)
                    {
                        wasSuccessful = true;
                    }
                    finally
                    {
                        AuditLogHelper.UpdateAuditLog(auditID, wasSuccessful, AuditLog.iCMSManager);
                    }
                }
            }

            // Reached only when every row was handled; the form is then emptied.
            ChangeMode(ContentState.Empty);
        }


        /// <summary>
        /// Event handler for when the user has clicked the APPLY button
        /// </summary>
        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // The form's validators, including the 8000–16382 port range, must pass; otherwise
            // nothing is saved or audited.
            if (!Page.IsValid)
            {
                return;
            }

            bool editWasSuccessful = false;
            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    BusinessProcess.Pbxs.PBX_RTPConnectionLink pbx_rtpconnectionlinkDomain = settings.GetPBX_RTPConnectionLink();
                    // The parameters are read from the form; Port is parsed from the text box, so
                    // the validators must already have passed.
                    BusinessProcess.Pbxs.PBX_RTPConnectionLinkParams pbx_rtpconnectionlinkParams = new BusinessProcess.Pbxs.PBX_RTPConnectionLinkParams(
                        PbxId,
                        GeneralDEC.VoiceServiceId,
                        GeneralDEC.RtpConnectionAddressId,
                        GeneralDEC.Port,
                        GeneralDEC.Codec
                    );
                    // The row version captured with the grid selection makes the update fail with
                    // ConcurrencyException if the row changed since it was loaded.
                    pbx_rtpconnectionlinkDomain.UpdatePBX_RTPConnectionLink(ContentGrid.FirstSelectedRecordIDAsInt, ContentGrid.FirstSelectedRowVersion, pbx_rtpconnectionlinkParams);
                }

                editWasSuccessful = true;
                // Reselects the edited row once the update has succeeded.
                ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
            }
            catch (ConcurrencyException ex)
            {
                // A concurrency conflict shows the alert and reselects the same row, leaving
                // editWasSuccessful false.
                WebCommon.ShowAlertDialog(ex);
                ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
                // refetch
            }
            catch (RowDoesNotExistException ex)
            {
                // A deleted row produces an alert whose extra arguments are passed through as
                // given.
                WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
            }
            catch (VelrarixException ex)
            {
                WebCommon.ShowAlertDialog(ex.Message, true);
            }
            finally
            {
                // Runs on every click that passed validation; the success flag records whether the
                // update went through.
                AuditLogHelper.AuditAmendRecord(
                    editWasSuccessful,
                    CMSRecordType.PBX_RTPConnectionLink,
                    ContentGrid.FirstSelectedRecordIDAsInt,
                    WebCommon.GetAuditLogIPAddress(),
                    WebCommon.GetAuditLogAccount(),
                    AuditLog.iCMSManager
                );
            }
        }

        /// <summary>
        /// Event handler for when the user has clicked the OK button
        /// </summary>
        protected void OKButton_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid)
            {
                return;
            }

            bool createWasSuccessful = false;
            using (RequestSettings settings = new RequestSettings())
            {
                try
                {
                    BusinessProcess.Pbxs.PBX_RTPConnectionLink pbx_rtpconnectionlinkDomain = settings.GetPBX_RTPConnectionLink();
                    BusinessProcess.Pbxs.PBX_RTPConnectionLinkParams pbx_rtpconnectionlinkParams = new BusinessProcess.Pbxs.PBX_RTPConnectionLinkParams(
                        PbxId,
                        GeneralDEC.VoiceServiceId,
                        GeneralDEC.RtpConnectionAddressId,
                        GeneralDEC.Port,
                        GeneralDEC.Codec
                    );
                    // Selecting the new row's Id means that, on success, the audit in finally
                    // records the new link's ID.
                    PBX_RTPConnectionLink pbxRtpconnectionlink = pbx_rtpconnectionlinkDomain.CreatePBX_RTPConnectionLink(pbx_rtpconnectionlinkParams);
                    ContentGrid.SelectRow(pbxRtpconnectionlink.Id.ToString());

                    createWasSuccessful = true;
                }
                catch (VelrarixException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // If creation failed, the audited ID is whichever row is first selected at
                    // that moment.
                    AuditLogHelper.AuditCreateRecord(
                        createWasSuccessful,
                        CMSRecordType.PBX_RTPConnectionLink,
                        ContentGrid.FirstSelectedRecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(),
                        WebCommon.GetAuditLogAccount(),
                        AuditLog.iCMSManager
                    );
                }
            }
        }

        /// <summary>
        /// Event handler for when the user has clicked the CANCEL button
        /// </summary>
        protected void CancelButton_Click(object sender, EventArgs e)
        {
            ChangeMode(ContentState.Empty);
        }
        #endregion

        #region Data Source event handling
        protected void RTPConnectionsGrid_SqlDS_Selecting(object sender,
            SqlDataSourceSelectingEventArgs e)
        {
            // Limits the grid's query to links belonging to the current PBX.
            e.Command.Parameters["@pbxId"].Value =
                PbxId;
        }

        #endregion

        #region WebControl event handlers
        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);
        }

        protected override void OnInit(EventArgs e)
        {
            // Set on every request before base initialisation, since a delegate field is not kept
            // between requests.
            RegisterDataEntryDelegates();
            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Add mode shows only OK and Cancel; every other mode shows New, Delete and Apply.
            if (CurrentMode == ContentState.Add)
            {
                ContentToolbar.SetVisibleComponents(new System.Web.UI.Control[] { OKButton, CancelButton });
            }
            else
            {
                ContentToolbar.SetVisibleComponents(new System.Web.UI.Control[] { NewButton, DeleteButton, ApplyButton });
            }
            base.OnPreRender(e);
        }
        #endregion

        /// <summary>
        /// Event handler that is called when data-bound objects are bound in the grid.
        /// This allows image buttons and link buttons etc to be configured with the row ID
        /// number embedded in a query parameter in the URL.
        /// </summary>
        protected void RTPConnectionsGrid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Header, footer and other non-data items are skipped.
            if (!(e.Item is GridDataItem))
            {
                return;
            }

            // Rows bound from something other than a DataRowView are left unconfigured.
            DataRowView rowView = e.Item.DataItem as DataRowView;
            if (rowView == null)
            {
                return;
            }

            // Configure row icon elements.
            Image vsIconImage = (Image) e.Item.FindControl("vsIcon");
            if (vsIconImage != null)
            {
                CMSGrid.ConfigureRowIconImage(vsIconImage, Grid.VoiceServiceImgUrl);
            }

            // Configure the GOTO link to the referenced Voice Service.
            CMSGridLink voiceServiceLink = (CMSGridLink) e.Item.FindControl("linkVoiceService");
            if (voiceServiceLink != null)
            {
                // Convert.ToInt32 throws if the VoiceServiceID column holds DBNull.
                voiceServiceLink.ConfigureAsGotoVoiceService(
                    Convert.ToInt32(rowView["VoiceServiceID"]));
            }

            // Configure row icon elements.
            Image rtpIconImage = (Image) e.Item.FindControl("rtpIcon");
            if (rtpIconImage != null)
            {
                CMSGrid.ConfigureRowIconImage(
                    rtpIconImage, Grid.ThirdPartyImgUrl);
            }

            // Configure the GOTO link to the referenced RTP Connection.
            CMSGridLink rtpConnectionLink =
                (CMSGridLink) e.Item.FindControl("linkRTPConnection");
            if (rtpConnectionLink != null)
            {
                // The link targets the RTP connection address by its ID, with the RTPConnection
                // network service type; the null first argument is passed as given.
                rtpConnectionLink.ConfigureAsGotoNetworkService(
                    null,
                    Convert.ToInt32(rowView["RTPConnectionAddressID"]),
                    NetworkServiceType.RTPConnection
                );
            }
        }
    }
}
