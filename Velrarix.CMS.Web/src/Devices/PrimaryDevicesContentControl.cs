/*
 * Serves as the shared base for device list pages that pair a device grid with tabbed edit forms
 * and a toolbar. A change of grid selection runs GridRowSelectionChanged, which loads a single
 * selected device into the registered data-entry controls, shows only their tabs, and decides
 * which toolbar buttons are enabled and what client-side script each one runs. UpdateDevice,
 * DeleteDevices, SynchroniseDevices and CreateDevice do the server-side work through a per-call
 * RequestSettings and write audit entries where shown, while most other buttons open popup windows
 * carrying the selected IDs. DevicesGrid_SqlDS_Selecting narrows the grid's SQL to this page's
 * device class, the administrator's allowed sites and the chosen status filter. Render applies
 * permission-based disabling last, and the selected device's summary lives on the domain content
 * helper, so loading, control registration and the navigation bar all share it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Resources;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.Filters;
using Velrarix.CMS.Web.Controls.OutOfService;
using Velrarix.CMS.Web.Security;

using Device = Velrarix.CMS.BusinessModel.Device;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
using CommsAction = Velrarix.CMS.BusinessProcess.CommsAction;
using ToggleOutOfServiceHelper = Velrarix.CMS.Web.Controls.OutOfService.ToggleOutOfServiceHelper;


namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// Provide a common base for the desktop device pages.
    /// </summary>
    public abstract class PrimaryDevicesContentControl : ContentControlGridAndForm
    {
        #region Member Variables

        /// <summary>
        /// Data-entry controls registered for the current device. RegisterDataEntryControls fills
        /// it, and SetTabPagesVisibility, LoadDataEntryControls and UpdateDataEntryControls all
        /// walk it in insertion order. Adding the same control twice is not checked, so that
        /// control would be loaded and updated twice. ClearRegisteredDataEntryControls is the only
        /// member here that empties it.
        /// </summary>
        private ICollection<IDeviceDataEntry> _dataEntryControls = new List<IDeviceDataEntry>();

        #region Constants

        /// <summary>
        /// Sort lists for the status column. The natural form names each of the thirteen status
        /// flag columns with no direction. A status sort from the grid arrives as this text plus a
        /// direction, and DevicesGrid_SqlDS_Selecting swaps it for the Asc or Desc list, each of
        /// which gives every column the same explicit direction. All three lists hold the same
        /// columns in the same order.
        /// </summary>
        private const string kStatusColumn_SortExpressionNatural = "IncompatibleFirmware,OutOfSync,OutOfSyncNoReset,WrongDevice,FKStatus,StoredRequests,G723Incompatibility,CodecMismatch,JitterBufferSizeIncompatibility,ProcessingPowerExceeded,IPConflict,DiagnosticsRunning,OutOfService";
        private const string kStatusColumn_SortExpressionDesc = "IncompatibleFirmware ASC,OutOfSync ASC,OutOfSyncNoReset ASC,WrongDevice ASC,FKStatus ASC,StoredRequests ASC,G723Incompatibility ASC,CodecMismatch ASC,JitterBufferSizeIncompatibility ASC,ProcessingPowerExceeded ASC,IPConflict ASC,DiagnosticsRunning ASC,OutOfService ASC";
        private const string kStatusColumn_SortExpressionAsc = "IncompatibleFirmware DESC,OutOfSync DESC,OutOfSyncNoReset DESC,WrongDevice DESC,FKStatus DESC,StoredRequests DESC,G723Incompatibility DESC,CodecMismatch DESC,JitterBufferSizeIncompatibility DESC,ProcessingPowerExceeded DESC,IPConflict DESC,DiagnosticsRunning DESC,OutOfService DESC";

        #endregion Constants

        #endregion Member Variables

        #region Constructor

        protected PrimaryDevicesContentControl()
            : base()
        {
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The device class this page lists. DevicesGrid_SqlDS_Selecting keeps only DeviceType
        /// values whose DeviceClassAttribute maps to it. For Gateway, the incompatible-firmware
        /// check also passes gd.[ConfigurationMode] instead of NULL.
        /// </summary>
        protected abstract DeviceClass DeviceClass { get; }
        /// <summary>
        /// Reads and writes the summary stored on the domain content helper, so the value is shared
        /// with that helper rather than held by this control. The cast throws InvalidCastException
        /// if DomainContentHelper is not a DevicesContentHelper. GridRowSelectionChanged sets it to
        /// null before loading a new selection.
        /// </summary>
        protected DeviceInfo SelectedDeviceInfo
        {
            get { return ((DevicesContentHelper)DomainContentHelper).SelectedDeviceInfo; }
            set { ((DevicesContentHelper)DomainContentHelper).SelectedDeviceInfo = value; }
        }

        /// <summary>
        /// Concrete pages supply the navigation bar, toolbar buttons and filters below, and this
        /// base only reads and configures them. OnInit already touches the feature keys button and
        /// the region and site filters, so those must be available by then.
        /// </summary>
        protected abstract DevicesNavigationBar NavigationBar { get; }
        protected abstract ToolbarButton DeleteButton { get; }
        protected abstract ToolbarButton ApplyButton { get; }
        protected abstract ToolbarButton SyncButton { get; }
        protected abstract ToolbarButton FirmwareButton { get; }
        protected abstract ToolbarButton MoveButton { get; }
        protected abstract ToolbarButton FeatureKeysButton { get; }
        protected abstract ToolbarButton LogUploadButton { get; }
        protected abstract ToolbarButton DiagnosticsButton { get; }
        protected abstract ToolbarButton CertificateDownloadButton { get; }
        protected abstract ToolbarButton OutOfServiceButton { get; }
        protected abstract Controls.Filters.SiteFilter SiteFilter { get; }
        protected abstract Controls.Filters.RegionFilter RegionFilter { get; }
        protected abstract DeviceTypeFilter DeviceTypeFilter { get; }
        protected abstract DeviceStatusFilter DeviceStatusFilter { get; }

        /// <summary>
        /// Virtual so a derived page with other status columns can supply its own lists. The
        /// Selecting handler matches with StartsWith on the natural list, so an override's Asc and
        /// Desc lists should cover the same columns.
        /// </summary>
        protected virtual string StatusColumn_SortExpressionNatural
        {
            get { return kStatusColumn_SortExpressionNatural; }
        }

        protected virtual string StatusColumn_SortExpressionDesc
        {
            get { return kStatusColumn_SortExpressionDesc; }
        }

        protected virtual string StatusColumn_SortExpressionAsc
        {
            get { return kStatusColumn_SortExpressionAsc; }
        }
        #endregion

        #region Subroutines (static)

        /// <summary>
        /// Returns a fixed SQL query listing every BackupDeviceID in DeviceRedundancy. Being
        /// static, it needs no page instance.
        /// </summary>
        public static String GetBackupDeviceIdsSelectStatement()
        {
            return "SELECT [BackupDeviceID] FROM [DeviceRedundancy]";
        }

        #endregion Subroutines (static)

        #region Subroutines

        /// <summary>
        /// Derived pages add, through RegisterDataEntryControl, the data-entry controls that apply
        /// to the given device. LoadDevice and UpdateDevice call it just before
        /// SetTabPagesVisibility, which relies on the list it builds.
        /// </summary>
        protected abstract void RegisterDataEntryControls(DeviceInfo deviceInfo);

        protected void RegisterDataEntryControl(IDeviceDataEntry dataEntry)
        {
            _dataEntryControls.Add(dataEntry);
        }

        protected void ClearRegisteredDataEntryControls()
        {
            _dataEntryControls.Clear();
        }

        /// <summary>
        /// Returns the same value as the SelectedDeviceInfo getter, exposed as a method.
        /// </summary>
        protected DeviceInfo GetSelectedDeviceInfo()
        {
            return ((DevicesContentHelper)DomainContentHelper).SelectedDeviceInfo;
        }

        /// <summary>
        /// Loads one device into the form, and the order matters. SaveDeviceInfo must set
        /// SelectedDeviceInfo first, because RegisterDataEntryControls reads it. Tab visibility is
        /// decided from the registered controls before they are filled. A null device sends the
        /// control to the empty state instead.
        /// </summary>
        protected void LoadDevice(Device device)
        {
            if (device != null)
            {
                // Load the device info
                SaveDeviceInfo(device);

                RegisterDataEntryControls(SelectedDeviceInfo);

                SetTabPagesVisibility();

                LoadDataEntryControls(device);

                // PageViews is indexed by the current SelectedIndex, so a page view must exist at
                // that index. The fallback below does not check that page 1 is itself visible.
                if (!ContentMultiPage.PageViews[ContentMultiPage.SelectedIndex].Visible)
                {
                    ContentMultiPage.SelectedIndex = 1; // Switch to general tab if current tab is not available
                    ContentTabStrip.SelectedIndex = 1;
                }
                // Keeps the tab strip index equal to the multipage index so the highlighted tab
                // matches the visible page.
                if (ContentMultiPage.SelectedIndex != ContentTabStrip.SelectedIndex)
                {
                    ContentTabStrip.SelectedIndex = ContentMultiPage.SelectedIndex;
                }
            }
            else
            {
                ChangeMode(ContentState.Empty);
            }
        }

        /// <summary>
        /// Hands the device to each registered control in registration order. It is virtual so a
        /// derived page can change which controls receive the data.
        /// </summary>
        protected virtual void LoadDataEntryControls(Device device)
        {
            foreach (IDeviceDataEntry dataEntry in _dataEntryControls)
            {
                dataEntry.LoadDeviceData(device);
            }
        }

        /// <summary>
        /// Hides every page view and tab, then shows only those owned by registered controls. Each
        /// registered IDeviceDataEntry must be a UserControl placed directly in a CMSPageView;
        /// otherwise one of the as-casts yields null and the lines after it throw
        /// NullReferenceException. With nothing registered, every tab ends hidden.
        /// </summary>
        protected virtual void SetTabPagesVisibility()
        {
            // Hide all
            foreach (CMSPageView pageView in ContentMultiPage.PageViews)
            {
                pageView.Visible = false;
            }

            foreach (Telerik.Web.UI.RadTab tab in ContentTabStrip.Tabs)
            {
                tab.Visible = false;
            }

            // Show required ones
            foreach (IDeviceDataEntry dataEntry in _dataEntryControls)
            {
                CMSPageView pageView = (dataEntry as UserControl).Parent as CMSPageView;
                Telerik.Web.UI.RadTab tab = ContentTabStrip.FindTabByPageViewID(pageView.ID);
                pageView.Visible = true;
                tab.Visible = true;
            }
        }

        /// <summary>
        /// Attaches client-side confirmations to the Apply button based on the loaded device. Each
        /// entry pairs a message, a title and a JavaScript condition string, with false passed for
        /// calling back to the server. iSeries devices are checked for gateway mode and static
        /// addressing, IG330 devices for DeviceWebPage configuration mode and static addressing,
        /// and any other device only for static addressing.
        /// </summary>
        private void AddApplyButtonUpdateConfirmation(Device device)
        {
            iSeriesDevice iSeriesDevice = device as iSeriesDevice;
            IG330 ig330 = device as IG330;

            if (iSeriesDevice != null)
            {
                // Gateway mode on with a static address gives three entries. The combined
                // gateway-change-and-no-gateway check comes first, then gateway change alone, then
                // no default gateway alone. IG124 devices get their own gateway mode text in both
                // gateway entries.
                if (iSeriesDevice.GatewayMode != GatewayMode.Off && (device.IPMode == IPAllocationMode.Static))
                {
                    String[] confirmMessages = new String[3];
                    String[] confirmTitles = new String[3];
                    String[] confirmFunctions = new String[3];
                    Boolean[] callBackToServer = new Boolean[3];

                    confirmMessages[0] = Resources.iManager.ConfirmAreYouSureYouWantToContinue;
                    confirmMessages[0] += (device is IG124 ? Resources.iManager.ConfirmIG124GatewayModeMessage :
                        Resources.iManager.ConfirmISeriesGatewayModeMessage);
                    confirmMessages[0] += Resources.iManager.ConfirmNoDefaultGateway;
                    confirmTitles[0] = Resources.iManager.ConfirmUpdateTitle;
                    confirmFunctions[0] = "HasGatewayModeChanged() &&  HasNoDefaultGateway()";
                    callBackToServer[0] = false;

                    confirmMessages[1] = Resources.iManager.ConfirmAreYouSureYouWantToContinue;
                    confirmMessages[1] += (device is IG124 ? Resources.iManager.ConfirmIG124GatewayModeMessage :
                        Resources.iManager.ConfirmISeriesGatewayModeMessage);
                    confirmTitles[1] = Resources.iManager.ConfirmUpdateTitle;
                    confirmFunctions[1] = "HasGatewayModeChanged()";
                    callBackToServer[1] = false;

                    confirmMessages[2] = Resources.iManager.ConfirmAreYouSureYouWantToContinue;
                    confirmMessages[2] += Resources.iManager.ConfirmNoDefaultGateway;
                    confirmTitles[2] = Resources.iManager.ConfirmUpdateTitle;
                    confirmFunctions[2] = "HasNoDefaultGateway()";
                    callBackToServer[2] = false;

                    ApplyButton.AddOptionalGeneralConfirmations(confirmMessages, confirmTitles, confirmFunctions, callBackToServer);
                }
                else if (iSeriesDevice.GatewayMode != GatewayMode.Off)
                {
                    ApplyButton.AddOptionalGeneralConfirmation(
                        device is IG124 ?
                            Resources.iManager.ConfirmAreYouSureYouWantToContinue + Resources.iManager.ConfirmIG124GatewayModeMessage :
                            Resources.iManager.ConfirmAreYouSureYouWantToContinue + Resources.iManager.ConfirmISeriesGatewayModeMessage,
                        Resources.iManager.ConfirmUpdateTitle,
                        "HasGatewayModeChanged()",
                        false);
                }
                else if (device.IPMode == IPAllocationMode.Static)
                {
                    ApplyButton.AddOptionalGeneralConfirmation(
                        Resources.iManager.ConfirmAreYouSureYouWantToContinue + Resources.iManager.ConfirmNoDefaultGateway,
                        Resources.iManager.ConfirmUpdateTitle,
                        "HasNoDefaultGateway()",
                        false);
                }
            }
            else if (ig330 != null)
            {
                // DeviceWebPage mode with a static address gives four entries: configuration mode
                // change, trunk type change combined with no default gateway, trunk type change
                // alone, and no default gateway alone. An IG330 in any other configuration mode
                // gets no confirmation here, whatever its address mode.
                if (ig330.ConfigurationMode == eiG330ConfigMode.DeviceWebPage && device.IPMode == IPAllocationMode.Static)
                {
                    String[] confirmMessages = new String[4];
                    String[] confirmTitles = new String[4];
                    String[] confirmFunctions = new String[4];
                    Boolean[] callBackToServer = new Boolean[4];

                    confirmMessages[0] = Resources.iManager.ConfirmAreYouSureYouWantToContinue;
                    confirmMessages[0] += Resources.iManager.ConfirmDeviceWebPageModeMessage;
                    confirmTitles[0] = Resources.iManager.ConfirmUpdateTitle;
                    confirmFunctions[0] = "HasConfigurationModeChanged()";
                    callBackToServer[0] = false;

                    confirmMessages[1] = Resources.iManager.ConfirmAreYouSureYouWantToContinue;
                    confirmMessages[1] += Resources.iManager.ConfirmDigitalTrunkTypeChangeMessage;
                    confirmMessages[1] += Resources.iManager.ConfirmNoDefaultGateway;
                    confirmTitles[1] = Resources.iManager.ConfirmUpdateTitle;
                    confirmFunctions[1] = "HasDigitalTrunkTypeChanged() && HasNoDefaultGateway()";
                    callBackToServer[1] = false;

                    confirmMessages[2] = Resources.iManager.ConfirmAreYouSureYouWantToContinue;
                    confirmMessages[2] += Resources.iManager.ConfirmDigitalTrunkTypeChangeMessage;
                    confirmTitles[2] = Resources.iManager.ConfirmUpdateTitle;
                    confirmFunctions[2] = "HasDigitalTrunkTypeChanged()";
                    callBackToServer[2] = false;

                    confirmMessages[3] = Resources.iManager.ConfirmAreYouSureYouWantToContinue;
                    confirmMessages[3] += Resources.iManager.ConfirmNoDefaultGateway;
                    confirmTitles[3] = Resources.iManager.ConfirmUpdateTitle;
                    confirmFunctions[3] = "HasNoDefaultGateway()";
                    callBackToServer[3] = false;

                    ApplyButton.AddOptionalGeneralConfirmations(confirmMessages, confirmTitles, confirmFunctions, callBackToServer);
                }
                else if (ig330.ConfigurationMode == eiG330ConfigMode.DeviceWebPage)
                {
                    String[] confirmMessages = new String[2];
                    String[] confirmTitles = new String[2];
                    String[] confirmFunctions = new String[2];
                    Boolean[] callBackToServer = new Boolean[2];

                    confirmMessages[0] = Resources.iManager.ConfirmAreYouSureYouWantToContinue;
                    confirmMessages[0] += Resources.iManager.ConfirmDeviceWebPageModeMessage;
                    confirmTitles[0] = Resources.iManager.ConfirmUpdateTitle;
                    confirmFunctions[0] = "HasConfigurationModeChanged()";
                    callBackToServer[0] = false;

                    confirmMessages[1] = Resources.iManager.ConfirmAreYouSureYouWantToContinue;
                    confirmMessages[1] += Resources.iManager.ConfirmDigitalTrunkTypeChangeMessage;
                    confirmTitles[1] = Resources.iManager.ConfirmUpdateTitle;
                    confirmFunctions[1] = "HasDigitalTrunkTypeChanged()";
                    callBackToServer[1] = false;

                    ApplyButton.AddOptionalGeneralConfirmations(confirmMessages, confirmTitles, confirmFunctions, callBackToServer);
                }
            }
            else if (device.IPMode == IPAllocationMode.Static)
            {
                ApplyButton.AddOptionalGeneralConfirmation(
                    Resources.iManager.ConfirmAreYouSureYouWantToContinue + Resources.iManager.ConfirmNoDefaultGateway,
                    Resources.iManager.ConfirmUpdateTitle,
                    "HasNoDefaultGateway()",
                    false);
            }
        }

        /// <summary>
        /// Enabled for one or more selected rows. Like the other Should methods it is virtual, so a
        /// derived page can change the rule.
        /// </summary>
        protected virtual Boolean ShouldMoveButtonBeEnabled()
        {
            return (SelectedGridRowCount > 0);
        }

        protected virtual Boolean ShouldDeleteButtonBeEnabled()
        {
            return (SelectedGridRowCount > 0);
        }

        /// <summary>
        /// Blanks the Apply button's client click script. GridRowSelectionChanged calls it before
        /// any new confirmation is added for the fresh selection.
        /// </summary>
        private void ClearApplyButtonUpdateConfirmation()
        {
            ApplyButton.OnClientClick = String.Empty;
        }

        /// <summary>
        /// Diagnostics opens a window for one device ID only, so exactly one row must be selected.
        /// </summary>
        protected virtual Boolean ShouldDiagnosticsButtonBeEnabled()
        {
            return (SelectedGridRowCount == 1);
        }

        /// <summary>
        /// Any out-of-service device in the selection disables the button, even if the other rows
        /// are in service. Otherwise one or more selected rows enables it.
        /// </summary>
        protected virtual Boolean ShouldFirmwareButtonBeEnabled()
        {
            if (SelectedRowsContainOutOfServiceDevices(ContentGrid.SelectedRows))
            {
                return false;
            }

            return (SelectedGridRowCount > 0);
        }

        /// <summary>
        /// Out-of-service rows disable the button before the per-type loop runs.
        /// </summary>
        protected virtual Boolean ShouldLogUploadButtonBeEnabled()
        {
            if (SelectedRowsContainOutOfServiceDevices(ContentGrid.SelectedRows))
            {
                return false;
            }

            Boolean shouldButtonBeEnabled = (SelectedGridRowCount > 0);
            foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
            {
                Object deviceType = rowData.GetValue("Type");
                if (deviceType != null)
                {
                    if (LogUploadAllowedDevices(deviceType))
                    {
                        shouldButtonBeEnabled = false;
                    }
                }
            }

            return shouldButtonBeEnabled;
        }

        protected virtual Boolean ShouldOutOfServiceButtonBeEnabled()
        {
            return (SelectedGridRowCount > 0);
        }

        /// <summary>
        /// Returns true as soon as one row's OutOfService value is true, and a null value counts as
        /// in service. For example, rows with OutOfService true then false end the loop at the
        /// first row with true. The cast assumes that any value present is a boxed Boolean.
        /// </summary>
        private static Boolean SelectedRowsContainOutOfServiceDevices(List<CMSGridRowData> selectedRows)
        {
            foreach (CMSGridRowData rowData in selectedRows)
            {
                Object isOutOfService = rowData.GetValue("OutOfService");

                if (isOutOfService != null && (Boolean)isOutOfService)
                {
                    return true;
                }
            }

            return false;
        }

        private static Boolean LogUploadAllowedDevices(object deviceType)
        {
            return !(deviceType.ObjectToDeviceType() == DeviceType.ID100 ||
                   deviceType.ObjectToDeviceType() == DeviceType.IG124 ||
                   deviceType.ObjectToDeviceType() == DeviceType.IG214 ||
                   deviceType.ObjectToDeviceType() == DeviceType.IG114 ||
                   deviceType.ObjectToDeviceType() == DeviceType.IG330 ||
                   deviceType.ObjectToDeviceType() == DeviceType.ID101 ||
                   deviceType.ObjectToDeviceType() == DeviceType.IDUCX);
        }

        /// <summary>
        /// Starts enabled when at least one row is selected, and turns off if any row with a known
        /// Type fails the certificate check. Rows whose Type is null are skipped. For example, two
        /// selected rows where one has a null FirmwareVersion give false.
        /// </summary>
        protected virtual Boolean ShouldCertificateDownloadButtonBeEnabled()
        {
            Boolean shouldButtonBeEnabled = (SelectedGridRowCount > 0);
            foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
            {
                Object deviceType = rowData.GetValue("Type");
                Object firmwareVersion = rowData.GetValue("FirmwareVersion");
                if (deviceType != null)
                {
                    if (!CertificateDownloadAllowedDevices(deviceType, firmwareVersion))
                    {
                        shouldButtonBeEnabled = false;
                    }
                }
            }

            return shouldButtonBeEnabled;
        }

        /// <summary>
        /// Allowed only when the type converts to a DeviceType, the firmware value is present, and
        /// FirmwareCompatability accepts that type with the firmware's string form.
        /// </summary>
        private static bool CertificateDownloadAllowedDevices(object deviceType, object firmwareVersion)
        {
            DeviceType? devType = deviceType.ObjectToDeviceType();
            return devType != null && firmwareVersion != null && FirmwareCompatability.DoesDeviceSupportHttpsCertificateDownload((DeviceType)devType, firmwareVersion.ToString());
        }

        /// <summary>
        /// Enabled for one or more rows; DisableButtonsOnRestrictedAccess can still turn it off at
        /// render time.
        /// </summary>
        protected virtual Boolean ShouldSynchroniseButtonBeEnabled()
        {
            return (SelectedGridRowCount > 0);
        }

        /// <summary>
        ///  Deletes the currently selected devices
        /// </summary>
        protected void DeleteDevices()
        {
            // The permission check repeats on this server path, so the request still respects
            // restricted sites even though Render also disables the button.
            if (!CanDeleteSelectedDevices())
            {
                DeleteButton.HandleRestrictedAccess();
                return;
            }

            using (RequestSettings settings = new RequestSettings())
            {
                BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();

                foreach (CMSGridRowData rowData in ContentGrid.SelectedRows)
                {
                    // The audit entry is written before the delete, so a record exists even if
                    // DeleteDevice throws. The finally block then marks it with the outcome.
                    Int32 auditLogID = AuditLogHelper.AuditDeleteRecord(CMSRecordType.Device, rowData.RecordIDAsInt,
                        WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);

                    Boolean success = false;
                    // An exception other than the three caught below still runs the finally block,
                    // which marks the audit entry unsuccessful. It then leaves the loop and the
                    // method, so ChangeMode is not reached.
                    try
                    {
                        deviceDomain.DeleteDevice(rowData.RecordIDAsInt);

                        success = true;
                    }
                    catch (DeviceAlreadySeatedOnException exception)
                    {
                        // Seating conflicts are shown to the user and the loop moves on to the
                        // next row, with that row's audit entry left unsuccessful.
                        WebCommon.ShowAlertDialog(exception.Message, true);
                    }
                    catch (SeatingException exception)
                    {
                        WebCommon.ShowAlertDialog(exception.Message, true);
                    }
                    catch (RowDoesNotExistException)
                    {
                        // A row that no longer exists counts as deleted, so its audit entry is
                        // marked successful.
                        success = true;
                    }
                    finally
                    {
                        AuditLogHelper.UpdateAuditLog(auditLogID, success, AuditLog.iCMSManager);
                    }
                }
            }

            // Clears Grid
            ChangeMode(ContentState.Empty);
        }

        /// <summary>
        ///  Makes changes to the device (identified by the current selection in the grid)
        /// </summary>
        /// <returns>
        ///  Success
        /// </returns>
        protected Boolean UpdateDevice()
        {
            // Returns true only when the whole update commits and the row is reselected. Each
            // caught exception below shows its message and returns false. Any exception not caught
            // below leaves the method by throwing.
            Boolean success = false;

            // Cache the current device ID, so we can reselect it after the update
            Int32 recordID = ContentGrid.FirstSelectedRecordIDAsInt;

            try
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();
                    // Loads a fresh copy of the device by ID, and the data-entry controls then
                    // write their values into it.
                    Device device = deviceDomain.LoadByID(recordID);

                    // Controls are re-registered from the stored SelectedDeviceInfo, not from the
                    // device just loaded, and the tabs are re-shown to match.
                    RegisterDataEntryControls(SelectedDeviceInfo);

                    SetTabPagesVisibility();

                    try
                    {
                        // All writes run inside one manual transaction. The controls apply their
                        // changes, the domain checks that modified devices can still reach CMS,
                        // and only then does Update save. Recording streams for this ID are
                        // cleared and port overrides regenerated before the commit.
                        deviceDomain.BeginManualTransaction();
                        UpdateDataEntryControls(settings, device);
                        deviceDomain.EnsureModifiedDevicesCanStillContactCMS();
                        deviceDomain.Update();
                        deviceDomain.ClearDeviceRecordingStreamsFromDataset(recordID);
                        deviceDomain.GenerateDevicePortOverridesOnDeviceUpdate();

                        deviceDomain.CommitManualTransaction();
                    }
                    catch (Exception exception)
                    {
                        // One failure keeps the changes: running out of ports for overrides on a
                        // seated device whose user's recording mode is not NeverRecord. In that
                        // case the transaction is committed and a warning exception wrapping the
                        // original message is thrown. Every other failure rolls back and rethrows
                        // the original exception to the catches below.
                        if (exception is PortOverrideAllocationOutOfPortsException &&
                            device is ISeatable && (device as ISeatable).SeatedUser.RecordingMode != RecordingMode.NeverRecord)
                        {
                            deviceDomain.CommitManualTransaction();
                            throw new RecordIfPossible_PortOverrideAllocationOutOfPortsException(
                                exception as IVoiceRecorderPortFailures, String.Format(
                                Constants.GeneratePortOverrideOnApplyWarningMessage, exception.Message));
                        }
                        else
                        {
                            deviceDomain.RollbackManualTransaction();
                            throw;
                        }
                    }
                }
                success = true;

                // Reselects the cached ID so the updated device stays selected in the grid.
                ContentGrid.SelectRow(recordID.ToString());
            }
            catch (NetworkServiceAddressNotConfiguredException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);

                // Refresh the grid
                ContentGrid.SelectRow(recordID.ToString());
            }
            catch (DefaultGatewayRequiredException exception)
            {
                // Handlers that reselect the row refresh the grid after the alert. The others
                // leave the grid as it was: default gateway, channel, connection, redundancy,
                // DMVS, CMS contact and MAC address failures.
                WebCommon.ShowAlertDialog(exception.Message, true);
            }
            catch (DeviceNotOnSiteException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);

                // Refresh the grid
                ContentGrid.SelectRow(recordID.ToString());
            }
            catch (DeviceNotOnRegionException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);

                // Refresh the grid
                ContentGrid.SelectRow(recordID.ToString());
            }
            catch (DeviceChannelException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);
            }
            catch (DeviceConnectionException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);
            }
            catch (DeviceRedundancyException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);
            }
            catch (DMVSConfigurationException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);
            }
            catch (DeviceNotConfigurableException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);

                // Refresh the grid
                ContentGrid.SelectRow(recordID.ToString());
            }
            catch (DeviceUnableToContactCMSException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);
            }
            catch (ConcurrencyException exception)
            {
                // ConcurrencyException goes to the overload that takes the exception itself rather
                // than its message.
                WebCommon.ShowAlertDialog(exception);

                // Refresh the grid
                ContentGrid.SelectRow(recordID.ToString());
            }
            catch (NonUniqueMACAddressException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);
            }
            catch (RowDoesNotExistException exception)
            {
                // For a row that no longer exists, the overload with extra arguments is used and
                // the row is not reselected.
                WebCommon.ShowAlertDialog(exception.Message, true, "gridSDNE", true);
            }
            catch (AccessDeniedException exception)
            {
                WebCommon.ShowAlertDialog(exception.Message, true);

                // Refresh the grid
                ContentGrid.SelectRow(recordID.ToString());
            }

            return success;
        }

        /// <summary>
        /// Lets each registered control write into the device in registration order. It goes
        /// through the virtual UpdateDataEntryControl, so a derived page can intercept a single
        /// control.
        /// </summary>
        private void UpdateDataEntryControls(RequestSettings settings, Device device)
        {
            foreach (IDeviceDataEntry dataEntry in _dataEntryControls)
            {
                UpdateDataEntryControl(settings, device, dataEntry);
            }
        }

        protected virtual void UpdateDataEntryControl(RequestSettings settings, Device device, IDeviceDataEntry dataEntry)
        {
            dataEntry.UpdateDeviceData(settings, device);
        }

        /// <returns> whether or not creation of device succeeded</returns>
        protected bool CreateDevice(DeviceType deviceType, String macAddress, int? siteId, int? regionId)
        {
            // Creates the device, then clears any filter that would hide it so
            // ContentGrid.SelectRow can find the new row. A null result from CreateDevice empties
            // the grid and returns false.
            bool success = false;

            Device newDevice = null;

            using (RequestSettings settings = new RequestSettings())
            {
                BusinessProcess.Device deviceDomain = settings.GetDeviceDomain();
                newDevice = deviceDomain.CreateDevice(deviceType, macAddress, siteId, regionId);

                if (newDevice != null)
                {
                    // Each filter compares its selected value with the new device's value as a
                    // string. For example, a site filter set to 5 and a device created on site 7
                    // resets the site filter to its no-filter item.
                    if ((!SiteFilter.IsNoFilterItemSelected) && (SiteFilter.SelectedValue != newDevice.SiteId.ToString()))
                    {
                        SiteFilter.SetSelectedItemToNoFilterValueItem();
                    }

                    if ((!RegionFilter.IsNoFilterItemSelected) && (RegionFilter.SelectedValue != newDevice.RegionId.ToString()))
                    {
                        RegionFilter.SetSelectedItemToNoFilterValueItem();
                    }

                    // Device type filter values are the numeric enum value as text, hence
                    // Convert.ToInt32 before ToString.
                    if ((!DeviceTypeFilter.IsNoFilterItemSelected) && (DeviceTypeFilter.SelectedValue != Convert.ToInt32(newDevice.Type).ToString()))
                    {
                        DeviceTypeFilter.SetSelectedItemToNoFilterValueItem();
                    }

                    // The status filter is cleared whenever it is set, because the new device's
                    // status is not compared.
                    if (!DeviceStatusFilter.IsNoFilterItemSelected)
                    {
                        DeviceStatusFilter.SetSelectedItemToNoFilterValueItem();
                    }

                    // The new row is selected only after any filter that would hide it has been
                    // reset.
                    ContentGrid.SelectRow(newDevice.Id.ToString());
                    success = true;
                }
                else
                {
                    // Clear grid
                    ChangeMode(ContentState.Empty);
                }
            }

            return success;
        }

        protected void SynchroniseDevices()
        {
            // As with deletion, the permission check repeats on the server path before any comms
            // action is created.
            if (!CanSyncSelectedDevices())
            {
                SyncButton.HandleRestrictedAccess();
                return;
            }

            using (RequestSettings settings = new RequestSettings())
            {
                CommsAction commsActionDomain = settings.GetCommsActionDomain();

                Boolean success = false;
                // All selected IDs go into one comms action, so the call succeeds or fails for the
                // whole set.
                int[] deviceIds = ContentGrid.GetArrayOfSelectedIDs();

                try
                {
                    commsActionDomain.CreateSyncDeviceCommsAction(CommsActionType.DeviceSync, deviceIds);

                    success = true;
                }
                catch (VelrarixException exception)
                {
                    WebCommon.ShowAlertDialog(exception.Message, true);
                }
                finally
                {
                    // Writes one audit entry per device, all carrying the same success flag.
                    foreach (int deviceId in deviceIds)
                    {
                        AuditLogHelper.AuditDeviceSynchronise(success, deviceId, true, WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                    }
                }
            }

            // Clear grid
            ChangeMode(ContentState.Empty);
        }

        /// <summary>
        /// Builds the synchronise button's client click script. When
        /// SB534NIntegration.IsIntegrated() is true, the script opens the synchronise window with
        /// the selected IDs, their OutOfSync flags and the parent content URL, then returns false
        /// to cancel the postback. When it is false, the text becomes if(false), so the click
        /// returns true and posts back. The doubled braces are String.Format escapes for literal
        /// braces.
        /// </summary>
        protected void ConfigureSynchroniseButton()
        {
            SyncButton.OnClientClick = String.Format(
                "if({0}) {{ OpenCMSWindow('Controls/SynchroniseDevicesWindow.aspx?{1}={2}&{3}={4}&{5}={6}'); return false; }} else {{ return true; }}",
                SB534NIntegration.IsIntegrated().ToString().ToLower(), "DeviceIDs",
                WebCommon.EncodeJsString(Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
                "OutOfSyncFlags",
                WebCommon.EncodeJsString(Utils.BooleansToString(ContentGrid.GetSelectedValues("OutOfSync"))),
                "parentcontent",
                GetPrimaryContentUrl().ToString());
        }

        /// <summary>
        /// Firmware, move, diagnostics, certificate and log upload buttons follow one pattern. Each
        /// opens a window with the selection encoded for JavaScript plus the parent content URL,
        /// then returns false so no postback happens.
        /// </summary>
        protected void ConfigureFirmwareButton()
        {
            FirmwareButton.OnClientClick = String.Format(
                "OpenCMSWindow('Devices/FirmwareDownloadWindow.aspx?{0}={1}&{2}={3}'); return false;",
                "DeviceIDs", WebCommon.EncodeJsString(Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
                "parentcontent", GetPrimaryContentUrl().ToString());
        }

        protected void ConfigureMoveButton()
        {
            MoveButton.OnClientClick = String.Format(
                "OpenCMSWindow('Devices/MoveDevicesWindow.aspx?{0}={1}&{2}={3}'); return false;",
                "DeviceIDs", WebCommon.EncodeJsString(Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
                "parentcontent", GetPrimaryContentUrl().ToString());
        }

        /// <summary>
        /// Passes a fixed Deskstations URL and no device IDs, so it does not depend on the
        /// selection and OnInit sets it once.
        /// </summary>
        private void ConfigureFeatureKeysButton()
        {
            FeatureKeysButton.OnClientClick = String.Format(
                "OpenCMSWindow('Devices/FeatureKeyImportWindow.aspx?{0}={1}'); return false;",
                "parentcontent", ContentUrl.Deskstations.ToString());
        }

        /// <summary>
        /// Only the first selected ID is passed, matching the rule that diagnostics needs exactly
        /// one row.
        /// </summary>
        protected void ConfigureDiagnosticsButton()
        {
            DiagnosticsButton.OnClientClick = String.Format(
                "OpenCMSWindow('Devices/DiagnosticsWindow.aspx?{0}={1}&{2}={3}'); return false;",
                "DeviceId", WebCommon.EncodeJsString(ContentGrid.FirstSelectedRecordID),
                "parentcontent", GetPrimaryContentUrl().ToString());
        }

        protected void ConfigureCertificateDownloadButton()
        {
            CertificateDownloadButton.OnClientClick = String.Format(
                "OpenCMSWindow('Devices/CertificateDownloadWindow.aspx?{0}={1}&{2}={3}'); return false;",
                "DeviceIds", WebCommon.EncodeJsString(Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
                "parentcontent", GetPrimaryContentUrl().ToString());
        }

        protected void ConfigureLogUploadButton()
        {
            LogUploadButton.OnClientClick = String.Format(
                "OpenCMSWindow('Devices/LogUploadWindow.aspx?{0}={1}&{2}={3}'); return false;",
                "DeviceIds", WebCommon.EncodeJsString(Utils.IntegersToString(ContentGrid.GetSelectedIDs())),
                "parentcontent", GetPrimaryContentUrl().ToString());
        }

        /// <summary>
        /// Passes out-of-service data for the selected rows rather than a list of IDs. The data is
        /// a jagged array flattened to a string by Utils.JaggedArrayToString.
        /// </summary>
        protected void ConfigureOutOfServiceButton()
        {
            OutOfServiceButton.OnClientClick = String.Format(
                    "OpenCMSWindow('Controls/OutOfService/ToggleOutOfServiceWindow.aspx?{0}={1}&{2}={3}'); return false;",
                    "DeviceData",
                    WebCommon.EncodeJsString(Utils.JaggedArrayToString(ToggleOutOfServiceHelper.GetSelectedDeviceOutOfServiceDataFromCMSGrid(ContentGrid))),
                    "parentcontent",
                    GetPrimaryContentUrl().ToString());
        }

        /// <summary>
        /// Maps the helper's device class to its content URL, which is the parentcontent value in
        /// every popup. The cast requires DomainContentHelper to be a DevicesContentHelperBase.
        /// </summary>
        protected ContentUrl GetPrimaryContentUrl()
        {
            return DevicesContentHelperBase.GetContentUrlForDeviceClass(((DevicesContentHelperBase)DomainContentHelper).DeviceClass);
        }

        /// <summary>
        /// Replaces the shared SelectedDeviceInfo with a summary built from the device.
        /// </summary>
        private void SaveDeviceInfo(Device device)
        {
            SelectedDeviceInfo = DevicesContentHelper.CreateDeviceInfoFromDevice(device);
        }

        /// <summary>
        /// Returns the prefix "[SiteID] IS NULL OR " when the administrator holds the System
        /// Administrator or System Reader role, otherwise an empty string. Placed before the
        /// allowed-sites test, it lets those roles also see devices with no site, giving ([SiteID]
        /// IS NULL OR [SiteID] IN (...)).
        /// </summary>
        public static String GetDevicesNotOnSiteSubClause()
        {
            ReadOnlyCollection<String> rolesForAdministrator = CMSRoles.GetRolesForAdministrator();

            if (rolesForAdministrator.Contains("System Administrator") || rolesForAdministrator.Contains("System Reader"))
            {
                return "[SiteID] IS NULL OR ";
            }

            return String.Empty;
        }

        /// <summary>
        /// Runs from Render, after the event handlers have set Enabled, and only ever disables
        /// buttons, so permission limits win over the selection-based rules. Move, diagnostics, log
        /// upload and out-of-service buttons are not touched here.
        /// </summary>
        private void DisableButtonsOnRestrictedAccess()
        {
            if (!CanDeleteSelectedDevices())
            {
                DeleteButton.Enabled = false;
            }

            if (!CanSyncSelectedDevices())
            {
                SyncButton.Enabled = false;
            }

            if (!CMSAccessControl.CanAdministratorDownloadFirmware(DomainContentHelper.GetRestrictedRecordIds()))
            {
                FirmwareButton.Enabled = false;
            }

            if (!CMSAccessControl.CanAdministratorDownloadCertificates(DomainContentHelper.GetRestrictedRecordIds()))
            {
                CertificateDownloadButton.Enabled = false;
            }
        }

        /// <summary>
        /// True only when the administrator holds the delete button's minimum write permission on
        /// all restricted sites, judged from the content access for the records
        /// GetRestrictedRecordIds returns.
        /// </summary>
        private bool CanDeleteSelectedDevices()
        {
            return CMSAccessControl.DoesAdministratorHaveAccessToAllRestrictedSites(DeleteButton.MinimumRequiredWritePermission,
                CMSAccessControl.GetAccessForContent(DomainContentHelper.ContentUrl, DomainContentHelper.GetRestrictedRecordIds()));
        }

        /// <summary>
        /// Same kind of check for synchronisation, delegated to DevicesContentHelper with the sync
        /// button's minimum write permission.
        /// </summary>
        private bool CanSyncSelectedDevices()
        {
            return DevicesContentHelper.CanSynchroniseDevicesOnAllRestrictedSites(DomainContentHelper.ContentUrl,
                SyncButton.MinimumRequiredWritePermission, DomainContentHelper.GetRestrictedRecordIds());
        }

        #endregion Subroutines

        #region Event Handlers

        /// <summary>
        /// Rebuilds the toolbar for the new selection. Everything is first disabled and reset, and
        /// only a single selection loads the device. Each button's enabled state is then set, and
        /// client scripts are configured only for the enabled ones.
        /// </summary>
        protected override void GridRowSelectionChanged()
        {
            ContentNavBar.DisableAllButtons();
            ClearApplyButtonUpdateConfirmation();

            // Cleared first so a multi-row or empty selection leaves no stale device summary
            // behind.
            SelectedDeviceInfo = null;

            if (SelectedGridRowCount > 0)
            {
                // The delete confirmation text is built with the row count; for three selected
                // rows it receives 3.
                DeleteButton.AddDeleteConfirmation(CMSRecordType.Device.GetString(), SelectedGridRowCount);
            }

            // Only a single selection loads the form, inside a RequestSettings that is disposed at
            // the end of the using block. The navigation bar is then enabled from the
            // SelectedDeviceInfo that LoadDevice stored.
            if (SelectedGridRowCount == 1)
            {
                using (RequestSettings settings = new RequestSettings())
                {
                    Device device = settings.GetDeviceDomain().LoadByID(ContentGrid.FirstSelectedRecordIDAsInt);
                    LoadDevice(device);
                    LoadSeatingInformation(settings, device);
                    AddApplyButtonUpdateConfirmation(device);
                }

                NavigationBar.EnableButtonsForDevice(SelectedDeviceInfo);

                ((ClusteredContentHelper)ContentHelper).ConfigureNavigationBarButtons(ContentNavBar);
            }

            DeleteButton.Enabled = ShouldDeleteButtonBeEnabled();
            // Apply works on exactly one device, matching UpdateDevice, which acts on the first
            // selected record.
            ApplyButton.Enabled = (SelectedGridRowCount == 1);
            SyncButton.Enabled = ShouldSynchroniseButtonBeEnabled();
            FirmwareButton.Enabled = ShouldFirmwareButtonBeEnabled();
            MoveButton.Enabled = ShouldMoveButtonBeEnabled();
            LogUploadButton.Enabled = ShouldLogUploadButtonBeEnabled();
            DiagnosticsButton.Enabled = ShouldDiagnosticsButtonBeEnabled();
            OutOfServiceButton.Enabled = ShouldOutOfServiceButtonBeEnabled();
            CertificateDownloadButton.Enabled = ShouldCertificateDownloadButtonBeEnabled();

            // The scripts embed the current selection, so they are rebuilt each time the selection
            // changes.
            if (MoveButton.Enabled)
            {
                ConfigureMoveButton();
            }

            if (SyncButton.Enabled)
            {
                ConfigureSynchroniseButton();
            }

            if (FirmwareButton.Enabled)
            {
                ConfigureFirmwareButton();
            }

            if (LogUploadButton.Enabled)
            {
                ConfigureLogUploadButton();
            }

            if (DiagnosticsButton.Enabled)
            {
                ConfigureDiagnosticsButton();
            }

            if (OutOfServiceButton.Enabled)
            {
                ConfigureOutOfServiceButton();
            }

            if (CertificateDownloadButton.Enabled)
            {
                ConfigureCertificateDownloadButton();
            }
        }

        /// <summary>
        /// Derived pages load seating details here. GridRowSelectionChanged calls it right after
        /// LoadDevice, with the same settings object and device.
        /// </summary>
        protected abstract void LoadSeatingInformation(Settings settings, Device device);

        /// <summary>
        /// Builds the SQL fragment placed into the data source's command. The command text must
        /// contain a {0} placeholder and no other unescaped braces, because String.Format fills it
        /// with the fragment.
        /// </summary>
        protected void DevicesGrid_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Keeps each DeviceType whose DeviceClassAttribute matches this page's class; a
            // gateway page, for example, lists only gateway types.
            List<int> deviceTypes = new List<int>();
            foreach (DeviceType deviceType in Enum.GetValues(typeof(DeviceType)))
            {
                if (DeviceClassAttribute.GetDeviceClass(deviceType) == DeviceClass)
                {
                    deviceTypes.Add((int)deviceType);
                }
            }

            // The fragment always restricts by type and allowed sites. The not-on-site prefix sits
            // inside the parentheses, so its OR cannot widen the type condition.
            String deviceStatusSubClause = String.Format(
                "AND [Type] IN ({0}) AND ({1}[SiteID] IN ({2}))",
                Utils.IntegersToString(deviceTypes.AsReadOnly()), GetDevicesNotOnSiteSubClause(),
                CMSAccessControl.GetAllowedSiteIds(DomainContentHelper.ContentUrl));

            // Int32.Parse throws FormatException if the selected value is not a number, and a
            // value that matches no case adds nothing.
            if (!DeviceStatusFilter.IsNoFilterItemSelected)
            {
                switch ((DeviceStatusFilter.DeviceStatus)Int32.Parse(DeviceStatusFilter.SelectedValue))
                {
                    case DeviceStatusFilter.DeviceStatus.IncompatibleFirmware:
                        // The appended predicates reference the aliases d, c, gd, dssr, cbs and
                        // cbc, so the data source query must join its tables under those names.
                        deviceStatusSubClause += " AND dbo.DeviceStatusIncompatibleFirmware(d.[ID], d.[Type],"
                            + " c.[ApplicationVersion], " + (DeviceClass == DeviceClass.Gateway ?
                            "gd.[ConfigurationMode]" : "NULL") + ") = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.OutOfService:
                        deviceStatusSubClause += " AND dbo.DeviceOutOfService(d.[ID]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.OutOfSync:
                        deviceStatusSubClause += " AND dbo.DeviceStatusOutOfSync(c.[OutOfSync], c.[LastContacted], d.[Type], d.[ID],"
                            + " d.[OutOfService]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.OutOfSyncNoReset:
                        deviceStatusSubClause += " AND dbo.DeviceStatusOutOfSyncNoReset(c.[OutOfSync], c.[OutOfSyncNoReset]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.WrongDevice:
                        deviceStatusSubClause += " AND WrongDevice = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.FKStatus:
                        deviceStatusSubClause += " AND dbo.DeviceStatusFKStatus(d.[ID],"
                            + " d.[Type], c.[FKStatus]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.StoredRequests:
                        deviceStatusSubClause += " AND dssr.[StoredRequests] = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.G723Incompatibility:
                        deviceStatusSubClause += " AND dbo.DeviceStatusG723Warning(d.[ID], d.[Type], c.[ApplicationVersion],"
                            + " c.[FKG723]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.CodecMismatch:
                        deviceStatusSubClause += " AND dbo.DeviceStatusConnectedGatewayWarning(d.[ID], d.[Type])"
                            + " = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.JitterBufferSizeIncompatibility:
                        deviceStatusSubClause += " AND dbo.DeviceStatusJitterBufferSizeWarning(d.[ID], d.[Type],"
                            + " c.[ApplicationVersion]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.ProcessingPowerExceeded:
                        deviceStatusSubClause += " AND dbo.DeviceStatusProcessPowerExceededWarning(d.[ID], d.[Type])"
                            + " = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.IPConflict:
                        deviceStatusSubClause += " AND dbo.DeviceStatusIPConflictWarning(d.[ID]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.DiagnosticsRunning:
                        deviceStatusSubClause += " AND dbo.DeviceStatusDiagnosticsRunning(d.[ID], d.[Type])"
                            + " = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.PrimaryOffline:
                        deviceStatusSubClause += " AND dbo.DeviceStatusRedundancyPrimaryOfflineWarning(d.[ID],"
                            + " d.[Type], c.[Offline]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.PrimaryOnline:
                        deviceStatusSubClause += " AND dbo.DeviceStatusRedundancyPrimaryOnlineWarning(d.[ID],"
                            + " d.[Type], c.[Offline]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.BackupOffline:
                        deviceStatusSubClause += " AND dbo.DeviceStatusRedundancyBackupOfflineWarning(d.[ID],"
                            + " d.[Type], c.[Offline]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.BackupOnline:
                        deviceStatusSubClause += " AND dbo.DeviceStatusRedundancyBackupOnlineWarning(d.[ID],"
                            + " d.[Type], c.[Offline]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.PrimaryMaintenance:
                        deviceStatusSubClause += " AND dbo.DeviceStatusRedundancyPrimaryMaintenanceWarning(d.[ID], d.[Type]) = 1";
                        break;
                    case DeviceStatusFilter.DeviceStatus.DMVSWarning:
                        deviceStatusSubClause += " AND dbo.DeviceStatusDMVSWarning(d.[ID], d.[Type]) = 1";
                        break;
                    // Yields 0 for any type other than IDUCX. For IDUCX it yields 0 when
                    // cbs.OutOfService is 1; otherwise it yields 1 when the cloud base server is
                    // unavailable or c.[Status] equals 2, and 0 in all other cases.
                    case DeviceStatusFilter.DeviceStatus.IDUCXError:
                        deviceStatusSubClause += " AND CAST((" +
                            "CASE WHEN d.[Type] != dbo.IDUCX() THEN 0 ELSE " +
                            "(CASE WHEN " +
                            "cbs.OutOfService = 1 THEN 0" +
                            " WHEN " +
                            "dbo.CloudBaseServerIsAvailable(cbs.[ID], cbc.LastStatusUpdate) = 0" +
                            " OR " +
                            "c.[Status] = 2" +
                            " THEN 1 " +
                            "ELSE 0 END) END) AS BIT) = 1";
                        break;
                }
            }

            e.Command.CommandText = String.Format(e.Command.CommandText, deviceStatusSubClause);

            // The grid sends a status sort as the natural list followed by a direction. For
            // example, text starting with the natural list and ending in ASC is replaced by
            // StatusColumn_SortExpressionAsc. Any other sort expression passes through unchanged.
            if (e.Arguments.SortExpression.StartsWith(StatusColumn_SortExpressionNatural) && e.Arguments.SortExpression.EndsWith("ASC"))
            {
                e.Arguments.SortExpression = StatusColumn_SortExpressionAsc;
            }
            else if (e.Arguments.SortExpression.StartsWith(StatusColumn_SortExpressionNatural) && e.Arguments.SortExpression.EndsWith("DESC"))
            {
                e.Arguments.SortExpression = StatusColumn_SortExpressionDesc;
            }
        }

        /// <summary>
        /// The feature keys script depends on no selection, so it is set once here. The region and
        /// site filters get queries that exclude rows with SB534N_SystemController set, and both
        /// are assigned before base.OnInit runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ConfigureFeatureKeysButton();

            RegionFilter.FilterSelectCommand = "SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]";
            SiteFilter.FilterSelectCommand = "SELECT [ID], [Name] FROM [Site] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]";

            base.OnInit(e);
        }

        /// <summary>
        /// Permission-based disabling runs at render, after all postback event handlers, including
        /// GridRowSelectionChanged, have set button states.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            DisableButtonsOnRestrictedAccess();

            base.Render(writer);
        }

        #endregion Event Handlers
    }
}
