/*
 * Popup window page that sets the connectable status of a batch of devices, PBXs or CloudBase
 * servers picked on a parent grid. The first request reads the selected rows and the parent
 * content type from the query string into view state. Every later step reads them back from there,
 * from labels and counts to permission checks and auditing. Pre-render hands the selected, online,
 * offline and exempt counts to a client script. When the master page raises ProcessAction, the
 * chosen status is sent to the matching domain object, and one audit entry is written per selected
 * ID.
 */
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Classes.Controls;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;
using System;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls.OutOfService
{
    public class ToggleOutOfServiceWindow : CMSWindowPage, IOptionalValidation
    {
        #region Constants

        /// <summary>
        /// The {0} placeholder receives the ParentContentUrl name; used both in GetRecordType and
        /// for the BadLogicException throws in ProcessAction.
        /// </summary>
        private const string ToggleOutOfServiceNotSupportedExceptionMessage =
            "Toggle Out Of Service does not currently support {0}";

        private const string ToggleOutOfService_ScriptBlockKey = "ToggleOutOfService";
        private const string ToggleOutOfService_SetWarningLabelVisibility_ScriptBlockKey
            = "ToggleOutOfService_SetWarningLabelVisibility";
        /// <summary>
        /// Public so code building this window's URL can use the same key; the value is URL-decoded
        /// and parsed by Common.Utils.StringToJaggedArray.
        /// </summary>
        public const string DeviceData_QueryStringKey = "DeviceData";
        private const string DeviceData_ViewStateKey = "DeviceData";
        private const string ParentContentUrl_ViewStateKey = "ParentContentUrl";

        #endregion Constants

        #region Controls

        protected Localize Localize1;
        protected Label lblSelectedDevicesCount;
        protected CMSTextBox txtSelectedDevicesCount;
        protected Label lblAffectedDevicesCount;
        protected CMSTextBox txtAffectedDevicesCount;
        protected Label lblConnectableStatus;
        protected CMSDropDownList ddlConnectableStatus;
        protected CustomValidator validStatus;
        protected HtmlTableRow trWarningLabel;
        protected Label lblWarning;

        #endregion Controls

        #region Properties and Fields

        /// <summary>
        /// Hides the base Master with the window master type; the cast throws InvalidCastException
        /// if the page runs under any other master.
        /// </summary>
        public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master
        {
            get
            {
                return (Velrarix.CMS.Web.Pages.CMSWindowMaster) 
                    (base.Master);
            }
        }

        /// <summary>
        /// Display name of the record type for labels and messages: PBXs and CloudBaseServers get
        /// their own names. Every other content falls back to Device, Gateways and Deskstations
        /// included.
        /// </summary>
        private string CurrentRecordType
        {
            get
            {
                switch (ParentContentUrl)
                {
                    case ContentUrl.PBXs:
                        return Common.UIDescriptionAttribute.GetString(
                            Common.CMSRecordType.PBX);
                    case ContentUrl.CloudBaseServers:
                        return Common.UIDescriptionAttribute.GetString(
                            Common.CMSRecordType.CloudBaseServer);
                    default:
                        return Common.UIDescriptionAttribute.GetString(
                            Common.CMSRecordType.Device);
                }
            }
        }

        /// <summary>
        /// Reads the selected list value as an int and casts it to DeviceConnectable; the setter
        /// selects the item whose value matches the enum's string form.
        /// </summary>
        private BusinessModel.DeviceConnectable DeviceConnectable
        {
            get
            {
                return (BusinessModel.DeviceConnectable)ddlConnectableStatus.SelectedValueAsInt32;
            }
            set
            {
                ddlConnectableStatus.SelectedValue =
                    Common.EnumHelper.ConvertToString(value);
            }
        }

        /// <summary>
        /// Each row holds one item: its ID at index 0, and the out-of-service flags at
        /// Common.ToggleOutOfServiceHelper.DeviceData_Indices_OutOfServiceData.
        /// </summary>
        private int[][] DeviceData
        {
            // Returns null until OnLoad has stored the array on the first request; view state then
            // carries it across postbacks, so it is parsed from the query string only once.
            get { return ViewState[DeviceData_ViewStateKey] as int[][]; }
            set { ViewState[DeviceData_ViewStateKey] = value; }
        }

        /// <summary>
        /// Counts rows whose out-of-service flags make IsDeviceExempt true, which can only happen
        /// under Deskstations; feeds the warning row handled in OnPreRender.
        /// </summary>
        private int ExemptDevicesCount
        {
            get
            {
                return DeviceData
                    .Where((data, i) => IsDeviceExempt(
                        (Common.DeviceOutOfServiceDataFields)data[Common.ToggleOutOfServiceHelper.DeviceData_Indices_OutOfServiceData]))
                    .Count();
            }
        }

        /// <summary>
        /// Counts rows the helper maps to Offline, telling it whether the parent is Deskstations; a
        /// row mapping to any other value is counted neither here nor in DevicesOnlineCount.
        /// </summary>
        private int DevicesOfflineCount
        {
            get
            {
                return DeviceData
                    .Where((data, i) => Business.Common.ToggleOutOfServiceHelper
                        .ConvertOutOfServiceToDeviceConnectable(
                            (Common.DeviceOutOfServiceDataFields)data[Common.ToggleOutOfServiceHelper.DeviceData_Indices_OutOfServiceData],
                            ParentContentUrl == ContentUrl.Deskstations) ==
                                BusinessModel.DeviceConnectable.Offline)
                    .Count();
            }
        }

        /// <summary>
        /// Same conversion as DevicesOfflineCount, counting the rows that map to Online.
        /// </summary>
        private int DevicesOnlineCount
        {
            get
            {
                return DeviceData
                    .Where((data, i) => Business.Common.ToggleOutOfServiceHelper
                        .ConvertOutOfServiceToDeviceConnectable(
                            (Common.DeviceOutOfServiceDataFields)data[Common.ToggleOutOfServiceHelper.DeviceData_Indices_OutOfServiceData],
                            ParentContentUrl == ContentUrl.Deskstations) ==
                                BusinessModel.DeviceConnectable.Online)
                    .Count();
            }
        }

        /// <summary>
        /// Stored as the enum and read back through its name with Enum.Parse; it must not be read
        /// before OnLoad sets it on the first request, since with nothing in view state the
        /// ToString call fails.
        /// </summary>
        private ContentUrl ParentContentUrl
        {
            get { return (ContentUrl)Enum.Parse(typeof(ContentUrl),
                (ViewState[ParentContentUrl_ViewStateKey]).ToString()); }
            set { ViewState[ParentContentUrl_ViewStateKey] = value; }
        }

        #endregion Properties and Fields

        #region Methods

        #region Private Methods

        /// <summary>
        /// Takes column 0 of each row: rows [[12, 5], [30, 1]] give [12, 30], and an empty array
        /// gives an empty one.
        /// </summary>
        private int[] GetDeviceIDs(int[][] deviceData)
        {
            int[] deviceIDs = new int[deviceData.Length];

            for (int i = 0; i < deviceData.Length; i++)
            {
                deviceIDs[i] = deviceData[i][0];
            }

            return deviceIDs;
        }

        /// <summary>
        /// Record type for audit entries; Gateways and Deskstations both map to Device, and any
        /// other content throws NotImplementedException with the not-supported message.
        /// </summary>
        private Common.CMSRecordType GetRecordType()
        {
            switch (ParentContentUrl)
            {
                case ContentUrl.PBXs:
                    return Common.CMSRecordType.PBX;
                case ContentUrl.Gateways:
                case ContentUrl.Deskstations:
                    return Common.CMSRecordType.Device;
                case ContentUrl.CloudBaseServers:
                    return Common.CMSRecordType.CloudBaseServer;
                default:
                    throw new NotImplementedException(
                        string.Format(
                            ToggleOutOfServiceNotSupportedExceptionMessage,
                            ParentContentUrl.ToString()));
            }
        }

        /// <summary>
        /// One site lookup per device ID; devices without a site are skipped and each site appears
        /// once, in order of first appearance. For example, IDs 12, 30 and 31 in sites 4, 4 and
        /// none give [4].
        /// </summary>
        private System.Collections.Generic.List<int> GetSiteIDs(int[][] deviceData)
        {
            int[] deviceIDs = GetDeviceIDs(deviceData);
            System.Collections.Generic.List<int> siteIDs = new
                System.Collections.Generic.List<int>();

            foreach (int deviceID in deviceIDs)
            {
                int? siteID = Velrarix.CMS.Web.Devices.DevicesContentHelper.GetSiteId(deviceID);
                if (siteID.HasValue && !siteIDs.Contains((int)siteID))
                {
                    siteIDs.Add((int)siteID);
                }
            }

            return siteIDs;
        }

        /// <summary>
        /// Only Deskstations rows can be exempt. The flags are unpacked into four booleans, and a
        /// row is exempt when both the second (Online) and the fourth (SupportsAnnounceBaseVol) are
        /// true. For any other parent this returns false without unpacking.
        /// </summary>
        private bool IsDeviceExempt(Common.DeviceOutOfServiceDataFields deviceData)
        {
            bool exempt = false;
            if (ParentContentUrl == ContentUrl.Deskstations)
            {
                var (_, Online, _, SupportsAnnounceBaseVol)
                  = Common.ToggleOutOfServiceHelper.ConvertBitwiseIntToDeviceBooleanValues(deviceData);
                if (Online && SupportsAnnounceBaseVol)
                {
                    exempt = true;
                }
            }
            return exempt;
        }

        /// <summary>
        /// Device pages check the administrator against the sites of the selected devices; PBX and
        /// CloudBase server pages check per content type; anything else is refused.
        /// </summary>
        private bool CanAdministratorUseOutOfServiceButton()
        {
            bool canAdministratorUseOutOfServiceButton;

            switch (ParentContentUrl)
            {
                case ContentUrl.Gateways:
                case ContentUrl.Deskstations:
                    canAdministratorUseOutOfServiceButton =
                      CMSAccessControl.CanAdministratorMarkDevicesOutOfService(
                        GetSiteIDs(DeviceData));
                    break;
                case ContentUrl.PBXs:
                case ContentUrl.CloudBaseServers:
                    canAdministratorUseOutOfServiceButton =
                      CMSAccessControl.CanAdministratorMarkServersOutOfService(
                      ParentContentUrl);
                    break;
                default:
                    canAdministratorUseOutOfServiceButton = false;
                    break;
            }

            return canAdministratorUseOutOfServiceButton;
        }

        private void PopulateConnectableStatusList()
        {
            // if the list hasn't been populated yet..
            if (ddlConnectableStatus.Items.Count == 0)
            {
                // The not-set item goes first, so a fresh list starts on it; the enum members
                // follow in Enum.GetValues order, ascending by value.
                ddlConnectableStatus.AddItem(
                    Resources.iManager.Default_NotSetText,
                    Resources.iManager.Default_NoSelectionValue);
                foreach (BusinessModel.DeviceConnectable deviceConnectable
                    in Enum.GetValues(typeof(BusinessModel.DeviceConnectable)))
                {
                    ddlConnectableStatus.AddItemByEnum(deviceConnectable);
                }
            }
        }
        #endregion Private Methods

        #region Protected Methods

        #region Overridden Methods - The ASP.NET Page Life Cycle

        protected override void OnInit(EventArgs e)
        {
            // Configured and subscribed before base.OnInit, so both are in place before the page's
            // Init event fires.
            Master.MinimumRequiredWritePermission = eWritePermission.AmendOnly;
            // attach the event handlers to the master page's actions
            Master.ProcessAction += new EventHandler(this.ProcessAction);
            Master.SuccessOKClick += new EventHandler(this.SuccessOKClick);
            // call the base method, otherwise we won't get Page.Init() event
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs on every load, before the query string is read, so the status list always
            // exists; its own guard keeps postbacks from adding items twice.
            PopulateConnectableStatusList();

            if (!IsPostBack)
            {
                // Only the first request reads the query string; postbacks reuse the view state
                // copies, so the selection is fixed for the life of the window. Both values are
                // URL-decoded before parsing, and an unknown parentcontent name makes Enum.Parse
                // throw.
                DeviceData = Common.Utils.StringToJaggedArray(
                  Server.UrlDecode(Request.QueryString[DeviceData_QueryStringKey]));
                ParentContentUrl = (ContentUrl)Enum.Parse(typeof(ContentUrl),
                  Server.UrlDecode(Request.QueryString["parentcontent"]));
            }

            // Plural for the labels: an "s" is added unless the name already ends in one, so
            // "Device" becomes "Devices", while a name ending in "s" is left as is.
            string currentRecordTypePlural = CurrentRecordType;
            if (!currentRecordTypePlural.EndsWith("s"))
            {
                currentRecordTypePlural = string.Concat(currentRecordTypePlural, "s");
            }

            lblAffectedDevicesCount.Text =
              string.Format(
                this.GetLocalResourceObject("AffectedDevicesCountText").ToString(),
                currentRecordTypePlural ?? "");

            lblSelectedDevicesCount.Text =
              string.Format(
                this.GetLocalResourceObject("SelectedDevicesCountText").ToString(),
                currentRecordTypePlural ?? "");

            // Number of selected rows, not of affected ones; OnPreRender parses this text back as
            // the selected count for the script.
            txtSelectedDevicesCount.Text = DeviceData.Length.ToString();

            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Arguments go to the script in this order: selected count, offline count, online
            // count, 0, 1, the affected-count text box's client ID, the exempt count and the
            // warning row's client ID; the order must match what the script expects.
            WebCommon.RegisterClientScriptBlockFormat(
              ToggleOutOfService_ScriptBlockKey,
              "~/Scripts/ToggleOutOfService.js",
              int.Parse(txtSelectedDevicesCount.Text),
              DevicesOfflineCount,
              DevicesOnlineCount,
              0,
              1,
              txtAffectedDevicesCount.ClientID,
              ExemptDevicesCount,
              trWarningLabel.ClientID
              );

            // Startup call with 1 when any selected row is exempt and 0 otherwise, via
            // Convert.ToInt32 on the bool; e.g. two exempt rows give
            // SetWarningLabelVisibility(1);.
            WebCommon.RegisterClientStartupScript(
              ToggleOutOfService_SetWarningLabelVisibility_ScriptBlockKey,
              string.Format("SetWarningLabelVisibility({0});",
              Convert.ToInt32(ExemptDevicesCount > 0)),
              false);

            base.OnPreRender(e);
        }

        /// <summary>
        /// Rejects the not-set status, then requires the affected-count box to hold an integer
        /// other than zero. Text that is not an integer is treated as a logic error and throws
        /// BadLogicException rather than failing validation.
        /// </summary>
        protected void ValidateConnectableStatusSelection(object source,
            ServerValidateEventArgs args)
        {
            bool valid = true;

            if (ddlConnectableStatus.IsNoSelectionItemSelected)
            {
                validStatus.ErrorMessage =
                  this.GetLocalResourceObject("InvalidConnectableStatusSelectionText").ToString();
                valid = false;
            }
            else
            {
                if (int.TryParse(txtAffectedDevicesCount.Text, out int affectedDevicesCount))
                {
                    if (affectedDevicesCount == 0)
                    {
                        // The plural here always appends "s", unlike OnLoad, which skips it when
                        // the name already ends in one.
                        validStatus.ErrorMessage =
                          string.Format(
                            this.GetLocalResourceObject("NoDevicesWillBeAffectedText").ToString(),
                            string.Concat(CurrentRecordType, "s"));
                        valid = false;
                    }
                }
                else
                {
                    throw new Common.Exceptions.BadLogicException(
                        string.Concat("Affected ",
                        CurrentRecordType,
                        " Count has not been calculated"));
                }
            }

            args.IsValid = valid;
        }

        /// <summary>
        /// Permission is checked first; a refused administrator goes to the master's
        /// restricted-action handling, and nothing is changed or audited.
        /// </summary>
        protected void ProcessAction(object sender, EventArgs e)
        {
            if (!CanAdministratorUseOutOfServiceButton())
            {
                Master.HandleRestrictedAction();
            }
            else
            {
                bool success = false;
                // IDs are taken before the try, so the finally block can audit every selected ID
                // even when the toggle fails.
                int[] deviceIDs = Common.ToggleOutOfServiceHelper.GetDeviceIDsFromDeviceData(DeviceData);

                try
                {
                    // Both local functions capture settings, so they must run inside this using
                    // block, before it is disposed.
                    using (RequestSettings settings = new RequestSettings())
                    {
                        // PBXs use the SIP PBX domain; every other supported content goes through
                        // an ICommsClientDomain picked below.
                        void PBXToggleOutOfService()
                        {
                            settings.GetSIP_PBXDomain().ToggleOutOfService(
                                DeviceConnectable,
                                DeviceData);
                        }
                        void CommsClientDomainToggleOutOfService()
                        {
                            ICommsClientDomain domain;
                            switch (ParentContentUrl)
                            {
                                case ContentUrl.Gateways:
                                case ContentUrl.Deskstations:
                                    domain = settings.GetDeviceDomain();
                                    break;
                                case ContentUrl.CloudBaseServers:
                                    domain = settings.GetCloudBaseServersDomain();
                                    break;
                                default:
                                    throw new Common.Exceptions.BadLogicException(
                                        string.Format(
                                            ToggleOutOfServiceNotSupportedExceptionMessage,
                                            ParentContentUrl.ToString()));
                            }
                            domain.ToggleOutOfService(DeviceConnectable, DeviceData);
                        }

                        // Gateways, Deskstations and CloudBase servers share the comms-client
                        // path, which picks the device domain for the first two and the CloudBase
                        // servers domain for the last; any other content throws BadLogicException.
                        switch (ParentContentUrl)
                        {
                            case ContentUrl.Gateways:
                            case ContentUrl.Deskstations:
                            case ContentUrl.CloudBaseServers:
                                CommsClientDomainToggleOutOfService();
                                break;
                            case ContentUrl.PBXs:
                                PBXToggleOutOfService();
                                break;
                            default:
                                throw new Common.Exceptions.BadLogicException(
                                    string.Format(
                                        ToggleOutOfServiceNotSupportedExceptionMessage,
                                        ParentContentUrl.ToString()));
                        }
                        // Reached only when the domain call returns, so any exception leaves
                        // success false for the audit in finally.
                        success = true;
                    }
                }
                catch (Common.Exceptions.VelrarixException exc)
                {
                    // The return still runs the finally block, so the failure is audited even on
                    // this path.
                    DisplayCustomError(exc.Message);
                    return;
                }
                finally
                {
                    // Runs on every exit path: the success view is shown only on success. One
                    // audit entry per ID records the outcome, the record type, the chosen status,
                    // and the caller's IP address and account.
                    if (success)
                    {
                        this.Master.ShowSuccessView();
                    }
                    foreach (int deviceID in deviceIDs)
                    {
                        Audit.AuditLogHelper.AuditOutOfService(
                            success,
                            GetRecordType(),
                            DeviceConnectable,
                            deviceID,
                            WebCommon.GetAuditLogIPAddress(),
                            WebCommon.GetAuditLogAccount(),
                            Business.Audit.AuditLog.iCMSManager);
                    }
                }
            }
        }

        /// <summary>
        /// Handler for the master's SuccessOKClick, subscribed in OnInit; it registers the script
        /// that closes the window.
        /// </summary>
        protected void SuccessOKClick(object sender, EventArgs e)
        {
            Master.RegisterCloseWindowStartupScript("CMSWindowClosed", "gridDAR");
        }

        protected override CustomValidator ExceptionThrownValidator
        {
            get { return null; }
        }

        #endregion Overridden Methods - The ASP.NET Page Life Cycle

        #endregion Protected Methods

        #endregion Methods

        #region IOptionalValidation Members

        public void InitialiseOptionalValidators()
        {
        }

        #endregion
    }

}
