/*
 * Edits the system-wide device and firmware defaults through eight tabbed data-entry controls.
 * LoadDefaults reads both default sets inside a per-request settings scope and stores each row
 * version in view state. It then pushes the models into the tab controls. ApplyButton_Click
 * gathers parameters from those same controls and writes both sets, passing the stored row
 * versions so that stale edits are rejected. After a successful apply, and after each of the three
 * caught failure types, the defaults are reloaded to keep row versions in step with the database.
 * An audit entry records whether both updates finished. Initialise and the
 * "CMSWindowClosed|reload" AJAX command also reload the defaults.
 */
#region Using Directives

using System;
using System.Data;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Devices.Defaults;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices.CloudBase;
using Velrarix.CMS.Web.Security;

using Telerik.Web.UI;

#endregion

namespace Velrarix.CMS.Web.Devices.Defaults
{
    #region Using Directives

    using Resources;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;


    #endregion

    public class DeviceDefaults : ContentControlForm, IOptionalValidation
    {
        #region Constants
        /// <summary>
        /// Row versions of the two default records survive postbacks here and are sent back on
        /// update for concurrency checking.
        /// </summary>
        private const string kDeviceDefaults_RowVersion_ViewStateKey   = "DeviceDefaultsRV";
        private const string kFirmwareDefaults_RowVersion_ViewStateKey = "FirmwareDefaultsRV";
        #endregion

        protected RadSplitter         DefaultsSplitter;
        protected RadPane             DefaultsFormPane;
        protected ToolbarControl      DefaultsToolbar;
        protected ToolbarButton       ApplyButton;
        protected System.Web.UI.WebControls.Panel             DefaultsFormPanel;
        protected CMSTabStrip        DefaultsTabStrip;
        protected CMSMultiPage       DefaultsMultiPage;
        protected CMSPageView        GeneralPage;
        protected GeneralDataEntry   GeneralDEC;
        protected CMSPageView        CloudBasePage;
        protected CloudBaseDataEntry CloudBaseDEC;
        protected CMSPageView        IPPage;
        protected IPDataEntry        IPDEC;
        protected CMSPageView        NetworkPage;
        protected NetworkDataEntry   NetworkDEC;
        protected CMSPageView        ManagementPage;
        protected ManagementDataEntry ManagementDEC;
        protected CMSPageView        DeskstationPage;
        protected DeskstationDataEntry DeskstationDEC;
        protected CMSPageView          GatewayPage;
        protected GatewayDataEntry     GatewayDEC;
        protected CMSPageView          RecordingPage;
        protected RecordingDataEntry   RecordingDEC;

        #region Public Properties
        public override string HelpUrl { get { return Help.HelpUrlDeviceDefaults; } }
        public override string TitleBarText { get { return TitleBar.DeviceDefaultsText; } }
        public override ToolbarControl ContentToolbar { get { return DefaultsToolbar; } }
        public override RadSplitter   ContentSplitter { get { return DefaultsSplitter; } }
        public override RadPane       ContentFormPane { get { return DefaultsFormPane; } }
        public override System.Web.UI.WebControls.Panel      ContentFormPanel { get { return DefaultsFormPanel; } }
        public override CMSMultiPage  ContentMultiPage { get { return    DefaultsMultiPage; } }
        public override CMSTabStrip   ContentTabStrip  { get { return    DefaultsTabStrip;  } }
        #endregion

        #region Private Properties

        /// <summary>
        /// Returns an empty string until LoadDefaults has stored a version.
        /// </summary>
        private string DeviceDefaultsRowVersion
        {
            get
            {
                if (this.ViewState[kDeviceDefaults_RowVersion_ViewStateKey] == null)
                    return String.Empty;
                else
                    return this.ViewState[kDeviceDefaults_RowVersion_ViewStateKey].ToString();
            }
            set
            {
                this.ViewState[kDeviceDefaults_RowVersion_ViewStateKey] = value;
            }
        }

