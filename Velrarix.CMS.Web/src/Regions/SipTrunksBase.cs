/*
 * Provides the shared grid-and-form behaviour for pages that map SIP trunks to one region's voice
 * service. A derived page supplies its controls and the region ID, voice service ID and voice
 * service mode. This base puts the two IDs into the grid's data source query and fills in icons
 * and text for each bound row. When the selection changes, it loads or resets an
 * ISipTrunkDataEntry control. The OK, Apply and Delete handlers read that control, call the SIP
 * trunk mapping domain inside a RequestSettings scope, show known failures as alert dialogs and
 * write an audit entry whether the call succeeded or not.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Audit;
using Velrarix.CMS.DataAccess.Exceptions;

using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.VoiceServices;
using Velrarix.CMS.Web.SIP;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Regions
{
    /// <summary>
    /// Supplies the operations to be performed on a region grid containing SIP trunks.
    /// </summary>
    public abstract class SipTrunksBase : ContentControlGridAndForm, IOptionalValidation
    {

        #region Abstract Members (derived class' required implementation):
        /// <summary>
        /// Each of these re-declares an inherited member as abstract, so every concrete page must
        /// map it to one of its own controls before the grid-and-form base can lay out the page.
        /// </summary>
        public abstract override RadSplitBar ContentSplitBar { get; }
        public abstract override RadPane ContentFormPane { get; }
        public abstract override Panel ContentFormPanel { get; }
        public abstract override CMSTabStrip ContentTabStrip { get; }
        public abstract override CMSMultiPage ContentMultiPage { get; }
        public abstract override RadPane ContentGridPane { get; }
        public abstract override CMSGrid ContentGrid { get; }
        public abstract override string HelpUrl { get; }

        // Derived classes sets the value to be returned below (normal or priority):
        public abstract override string TitleBarText { get; }

        // Derived classes determines:
        public abstract override RadSplitter ContentSplitter { get; }

        // implementation templates:
        protected abstract override void GridRowSelectionChanged();

        protected abstract override ContentHelper CreateHelper();
        /// <summary>
        /// The derived page supplies these values. RegionID and VoiceServiceID feed the grid query
        /// and the mapping calls, and VoiceServiceMode decides whether the ring group column text
        /// is filled in for each row.
        /// </summary>
        protected abstract int RegionID { get; }
        protected abstract int VoiceServiceID { get; }
        protected abstract eVoiceServiceMode VoiceServiceMode { get; }
        #endregion

        #region Protected page member functions and Events

        /// <summary>
        /// This is empty by default, so a derived page overrides it only when it has optional
        /// validators to switch on.
        /// </summary>
        public virtual void InitialiseOptionalValidators()
        { }

        /// <summary>
        /// Puts the region and voice service identifiers into the datasource query.
        /// </summary>
        protected void MySipTrunkGrid_DS_Selecting(SqlDataSourceSelectingEventArgs e)
        {
            // These parameter names must match the ones declared in the grid's data source query,
            // or the name lookup fails before the query runs.
            e.Command.Parameters["@regionID"].Value = RegionID;
            e.Command.Parameters["@voiceServiceID"].Value = VoiceServiceID;
        }

        /// <summary>
        /// Binds the content to the grid
        /// </summary>
        protected void MySipTrunkGrid_ItemDataBound(GridItemEventArgs e)
        {
            // Bind data to the grid here:
            if (e.Item is GridDataItem)
            {
                GridDataItem item = e.Item as GridDataItem;

                // The type test above skips headers, footers and other non-data items. A data item
                // whose DataItem is not a DataRowView is also left unformatted.
                DataRowView rowView = e.Item.DataItem as DataRowView;

                if (rowView == null)
                {
                    return;
                }

                // configure the destination type rows
                Image primaryIcon = (Image)item.FindControl("icon");
                // The primary and secondary destination types are read separately, so each icon
                // appears only when its own column holds a value rather than DBNull.
                object destinationTypeRowValuePrimary = rowView["PrimaryDestinationType"];
                ConfigureSipTrunkRowIconImage(primaryIcon, destinationTypeRowValuePrimary);

                Image secondaryIcon = (Image)item.FindControl("icon_sec");
                object destinationTypeRowValueSecondary = rowView["SecondaryDestinationType"];
                ConfigureSipTrunkRowIconImage(secondaryIcon, destinationTypeRowValueSecondary);

                //configure the connection-mode row
                Literal x = e.Item.FindControl("SipTrunkConnectionMode") as Literal;
                if (x != null)
                {
                    // The stored integer is converted, cast to SipTrunkConnectionMode and replaced
                    // by that enum value's UI description text.
                    x.Text = UIDescriptionAttribute.GetString(((SipTrunkConnectionMode)Convert.ToInt32(rowView["SipTrunkConnectionMode"])));
                }

                // configure ring group only if this is ring down service (as we remove the configuration for other services)
                if (BusinessProcess.VoiceService.IsRingdownMode(VoiceServiceMode))
                {
                    // configure the ring-group row
                    Literal y = e.Item.FindControl("SipTrunkRingGroup") as Literal;
                    if (y != null)
                    {
                        // This is reached only for ringdown voice services. For any other mode,
                        // the ring group literal is not given text here.
                        y.Text = UIDescriptionAttribute.GetString((SipTrunkRingGroup)Convert.ToInt32(rowView["SipTrunkRingGroup"]));
                    }
                }
            }
        }


        /// <summary>
        /// With exactly one selected row, this loads that mapping and the region's ICS info into
        /// the data entry control. With zero or several rows it resets the control to defaults, so
        /// the form never shows values from more than one record.
        /// </summary>
        public void OnGridRowSelectionChanged(ISipTrunkDataEntry DEC, CMSGrid Grid)
        {
            if (SelectedGridRowCount == 1)
            {
                (ContentHelper as ClusteredContentHelper).ConfigureNavigationBarButtons(SecondaryContentNavBar);

                // The selected row's record ID is the mapping ID that LoadSipTrunkMapping expects.
                int selectedSipTrunkId = Grid.FirstSelectedRecordIDAsInt;

                using (RequestSettings requestSettings = new RequestSettings())
                {
                    SipTrunkMappingDomain sipTrunkMappingDomain = requestSettings.GetSipTrunkMappingDomain();

                    //load the mapping
                    SipTrunkMappingModel mapping = sipTrunkMappingDomain.LoadSipTrunkMapping(selectedSipTrunkId);

                    (int, string, int)? pbx = sipTrunkMappingDomain.GetICSInfoForRegion(RegionID);

                    // SetData sets the PBX data and sub voice service ID and rebinds the trunk
                    // drop-downs before assigning the trunk values. This way the mapping's trunk
                    // IDs can be matched against items bound for the right sub voice service.
                    DEC.SetData(mapping, pbx);
                }
            }
            else
            {
                DEC.ResetData();
            }
        }

        /// <summary>
        /// Configures the given icon image in the sipTrunksGrid as determined by the given destination type
        /// </summary>
        /// <param name="icon">The icon image to configure</param>
        /// <param name="destinationTypeRowValue">The destinationType value retrieved from the sipTrunksGrid</param>
        private void ConfigureSipTrunkRowIconImage(Image icon, object destinationTypeRowValue)
        {
            // If the icon control is missing or the destination type is DBNull, the icon's
            // visibility is left unchanged.
            if (icon != null && !(destinationTypeRowValue is DBNull))
            {
                // The stored integer is cast to PBXType, which chooses the grid icon for that
                // destination type.
                PBXType destinationType = (PBXType)Convert.ToInt32(destinationTypeRowValue);
                Web.Controls.CMSGrid.ConfigureRowIconImage(icon, PBXsContentHelper.GetSipTrunkGridIconByDestinationType(destinationType));
                icon.Visible = true;
            }
        }

        /// <summary>
        /// Creates a mapping for this region from the data entry control's values, then selects the
        /// new row in the grid by its ID.
        /// </summary>
        public void OnOKButtonClick(ISipTrunkDataEntry DEC, CMSGrid Grid)
        {
            bool createSuccess = false;
            try
            {
                using (RequestSettings requestSettings = new RequestSettings())
                {
                    SipTrunkMappingModel mapping = requestSettings.GetSipTrunkMappingDomain()
                                                                  .CreateSipTrunkMapping(new SipTrunkMappingCreateParams(
                                                                                            this.RegionID,
                                                                                            DEC.SubVoiceServiceId,
                                                                                            DEC.PrimarySipTrunk,
                                                                                            DEC.SecondarySipTrunk,
                                                                                            DEC.SipTrunkConnectionMode,
                                                                                            DEC.SipTrunkRingGroup,
                                                                                            DEC.MrdSipSignallingMode));
                    //select the row
                    Grid.SelectRow(mapping.ID.ToString());

                    // This is set only after both the create and the row selection have succeeded,
                    // so any exception leaves it false for the audit entry.
                    createSuccess = true;
                }
            }
            catch (DataConstraintException de)
            {
                // Known exception types are shown as alert dialogs instead of propagating. Any
                // other exception type passes through after the finally block has audited it.
                WebCommon.ShowAlertDialog(de.Message, true);
            }
            catch (RowDoesNotExistException rde)
            {
                WebCommon.ShowAlertDialog(rde.Message, true, "gridSDNE", true);
            }
            catch (VelrarixException se)
            {
                WebCommon.ShowAlertDialog(se.Message, true);
            }
            finally // log record creation or creation error
            {
                // After a failure no new row was selected, so the record ID logged here refers to
                // whatever row was selected before the click.
                AuditLogHelper.AuditCreateRecord(createSuccess,
                                                 CMSRecordType.RegionVoiceService,
                                                 Grid.FirstSelectedRecordIDAsInt,
                                                 WebCommon.GetAuditLogIPAddress(),
                                                 WebCommon.GetAuditLogAccount(),
                                                 AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// Updates the mapping of the first selected grid row. The row version read from the grid
        /// is passed along, and a ConcurrencyException from the update is handled below.
        /// </summary>
        public void OnApplyButtonClick(ISipTrunkDataEntry DEC, CMSGrid Grid)
        {
            bool updateSuccess = false;
            try
            {
                using (RequestSettings requestSettings = new RequestSettings())
                {
                    requestSettings.GetSipTrunkMappingDomain().UpdateSipTrunkMapping(ContentGrid.FirstSelectedRecordIDAsInt,
                                                                                     ContentGrid.FirstSelectedRowVersion,
                                                                                     new SipTrunkMappingParams(
                                                                                        DEC.PrimarySipTrunk,
                                                                                        DEC.SecondarySipTrunk,
                                                                                        DEC.SipTrunkConnectionMode,
                                                                                        DEC.SipTrunkRingGroup,
                                                                                        DEC.MrdSipSignallingMode));
                    // This is set before the row is reselected, so the audit records success even
                    // if SelectRow then throws.
                    updateSuccess = true;
                }
                ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
            }
            catch (ConcurrencyException ce) // If fails in concurrency update grid
            {
                WebCommon.ShowAlertDialog(ce);
                // After a concurrency failure the same row is reselected, just as after a
                // successful update.
                ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);
            }
            catch (DataConstraintException de)
            {
                WebCommon.ShowAlertDialog(de.Message, true);
            }
            catch (RowDoesNotExistException rde)
            {
                WebCommon.ShowAlertDialog(rde.Message, true, "gridSDNE", true);
            }
            catch (VelrarixException se)
            {
                WebCommon.ShowAlertDialog(se.Message, true);
            }
            finally // log record amendment or amendment error
            {
                // The amend audit uses the first selected record ID, which is the row the update
                // targeted.
                AuditLogHelper.AuditAmendRecord(updateSuccess,
                                                CMSRecordType.RegionVoiceService,
                                                ContentGrid.FirstSelectedRecordIDAsInt,
                                                WebCommon.GetAuditLogIPAddress(),
                                                WebCommon.GetAuditLogAccount(),
                                                AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// Deletes every selected mapping with its own audit entry. A row that no longer exists
        /// counts as deleted. Any other exception is audited as a failure in the finally block and
        /// then leaves the loop, so later rows are not attempted.
        /// </summary>
        public void OnDeleteButtonClick(CMSGrid Grid)
        {
            int txID = -1;

            using (RequestSettings requestSettings = new RequestSettings())
            {
                SipTrunkMappingDomain sipTrunkMappingDomain = requestSettings.GetSipTrunkMappingDomain();

                foreach (CMSGridRowData row in Grid.SelectedRows)
                {
                    // The audit entry is written before the delete. Its transaction ID is kept so
                    // UpdateAuditLog can record the outcome afterwards.
                    txID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.RegionVoiceService,
                                                            row.RecordIDAsInt,
                                                            WebCommon.GetAuditLogIPAddress(),
                                                            WebCommon.GetAuditLogAccount(),
                                                            AuditLog.iCMSManager);
                    bool deleteSuccess = false;
                    try
                    {
                        sipTrunkMappingDomain.DeleteSipTrunkMapping(row.RecordIDAsInt);
                        deleteSuccess = true;
                    }
                    catch (RowDoesNotExistException) // These are okay as we dont have to do anyting
                    {
                        deleteSuccess = true;
                    }
                    finally // Update the audit log with delete success value
                    {
                        AuditLogHelper.UpdateAuditLog(txID, deleteSuccess, AuditLog.iCMSManager);
                    }
                }
            }
        }
        #endregion //Protected page member functions and Events
    }
}
