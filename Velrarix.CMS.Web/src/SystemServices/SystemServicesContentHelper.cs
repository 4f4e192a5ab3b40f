/*
 * Navigation and state helper for system service pages. These pages identify a service by a grid
 * id made of its two-digit type number followed by its record id. Initialise splits that id from
 * the navigation arguments into ViewState, and BuildContentNavigationUrl puts it back when
 * building links, so detail pages keep pointing at the same service across postbacks.
 * ValidateInitialisationArguments checks that the id parses and the record exists before
 * Initialise uses it. Static helpers also map types to grid icons and compute the attention flag
 * and tooltip for the services navigation link from one four-part status query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Web.UI;

using Velrarix.CMS.Business.Common;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

using WebCommon = Velrarix.CMS.Web.WebCommon;

namespace Velrarix.CMS.Web.SystemServices
{
    public class SystemServicesContentHelper : DomainContentHelper
    {
        private const string _systemServiceID_ViewStateKey = "SystemServiceID";
        private const string _systemServiceType_ViewStateKey = "SystemServiceType";

        public const string SystemServiceID_ArgKey = "SystemServiceID";
        
        /// <summary>
        /// Body of a common table expression without the leading WITH, which callers prepend as
        /// UpdatedAttentionRequiredIcon does. It reads the auto-sync flags and intervals from the
        /// AutoSync row whose ID is 1.
        /// </summary>
        public const string kAutoSyncConfig_CTE = @"AutoSyncConfig(ICSEnabled, ICSInterval, CloudBaseEnabled, CloudBaseInterval)
            AS
            (
	            SELECT [AutoICSSyncEnabled], [AutoICSSyncInterval], [AutoCloudBaseSyncEnabled], [AutoCloudBaseSyncInterval]
	            FROM [AutoSync]
                WHERE [ID] = 1
            )";

        public int SystemServiceID
        {
            get
            {
                // Reads -1 until Initialise stores an id taken from the navigation arguments.
                if (ViewState[_systemServiceID_ViewStateKey] != null)
                    return Convert.ToInt32(ViewState[_systemServiceID_ViewStateKey]);

                return -1;
            }
            set
            {
                ViewState[_systemServiceID_ViewStateKey] = value;
            }
        }

        public SystemServiceType SystemServiceType
        {
            // Convert.ToInt32 turns a missing entry into 0, so before Initialise the type reads as
            // the enum value 0.
            get { return (SystemServiceType)Convert.ToInt32(ViewState[_systemServiceType_ViewStateKey]); }
            set { ViewState[_systemServiceType_ViewStateKey] = value; }
        }

        public override string PrimaryContentUrl  { get { return ContentUrl.SystemServices.ToString(); } }

        #region Methods

        public SystemServicesContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        public override void CheckRecordExists(CMSRecordType theRecordType, object theRecordID)
        {
            // Both the id and the record type come from the grid id, so '0317' checks record 17 of
            // type 3. A non-numeric or too-short id throws FormatException or
            // ArgumentOutOfRangeException, which ValidateInitialisationArguments turns into a
            // navigation error.
            var serviceId = GetRecordIdFromGridId(theRecordID.ToString());
            var serviceType = GetTypeFromGridId(theRecordID.ToString()).ConvertSystemServiceTypeToCMSRecordType();

            if (!SqlHelper.DoesRecordExist(serviceType, serviceId))
            {
                throw new RowDoesNotExistException(String.Format(Resources.Error.RecordDoesntExist, serviceType.GetString()));
            }
        }

        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            // The primary services URL needs no id; any other URL must carry one that parses and
            // names an existing record.
            if (!this.IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                if (!theNavCmd.InitArgs.Keys.Contains(SystemServiceID_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                else
                {
                    try
                    {
                        var serviceIdString = theNavCmd.InitArgs[SystemServiceID_ArgKey];
                        var systemServiceType = GetTypeFromGridId(theNavCmd.InitArgs[SystemServiceID_ArgKey]);

                        CheckRecordExists(systemServiceType.ConvertSystemServiceTypeToCMSRecordType(), serviceIdString);
                    }
                    catch (FormatException)
                    {
                        throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                    }
                    catch (ArgumentException)
                    {
                        throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                    }
                }
            }
        }

        /// <summary>
        /// Initialises the content helper state using the supplied arguments.
        /// </summary>
        /// <param name="theNavCmd"></param>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            // The id and type are written before base.Initialise runs, so anything it reads
            // through these properties already sees the new service.
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                SystemServiceID = GetRecordIdFromGridId(theNavCmd.InitArgs[SystemServiceID_ArgKey]);
                SystemServiceType = GetTypeFromGridId(theNavCmd.InitArgs[SystemServiceID_ArgKey]);
            }

            base.Initialise(theNavCmd);
        }

        /// <summary>
        /// Creates a content url using the base url supplied and add this domain's
        /// id arg to the InitArgs dictionary.
        /// </summary>
        /// <param name="theBaseContentUrl"></param>
        /// <param name="theInitArgs"></param>
        /// <returns>The content navigation string.</returns>
        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            if (!IsPrimaryContentUrl(theBaseContentUrl))
            {
                // Takes the id and type from ViewState for non-primary targets; Add throws if the
                // caller's dictionary already holds this key.
                theInitArgs.Add(SystemServiceID_ArgKey, GetGridIdForSystemService(this.SystemServiceType, this.SystemServiceID));
            }

            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        /// <summary>
        /// Creates an onClick JS navagation command attribute using the supplied url and a selection command.
        /// </summary>
        /// <param name="theBaseContentUrl"></param>
        /// <param name="theInitArgs"></param>
        /// <returns></returns>
        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            if (selectRecordOnNavigation)
            {
                // SelectID carries the same grid id as the navigation argument. For a non-primary
                // URL both keys are added, so the dictionary must hold neither beforehand.
                theInitArgs.Add("SelectID", GetGridIdForSystemService(this.SystemServiceType, this.SystemServiceID));
            }

            var navigationUrl = BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);

            return NavigationCommand.CreateClientClickJSNavCommand(navigationUrl);
        }

        /// <summary>
        /// Sets the page title bar text.
        /// </summary>
        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();

            var loadedSystemServiceType = SystemServiceType;

            // Adds two title parts after the base ones: the type's text in the services title
            // format, then the service's name read from the database.
            ContentControl.AddTitleTextComponent(string.Format(Resources.TitleBar.ServicesSecondaryTitleBarText, loadedSystemServiceType.GetString()));

            ContentControl.AddTitleTextComponent(GetSystemServiceName());
        }

        public string GetSystemServiceName()
        {
            // Looks up the name of the service whose type and id are held in ViewState.
            return SqlHelper.GetRecordName(SystemServiceType.ConvertSystemServiceTypeToCMSRecordType(), SystemServiceID);
        }

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            return ContentUrl.SystemServices;
        }

        #endregion Concrete Methods

        #region Public Static Methods

        public static string GetGridIdForSystemService(SystemServiceType theType, int theId)
        {
            // Pads the type to two digits and appends the id, so type 3 with id 17 gives '0317'
            // and id -1 gives '03-1'. The two parsers below rely on the type part being exactly
            // two characters, which holds for type values 0 to 99.
            return String.Format("{0:D2}{1}", (int)theType, theId);
        }

        public static int GetRecordIdFromGridId(string theGridId)
        {
            // Drops the first two characters and parses the rest, so '0317' gives 17.
            return Int32.Parse(theGridId.Remove(0, 2));
        }

        public static SystemServiceType GetTypeFromGridId(string theGridId)
        {
            // Parses the first two characters, so '0317' gives type 3; an undefined number still
            // casts to the enum.
            return (SystemServiceType)Int32.Parse(theGridId.Substring(0, 2));
        }

        public static string GetSystemServiceGridIconByType(SystemServiceType systemServiceType)
        {
            switch (systemServiceType)
            {
                case SystemServiceType.MaintenanceServer:
                    return Resources.Grid.CMSMaintenanceServerImgUrl;

                case SystemServiceType.IntegrationServer:
                    return Resources.Grid.CMSIntegrationServerImgUrl;

                case SystemServiceType.CMSCommunicationsServer:
                    return Resources.Grid.CMSCommunicationsServerImgUrl;

                case SystemServiceType.CMSSchedulerServer:
                    return Resources.Grid.CMSSchedulerServerImgUrl;

                default:
                    // Any other value, including an undefined one, gets the unknown icon.
                    return Resources.Grid.UnknownImgUrl;
            }
        }

        public static string GetGridIdForSystemServicesPolicy(ISystemServiceBusinessModel systemService)
        {
            // Uses the same layout as GetGridIdForSystemService, taking the type and id from the
            // model.
            return String.Format("{0:D2}{1}", (int)systemService.SystemServiceType, systemService.ID);
        }

        public static SystemServiceType GetGridRowSystemServiceType(CMSGridRowData theRowData)
        {
            // Reads the type from the row's type column rather than from the grid id prefix.
            return (SystemServiceType)Convert.ToInt32(theRowData.GetValue(StaticDBHelper.SystemServices.Type.Name));
        }

        public static int GetGridRowId(CMSGridRowData theRowData)
        {
            return SystemServicesContentHelper.GetRecordIdFromGridId(theRowData.RecordID);
        }

        #endregion Public Static Methods

        #region Static Methods

        private static void IsAttentionRequiredForCmsCommunicationServer(ref string tooltip, ref bool zbResult, DataRow dataRow)
        {
            // These counts come from SUM over integer CASE results, which gives int columns as the
            // direct casts need. Each counts the communications servers for which
            // dbo.CMSServerStatusLastSyncDurationWarning returned 1.
            var cmsCommunicationsLastICSSyncWarning = (int)dataRow["LastICSSyncWarning"];
            var cmsCommunicationsLastCloudBaseSyncWarning = (int)dataRow["LastCloudBaseSyncWarning"];

            // The out-of-contact text comes first, followed by the ICS and then the CloudBase sync
            // warnings.
            IsAttentionRequiredForCmsServer_OutOfContact(ref tooltip, ref zbResult, dataRow, Resources.iManager.SystemServiceStatus_CmsCommunicationsServer_OutOfContact);

            if (cmsCommunicationsLastICSSyncWarning > 0)
            {
                // '{1}{0}' puts the separator before the message, so the first message is added
                // bare and each later one after a CRLF; 'A' then 'B' gives 'A\r\nB'.
                tooltip += string.Format("{1}{0}", string.Format(Resources.iManager.AttentionRequiredTooltip, cmsCommunicationsLastICSSyncWarning, Resources.iManager.SystemServiceStatus_CmsCommunicationsServer_LastICSSyncDuration), tooltip.Length > 0 ? "\r\n" : string.Empty);
                zbResult = true;
            }

            if (cmsCommunicationsLastCloudBaseSyncWarning > 0)
            {
                tooltip += string.Format("{1}{0}", string.Format(Resources.iManager.AttentionRequiredTooltip, cmsCommunicationsLastCloudBaseSyncWarning, Resources.iManager.SystemServiceStatus_CmsCommunicationsServer_LastCloudBaseSyncDuration), tooltip.Length > 0 ? "\r\n" : string.Empty);
                zbResult = true;
            }
        }

        private static void IsAttentionRequiredForCmsIntegrationServer(ref string tooltip, ref bool zbResult, DataRow dataRow)
        {
            IsAttentionRequiredForCmsServer_OutOfContact(ref tooltip, ref zbResult, dataRow, Resources.iManager.SystemServiceStatus_CmsIntegrationServer_OutOfContact);
        }

        private static void IsAttentionRequiredForCmsMaintenanceServer(ref string tooltip, ref bool zbResult, DataRow dataRow)
        {
            IsAttentionRequiredForCmsServer_OutOfContact(ref tooltip, ref zbResult, dataRow, Resources.iManager.SystemServiceStatus_CmsMaintenanceServer_OutOfContact);
        }

        private static void IsAttentionRequiredForCmsSchedulerServer(ref string tooltip, ref bool zbResult, DataRow dataRow)
        {
            IsAttentionRequiredForCmsServer_OutOfContact(ref tooltip, ref zbResult, dataRow, Resources.iManager.SystemServiceStatus_CmsSchedulerServer_OutOfContact);
        }

        /// <summary>
        /// Shared out-of-contact check. It only ever sets zbResult to true, so a flag already
        /// raised by an earlier row is kept.
        /// </summary>
        private static void IsAttentionRequiredForCmsServer_OutOfContact(ref string tooltip, ref bool zbResult, DataRow dataRow, string resourceText_CmsServerOutOfContact)
        {
            // The number of servers of this kind not heard from within the interval; it is 1 for
            // an empty table of the first three kinds. That number is also placed in the tooltip
            // text.
            var outOfContact = (int)dataRow["OutOfContact"];

            if (outOfContact > 0)
            {
                tooltip += string.Format("{1}{0}", string.Format(Resources.iManager.AttentionRequiredTooltip, outOfContact, resourceText_CmsServerOutOfContact), tooltip.Length > 0 ? "\r\n" : string.Empty);
                zbResult = true;
            }
        }
        
        public static async Task UpdatedAttentionRequiredIcon(NavigationLink navLink)
        {
            // Both outputs start cleared and are always written at the end. A link for another
            // URL, or one the administrator cannot access, therefore ends with the icon hidden and
            // an empty tooltip.
            var zbResult = false;
            var tooltip = string.Empty;

            if (navLink.ContentUrl == ContentUrl.SystemServices && CMSAccessControl.CanAdministratorAccessContent(navLink.ContentUrl))
            {
                // The query runs on a thread-pool thread through Task.Run and is awaited.
                var dataTable = await Task.Run(() =>
                {
                    // Each branch is an aggregate with no GROUP BY, so it yields exactly one row
                    // even on an empty table, giving four rows in all. A server counts as out of
                    // contact when LastContacted is 60 seconds or more old, or is NULL, since the
                    // comparison is then unknown and falls to ELSE. SUM over no rows is NULL, so
                    // COALESCE gives 1 for the first three kinds but 0 for scheduler servers.
                    return SqlHelper.ExecuteQueryCommand(string.Format(@"
                                WITH {0}
                                SELECT
                                    COALESCE(SUM(CASE WHEN DATEDIFF(second, [LastContacted], CURRENT_TIMESTAMP) < @ServerStatusInterval THEN 0 ELSE 1 END), 1) AS [OutOfContact], -- if there are 0 CMSServer records this will show a 'out of contact (x1)' warning because iCMS needs at least 1 comms service!
                                    COALESCE(SUM(CASE WHEN dbo.CMSServerStatusLastSyncDurationWarning(autosync.[ICSEnabled], autosync.[ICSInterval], [LastICSSyncDuration]) = 1 THEN 1 ELSE 0 END), 0) AS [LastICSSyncWarning],
                                    COALESCE(SUM(CASE WHEN dbo.CMSServerStatusLastSyncDurationWarning(autosync.[CloudBaseEnabled], autosync.[CloudBaseInterval], [LastCloudbaseSyncDuration]) = 1 THEN 1 ELSE 0 END), 0) AS [LastCloudBaseSyncWarning]
                                FROM [CMSServerStatus]
                                LEFT OUTER JOIN AutoSyncConfig autosync ON 1=1 -- use an expression that is true to always join the AutoSyncConfig row
                                UNION ALL
                                SELECT 
                                    COALESCE(SUM(CASE WHEN DATEDIFF(second, [LastContacted], CURRENT_TIMESTAMP) < @ServerStatusInterval THEN 0 ELSE 1 END), 1) AS [OutOfContact], -- if there are 0 IntegrationServer records this will show a 'out of contact (x1)' warning because iCMS needs at least 1 integration service!
                                    CONVERT(BIT, 0) AS [LastICSSyncWarning],
                                    CONVERT(BIT, 0) AS [LastCloudBaseSyncWarning]
                                FROM [IntegrationServer]
                                UNION ALL
                                SELECT 
                                    COALESCE(SUM(CASE WHEN DATEDIFF(second, [LastContacted], CURRENT_TIMESTAMP) < @ServerStatusInterval THEN 0 ELSE 1 END), 1) AS [OutOfContact], -- if there are 0 MaintenanceServer records this will show a 'out of contact (x1)' warning because iCMS needs at least 1 maintenance service!
                                    CONVERT(BIT, 0) AS [LastICSSyncWarning],
                                    CONVERT(BIT, 0) AS [LastCloudBaseSyncWarning]
                                FROM [MaintenanceServer]
                                UNION ALL
                                SELECT 
                                    COALESCE(SUM(CASE WHEN DATEDIFF(second, [LastContacted], CURRENT_TIMESTAMP) < @ServerStatusInterval THEN 0 ELSE 1 END), 0) AS [OutOfContact],
                                    CONVERT(BIT, 0) AS [LastICSSyncWarning],
                                    CONVERT(BIT, 0) AS [LastCloudBaseSyncWarning]
                                FROM [SchedulerServerStatus]", SystemServicesContentHelper.kAutoSyncConfig_CTE), new SqlParameter("ServerStatusInterval", 60));
                });

                // Rows are read by position in the order the query's branches are written:
                // communications, integration, maintenance, then scheduler.
                if (dataTable.Rows.Count > 0)
                {
                    var cmsCommunicationServerDataRow = dataTable.Rows[0];
                    IsAttentionRequiredForCmsCommunicationServer(ref tooltip, ref zbResult, cmsCommunicationServerDataRow);

                    var cmsIntegrationServerDataRow = dataTable.Rows[1];
                    IsAttentionRequiredForCmsIntegrationServer(ref tooltip, ref zbResult, cmsIntegrationServerDataRow);

                    var cmsMaintenanceServerDataRow = dataTable.Rows[2];
                    IsAttentionRequiredForCmsMaintenanceServer(ref tooltip, ref zbResult, cmsMaintenanceServerDataRow);

                    var cmsSchedulerServerDataRow = dataTable.Rows[3];
                    IsAttentionRequiredForCmsSchedulerServer(ref tooltip, ref zbResult, cmsSchedulerServerDataRow);
                }
            }

            navLink.AttentionRequiredVisible = zbResult;
            navLink.AttentionRequiredTooltip = tooltip;
        }
        #endregion Static Methods
    }
}