        private string FirmwareDefaultsRowVersion
        {
            get
            {
                if (this.ViewState[kFirmwareDefaults_RowVersion_ViewStateKey] == null)
                    return String.Empty;
                else
                    return this.ViewState[kFirmwareDefaults_RowVersion_ViewStateKey].ToString();
            }
            set
            {
                this.ViewState[kFirmwareDefaults_RowVersion_ViewStateKey] = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Base initialisation runs before the controls are filled.
        /// </summary>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);

            LoadDefaults();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Both models are loaded in one settings scope, which is disposed when the block ends.
        /// GeneralDEC is the only control given the firmware model, because it holds the per-device
        /// firmware filename entries.
        /// </summary>
        private void LoadDefaults()
        {
            using (RequestSettings theSettings = new RequestSettings())
            {
                DeviceDefaultsDomain theDDDomain = theSettings.GetDeviceDefaultsDomain();

                DeviceDefaultsModel theDDData = theDDDomain.LoadDeviceDefaults();
                FirmwareDefaultsModel theFWData = theDDDomain.LoadFirmwareDefaults();

                DeviceDefaultsRowVersion = theDDData.RowVersion;
                FirmwareDefaultsRowVersion = theFWData.RowVersion;

                GeneralDEC.LoadData(theDDData, theFWData);
                CloudBaseDEC.LoadData(theDDData);
                IPDEC.LoadData(theDDData);
                NetworkDEC.LoadData(theDDData);
                ManagementDEC.LoadData(theDDData);
                DeskstationDEC.LoadData(theDDData);
                RecordingDEC.LoadData(theDDData);
                GatewayDEC.LoadData(theDDData);
            }
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through the interface. The network tab
        /// is the only one with optional validators.
        /// </summary>
        void IOptionalValidation.InitialiseOptionalValidators()
        {
            NetworkDEC.InitialiseOptionalValidators();
        }

        #region Static Methods
        /// <summary>
        /// Runs a scalar SQL function. A null result throws BadLogicException. The cast unboxes, so
        /// the query must return an int value.
        /// </summary>
        public static Int32 GetDefaultSbRTPMediaId()
        {
            // The ID of the Default Media SbRTP
            Object theResult = SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.DefaultMediaSbRTPID() AS ID");
            DeviceDefaults.EnsureIdIsNotNull(theResult);
            return (Int32)theResult;
        }

        private static void EnsureIdIsNotNull(Object id)
        {
            if (id == null)
            {
                throw new BadLogicException("EnsureIdIsNotNull failed");
            }
        }
        #endregion

        /// <summary>
        /// The argument order must match the parameter constructor, which takes the tabs
        /// alphabetically rather than in page order.
        /// </summary>
        private DeviceDefaultsParams GetDeviceDefaultsParams()
        {
            return new DeviceDefaultsParams(CloudBaseDEC.GetParams(), DeskstationDEC.GetParams(), GatewayDEC.GetParams(), GeneralDEC.GetParams(), IPDEC.GetParams(),
                                            ManagementDEC.GetParams(), NetworkDEC.GetParams(), RecordingDEC.GetParams());
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// The access-list delegate is set before base.OnInit so the management tab has it during
        /// its own initialisation.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ManagementDEC.GetContentAccessListMethod = new GetAccessControlListDelegate(DomainContentHelper.GetAccessList);

            base.OnInit(e);
        }

        /// <summary>
        /// Nothing happens, and nothing is audited, when page validation fails. Device defaults are
        /// written before firmware defaults. If the firmware update throws, the device update has
        /// already happened, but actionComplete stays false.
        /// </summary>
        protected void ApplyButton_Click(Object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                using (RequestSettings theSettings = new RequestSettings())
                {
                    // Used in the finally block to make sure the audit function is called for all exit paths
                    Boolean actionComplete = false;

                    DeviceDefaultsDomain theDDDomain = theSettings.GetDeviceDefaultsDomain();
                    BusinessProcess.User theUserDomain = theSettings.GetUserDomain();

                    try
                    {
                        theDDDomain.UpdateDeviceDefaults(DeviceDefaultsRowVersion, GetDeviceDefaultsParams());

                        theDDDomain.UpdateFirmwareDefaults(FirmwareDefaultsRowVersion, new FirmwareDefaultsParams(GeneralDEC.GetFirmwareParams()));

                        // Set only after both updates succeed. It feeds the audit call in the
                        // finally block.
                        actionComplete = true;

                        // reload unmodified controls to ensure their RowVersions stay in sync with the DB
                        LoadDefaults();
                    }
                    catch (ConcurrencyException x)
                    {
                        // Editing a stale DataRow
                        WebCommon.ShowAlertDialog(x);

                        // Reloading replaces the stale edits with current data and fresh row
                        // versions, so the next apply can succeed.
                        LoadDefaults();
                    }
                    catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException x)
                    {
                        // Trying to modify a deleted (or non-existent) DataRow
                        WebCommon.ShowAlertDialog(x.Message, true);

                        LoadDefaults();
                    }
                    catch (VelrarixException x)
                    {
                        // Catches the remaining failures of this exception family. Each is shown
                        // to the user and then reloaded like the more specific cases.
                        WebCommon.ShowAlertDialog(x.Message, true);

                        LoadDefaults();
                    }
                    finally
                    {
                        // Runs on every exit path, including exceptions that are not caught above,
                        // with success taken from actionComplete.
                        AuditLogHelper.Audit(AuditLog.DeviceDefaultsAmended,
                                             String.Empty,
                                             actionComplete,
                                             WebCommon.GetAuditLogIPAddress(),
                                             WebCommon.GetAuditLogAccount(),
                                             AuditLog.iCMSManager);
                    }
                }
            }
        }

        /// <summary>
        /// The argument has the form "command|argument". For example, "CMSWindowClosed|reload"
        /// reloads the defaults, "CMSWindowClosed|" does nothing, and "CMSWindowClosed|x" throws
        /// BadLogicException. Other commands are left to the base handler.
        /// </summary>
        protected override void AjaxManager_AjaxRequest(Object sender, AjaxRequestEventArgs e)
        {
            base.AjaxManager_AjaxRequest(sender, e);

            String[] argumentList = e.Argument.Split(new Char[] { '|' });

            String ajaxCommand = argumentList[0];

            // AJAX command received when a CMSWindow has been closed
            if ( ajaxCommand == "CMSWindowClosed" )
            {
                String ajaxArgument = argumentList[1];

                if ( ajaxArgument == "reload" )
                {
                    LoadDefaults();
                }
                else if ( !String.IsNullOrEmpty(ajaxArgument) )
                {
                    throw new BadLogicException("Received an unexpected ajax command argument: " + ajaxArgument + ", for the ajax command: $" + ajaxCommand);
                }
            }
        }

        #endregion
    }
}
