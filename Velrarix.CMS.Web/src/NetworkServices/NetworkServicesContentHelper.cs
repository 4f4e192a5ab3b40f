/*
 * Supports the network services content pages. It tracks which network service a detail page
 * shows, checks and builds the navigation arguments that name that service, and maps each
 * NetworkServiceType to grid icons, SQL column names and stored procedure names. A service is
 * identified across pages by a grid id: its type as two digits followed by its record id.
 * GetGridIdForNetworkService builds that id, and GetTypeFromGridId and GetRecordIdFromGridId split
 * it again. On a non-primary content URL, ValidateInitialisationArguments requires a
 * NetworkServiceID argument that names an existing record. Initialise stores the parsed id and
 * type in ViewState and passes the type to the navigation bar, and the URL builders write the same
 * grid id back into outgoing arguments. Most static mapping methods throw BadLogicException for
 * types they don't cover; the icon lookup and the two backup-column lookups fall back to a default
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// The current service id and type live in the StateBag given to the constructor, so they
    /// survive postbacks rather than being held in fields.
    /// </summary>
    public class NetworkServicesContentHelper : DomainContentHelper
    {
        #region Constants

        /// <summary>
        /// These ViewState keys are kept apart from NetworkServiceID_ArgKey. Although the id key
        /// has the same text, it lives in ViewState, not in a navigation command's InitArgs.
        /// </summary>
        private const string NetworkServiceID_ViewStateKey   = "NetworkServiceID";
        private const string NetworkServiceType_ViewStateKey = "NetworkServiceType";
        /// <summary>
        /// The value under this navigation argument key is a grid id, such as "0342" for type 3 and
        /// record 42, not a bare record id.
        /// </summary>
        public const string NetworkServiceID_ArgKey = "NetworkServiceID";

        /// <summary>
        /// Using a Common Table Expression to retrieve the autosync configuration.
        /// Note that there must be nothing (other than comments) before this declaration
        /// in the SQL that uses it, and that there must not be a semi-colon after the closing parenthesis.
        /// </summary>
        public const string kAutoSyncConfig_CTE = @"AutoSyncConfig(ICSEnabled, ICSInterval, CloudBaseEnabled, CloudBaseInterval)
            AS
            (
	            SELECT [AutoICSSyncEnabled], [AutoICSSyncInterval], [AutoCloudBaseSyncEnabled], [AutoCloudBaseSyncInterval]
	            FROM [AutoSync]
                WHERE [ID] = 1
            )";
        #endregion
        #region Properties

        /// <summary>
        /// Content URLs for which IsPrimaryContentUrl is false are treated throughout this class as
        /// pages about a single service, which need a grid id argument.
        /// </summary>
        public override String PrimaryContentUrl
        {
            get { return ContentUrl.NetworkServices.ToString(); }
        }

        public int NetworkServiceID
        {
            // Returns -1 when no id has been stored, which is the case until Initialise runs for a
            // detail page.
            get { return ((this.ViewState[NetworkServiceID_ViewStateKey] != null) ? Convert.ToInt32(this.ViewState[NetworkServiceID_ViewStateKey]) : -1); }
            set { this.ViewState[NetworkServiceID_ViewStateKey] = value; }
        }

        public NetworkServiceType NetworkServiceType
        {
            // With nothing stored, Convert.ToInt32(null) returns 0, so an unset type reads as the
            // enum member with value 0 instead of failing. The setter stores the enum boxed, which
            // Convert.ToInt32 also accepts.
            get { return ((NetworkServiceType)(Convert.ToInt32(this.ViewState[NetworkServiceType_ViewStateKey]))); }
            set { this.ViewState[NetworkServiceType_ViewStateKey] = value; }
        }

        #endregion

        #region Constructors

        public NetworkServicesContentHelper(ContentControl theContentControl, StateBag theViewState) : base(theContentControl, theViewState) { }

        #endregion
        #region Override methods

        public override ICollection<int> GetRestrictedRecordIds()
        {
            // On detail pages the restriction ids come from the sites of the rows selected in the
            // grid, one entry per selected row with duplicates kept. This needs the content
            // control to be a ContentControlGridBased, or the cast throws InvalidCastException. On
            // the primary page the base rule applies.
            if (!this.IsPrimaryContentUrl(this.ContentUrl))
            {
                List<int> restrictedSitesIds = new List<int>();
                foreach (CMSGridRowData row in ((ContentControlGridBased)this.ContentControl).ContentGrid.SelectedRows)
                {
                    // Each row's SiteID column is read as a nullable id and then mapped to its
                    // restricted record id.
                    restrictedSitesIds.Add(CMSAccessControl.GetRestrictedRecordIdForSiteId(CMSGrid.GetNullableIdFromRowData(row.GetValue("SiteID"))));
                }
                return restrictedSitesIds;
            }
            else return base.GetRestrictedRecordIds();
        }

        /// <summary>
        /// Checks whether a particular record exists according to its table name and row id.
        /// </summary>
        /// <param name="theRecordType">A CMSRecordType.</param>
        /// <param name="theRecordID">The grid ID of the record, given as an object.</param>
        public override void CheckRecordExists(CMSRecordType theRecordType, object theRecordID)
        {
            // theRecordID must be a grid id string. For "0342" the id is 42 and the type is the
            // member with value 3, converted to its CMSRecordType. The record type checked comes
            // from that prefix, so theRecordType does not affect the result.
            int lID = GetRecordIdFromGridId(theRecordID.ToString());
            CMSRecordType lType = GetTypeFromGridId(theRecordID.ToString()).ConvertNetworkServiceTypeToCMSRecordType();
            if (!SqlHelper.DoesRecordExist(lType, lID))
            {
                // The message names the record type through its UI description attribute.
                throw new RowDoesNotExistException(String.Format(Resources.Error.RecordDoesntExist, UIDescriptionAttribute.GetString(lType)));
            }
        }

        /// <summary>
        /// Validates whether the contents of a navigation command is valid and complete, throwing an exception if this 
        /// is not the case.
        /// </summary>
        /// <param name="theNavCmd">A NavigationCommand.</param>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            // The base checks run first, so any exception they throw takes precedence over the
            // checks below.
            base.ValidateInitialisationArguments(theNavCmd);

            // Only detail pages need a service argument; the primary list page passes on the base
            // checks alone.
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl)) 
            {
                // Check for recordId parameter
                if (!theNavCmd.InitArgs.Keys.Contains(NetworkServiceID_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }

                // Check that the record exists
                try
                {
                    String lID = theNavCmd.InitArgs[NetworkServiceID_ArgKey];
                    // This parse throws FormatException for a non-numeric prefix such as "AB12".
                    // For a value shorter than two characters it throws
                    // ArgumentOutOfRangeException, which derives from ArgumentException. The
                    // catches below turn both into InvalidNavigationRequestException.
                    NetworkServiceType type = GetTypeFromGridId(theNavCmd.InitArgs["NetworkServiceID"]);
                    // CheckRecordExists parses the full grid id again and throws
                    // RowDoesNotExistException when no row matches. That exception is not caught
                    // here and reaches the caller unchanged.
                    CheckRecordExists(type.ConvertNetworkServiceTypeToCMSRecordType(), lID);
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

        /// <summary>
        /// Stores the network service id and type given by the navigation command and passes the type on to the navigation bar.
        /// </summary>
        /// <param name="theNavCmd">The NavigationCommand with which to initialise the content control.</param>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            // Only detail pages store a service. On the list page the ViewState values and the nav
            // bar's button states are left as they are.
            if (!this.IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // The id and the type are both parsed from the same grid id argument, the one
                // ValidateInitialisationArguments checks; malformed input that has not been
                // validated throws here.
                this.NetworkServiceID       = GetRecordIdFromGridId(theNavCmd.InitArgs[NetworkServiceID_ArgKey]);
                // Setting the type on the nav bar enables or disables its Devices, Regions and
                // Cloud Base Collections buttons. The nav bar's parent must be a
                // NetworkServicesNavigationBar, because the as cast yields null otherwise and the
                // following assignment then throws NullReferenceException.
                this.NetworkServiceType     = GetTypeFromGridId(theNavCmd.InitArgs[NetworkServiceID_ArgKey]);
                (this.ContentControl.ContentNavBar.Parent as NetworkServicesNavigationBar).NetworkServiceType = this.NetworkServiceType;
            }

            // This runs after the id and type are in ViewState, so any overridden member that
            // base.Initialise calls already sees the current service.
            base.Initialise(theNavCmd);
        }

        #region Page navigation

        /// <summary>
        /// Builds content navigation Url such that new navigationCommand will be navigable. 
        /// Augments initialisation arguments to a given content Url such that they include those related to a new RecordBusinessModel's secondary id.
        /// </summary>
        /// <param name="theBaseContentUrl">ContentUrl.</param>
        /// <param name="theInitArgs">An IDictionary of initialisation arguments associated with that ContentUrl.</param>
        /// <returns>A String of a valid Url, engineered to cause a navigation command that will result in display of content specified by the domain,
        /// and the record specified by parameters, and will additionally mark that record as selected in the grid.</returns>
        public override String BuildContentNavigationUrl(String theBaseContentUrl, IDictionary<String, String> theInitArgs)
        {
            // Detail URLs get the current service's grid id, rebuilt from the ViewState id and
            // type. The caller's dictionary is changed in place, and Add throws ArgumentException
            // if it already holds NetworkServiceID.
            if (!this.IsPrimaryContentUrl(theBaseContentUrl))
            {
                theInitArgs.Add(NetworkServiceID_ArgKey, GetGridIdForNetworkService(this.NetworkServiceType, this.NetworkServiceID));
            }
            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        /// <summary>
        /// Builds fully formed client side navigation statement. 
        /// To do this, it begins by augmenting initialisation arguments to a given content Url such that they include those related to a new RecordBusinessModel's primary id, 
        /// and then augments the results to include a command to mark that a record should be selected the grid once navigated to.
        /// </summary>
        /// <param name="theBaseContentUrl">ContentUrl.</param>
        /// <param name="theInitArgs">An IDictionary of initialisation arguments associated with that ContentUrl.</param>
        /// <param name="selectRecordOnNavigation">A Boolean indicating whether the record specified within parameters should be marked as selected once navigated to.</param>
        /// <returns>A String of a javascript statement that will instruct the browser to navigate to a particular page within the content control,
        /// that it will cause the record pertaining to the initialisation arguments to be displayed, and that it will mark that record as selected in the grid
        /// if the second parameter is true.</returns>
        public override String BuildClientClickNavigationCommand(String theBaseContentUrl, IDictionary<String, String> theInitArgs, Boolean selectRecordOnNavigation)
        {
            if (selectRecordOnNavigation)
            {
                // For type 3 and id 42 this adds SelectID "0342". On a detail URL,
                // BuildContentNavigationUrl then also adds NetworkServiceID "0342", so both keys
                // carry the same grid id. A dictionary that already holds SelectID makes Add throw
                // ArgumentException.
                theInitArgs.Add("SelectID", GetGridIdForNetworkService(this.NetworkServiceType, this.NetworkServiceID));
            }
            // The finished URL, including the added arguments, is wrapped in a client-side
            // JavaScript navigation statement.
            return NavigationCommand.CreateClientClickJSNavCommand(this.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        #endregion

        #region ContentHelper methods relating to the parsing of the secondary title bar string.

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            // Title parts are appended in order: the base prefix, then the type's formatted UI
            // description, then the service name read from the database.
            base.BuildSecondaryTitleBarTextPrefix();
            this.ContentControl.AddTitleTextComponent(String.Format(Resources.TitleBar.ServicesSecondaryTitleBarText, UIDescriptionAttribute.GetString(this.NetworkServiceType)));
            this.ContentControl.AddTitleTextComponent(GetNetworkServiceName());
        }
        
        public String GetNetworkServiceName()
        {
            // The name is looked up by the ViewState id and type, so it names a real record only
            // after Initialise has run for a detail page; before that the lookup uses id -1.
            return SqlHelper.GetRecordName(this.NetworkServiceType.ConvertNetworkServiceTypeToCMSRecordType(), this.NetworkServiceID);
        }

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            // Every page in this domain, list or detail, highlights the network services link.
            return ContentUrl.NetworkServices;
        }
        
        #endregion

        #endregion

        #region Public methods

        public static string GetGridIdForNetworkService(NetworkServiceType theType, int theId)
        {
            // The type is zero-padded to two digits and the id appended: type 3, id 42 gives
            // "0342", and type 12, id 7 gives "127". The parsers read exactly two leading digits,
            // so a grid id parses back to its type and id only for type values 0 to 99.
            return String.Format("{0:D2}{1}", (Int32)theType, theId);
        }
        public static string GetGridIdForNetworkServiceFromAddress(NetworkServiceType theType, int theAddressId)
        {
            // Only the types listed here map to a per-type GetIDFromAddress stored procedure. Any
            // other type, such as DefaultGateway, throws BadLogicException.
            switch (theType)
            {
                case NetworkServiceType.AssetDiagnosticServer:
                case NetworkServiceType.CMSCommunicationsServer:
                case NetworkServiceType.LDAPDirectory:
                case NetworkServiceType.DNSServer:
                case NetworkServiceType.NTPServer:
                case NetworkServiceType.SNMPManager:
                case NetworkServiceType.TFTPServer:
                case NetworkServiceType.VoiceRecorder:
                case NetworkServiceType.TranslationService:
                case NetworkServiceType.ThirdPartyDevice:
                case NetworkServiceType.SysLogServer:
                case NetworkServiceType.SNMPRelay:
                case NetworkServiceType.ComITServer:
                case NetworkServiceType.WebRTCGateway:
                case NetworkServiceType.SoftClientWebServer:
                case NetworkServiceType.SFTPServer:
                    {
                        // The procedure name is the record type's SQL table name without brackets
                        // plus "GetIDFromAddress"; a table "[Foo]" gives "FooGetIDFromAddress". It
                        // is called with @AddressID and a single value is read back.
                        object lResult = SqlHelper.GetValueFromQueryProcedure(
                            String.Format("{0}GetIDFromAddress", theType.ConvertNetworkServiceTypeToCMSRecordType().GetSQLTable().TrimStart('[').TrimEnd(']')),
                            new SqlParameter[] { new SqlParameter("@AddressID", theAddressId) }
                        );
                        // A missing result or a SQL NULL becomes -1, so an unmatched address still
                        // yields a grid id, such as "03-1" for type 3, which GetRecordIdFromGridId
                        // parses back to -1. A non-null result must be a boxed int for the
                        // unboxing cast to succeed.
                        int? lId = (lResult != null && !(lResult is System.DBNull)) ? (int?)lResult : -1;
                        return GetGridIdForNetworkService(theType,(int)lId);
                    }
                default:
                    throw new BadLogicException("Tried to get grid id from address id for an unrecognised NetworkServiceType.");
            }
        }

        public static int GetRecordIdFromGridId(string theGridId)
        {
            // Drops the two type digits and parses the rest: "0342" gives 42. It throws
            // ArgumentOutOfRangeException for strings shorter than two characters, and
            // FormatException for non-digits or for exactly two characters, since then nothing
            // remains to parse.
            return Int32.Parse(theGridId.Remove(0, 2));
        }

        public static NetworkServiceType GetTypeFromGridId(string theGridId)
        {
            // Parses the first two characters as the enum's numeric value: "0342" gives the member
            // with value 3. The cast does not check that the value is a defined member.
            return (NetworkServiceType)Int32.Parse(theGridId.Substring(0, 2));
        }

        /// <summary>
        /// Convert a record type to the network service subtype it corrolates to.
        /// </summary>
        /// <param name="theType">A CMSRecordType.</param>
        /// <returns>A NetworkServiceType.</returns>
        public static NetworkServiceType ConvertCMSRecordTypeToNetworkServiceType(CMSRecordType theType)
        {
            // Each listed record type maps to one service type, with address-style record types
            // such as AssetDiagnosticServerAddress mapping to their server type. Any other record
            // type throws BadLogicException.
            switch (theType)
            {
                case CMSRecordType.AssetDiagnosticServerAddress:
                    return NetworkServiceType.AssetDiagnosticServer;
                case CMSRecordType.CMSServer:
                    return NetworkServiceType.CMSCommunicationsServer;
                case CMSRecordType.DefaultGateway:
                    return NetworkServiceType.DefaultGateway;
                case CMSRecordType.DNSServer:
                    return NetworkServiceType.DNSServer;
                case CMSRecordType.NTPServer:
                    return NetworkServiceType.NTPServer;
                case CMSRecordType.ThirdPartyDeviceAddress:
                    return NetworkServiceType.ThirdPartyDevice;
                case CMSRecordType.SFTPServer:
                    return NetworkServiceType.SFTPServer;
                case CMSRecordType.SNMPManager:
                    return NetworkServiceType.SNMPManager;
                case CMSRecordType.SNMPRelay:
                    return NetworkServiceType.SNMPRelay;
                case CMSRecordType.SoftClientWebServer:
                    return NetworkServiceType.SoftClientWebServer;
                case CMSRecordType.TFTPServer:
                    return NetworkServiceType.TFTPServer;
                case CMSRecordType.TranslationService:
                    return NetworkServiceType.TranslationService;
                case CMSRecordType.VoiceRecorder:
                    return NetworkServiceType.VoiceRecorder;

                case CMSRecordType.LDAPDirectory:
                    return NetworkServiceType.LDAPDirectory;
                case CMSRecordType.SMTPServer:
                    return NetworkServiceType.SMTPServer;

                case CMSRecordType.SysLogServer:
                    return NetworkServiceType.SysLogServer;

                case CMSRecordType.ComITServer:
                    return NetworkServiceType.ComITServer;

                case CMSRecordType.WebRTCGateway:
                    return NetworkServiceType.WebRTCGateway;

                case CMSRecordType.RTPConnection:
                    return NetworkServiceType.RTPConnection;
                default:
                    throw new BadLogicException("Tried to convert an unrecognised CMSRecordType to a NetworkServiceType.");
            }
        }


        public static String GetNetworkServiceGridIconByType(NetworkServiceType networkServiceType)
        {
            // Unlisted types, such as RTPConnection, get the unknown icon rather than an
            // exception.
            switch (networkServiceType)
            {
                case NetworkServiceType.AssetDiagnosticServer:
                    return Resources.Grid.CDSServerImgUrl;
                case NetworkServiceType.CMSCommunicationsServer:
                    return Resources.Grid.CMSCommunicationsServerImgUrl;
                case NetworkServiceType.DefaultGateway:
                    return Resources.Grid.DefaultGatewayImgUrl;
                case NetworkServiceType.DNSServer:
                    return Resources.Grid.DNSServerImgUrl;
                case NetworkServiceType.NTPServer:
                    return Resources.Grid.NTPServerImgUrl;
                case NetworkServiceType.SNMPManager:
                    return Resources.Grid.SNMPManagerImgUrl;
                case NetworkServiceType.TFTPServer:
                    return Resources.Grid.TFTPServerImgUrl;
                case NetworkServiceType.VoiceRecorder:
                    return Resources.Grid.VoiceRecorderImgUrl;
                case NetworkServiceType.TranslationService:
                    return Resources.Grid.TranslationServiceImgUrl;
                case NetworkServiceType.ThirdPartyDevice:
                    return Resources.Grid.ThirdPartyImgUrl;
                case NetworkServiceType.SMTPServer:
                    return Resources.Grid.SMTPServerImgUrl;
                case NetworkServiceType.LDAPDirectory:
                    return Resources.Grid.LDAPDirectoryImgUrl;
                case NetworkServiceType.SysLogServer:
                    return Resources.Grid.SystemLogServerImgUrl;
                case NetworkServiceType.SNMPRelay:
                    return Resources.Grid.SNMPRelayImgUrl;
                case NetworkServiceType.ComITServer:
                    return Resources.Grid.ComITServerImgUrl;
                case NetworkServiceType.WebRTCGateway:
                    return Resources.Grid.WebRTCGatewayImgUrl;
                case NetworkServiceType.SoftClientWebServer:
                    return Resources.Grid.SoftClientWebServerImgUrl;
                case NetworkServiceType.SFTPServer:
                    return Resources.Grid.SFTPServerImgUrl;
                default:
                    return Resources.Grid.UnknownImgUrl;
            }
        }

        public static string GetGridIdForNetworkServicesPolicy(INetworkServiceBusinessModel networkService)
        {
            // Uses the same two-digit-type format as GetGridIdForNetworkService, taking the type
            // and id from the business model, so these ids parse with GetTypeFromGridId and
            // GetRecordIdFromGridId.
            return String.Format("{0:D2}{1}", (Int32)networkService.NetworkServiceType, networkService.ID);
        }

        public static NetworkServiceType GetGridRowNetworkServiceType(CMSGridRowData theRowData)
        {
            // The type is read as a number from the row's Type column, not from the RecordID
            // prefix.
            return (NetworkServiceType)Convert.ToInt32(theRowData.GetValue("Type"));
        }
        /// <summary>
        /// Takes a CMS grid row returns the row id without the type
        /// </summary>
        /// <param name="theRowData">A CMSGridRowData.</param>
        /// <returns>An int.</returns>
        public static int GetGridRowId(CMSGridRowData theRowData)
        {
            // RecordID holds a grid id, so its two type digits are stripped before parsing.
            return GetRecordIdFromGridId(theRowData.RecordID);
        }
        public static String GetNetworkServiceAddressNetworkServiceIDColumnName(NetworkServiceType networkServiceType)
        {
            // DefaultGateway and ComITServer use their record type's own ID column. Every other
            // type gets its column from the bare table name plus "ID"; "[Foo]" gives "FooID".
            if (networkServiceType == NetworkServiceType.DefaultGateway || networkServiceType == NetworkServiceType.ComITServer)
            {
                // exceptional cases
                return networkServiceType.ConvertNetworkServiceTypeToCMSRecordType().GetIDColumn();
            }
            return String.Format("{0}ID", (networkServiceType.ConvertNetworkServiceTypeToCMSRecordType().GetSQLTable().TrimStart('[').TrimEnd(']')));
        }

        public static String GetNetworkServiceAddressAddressColumnName(NetworkServiceType networkServiceType)
        {
            // Returns a bracketed column name ready to splice into SQL. Any type not listed, such
            // as LDAPDirectory or VoiceRecorder, throws.
            switch (networkServiceType)
            {
                case NetworkServiceType.AssetDiagnosticServer:
                case NetworkServiceType.NTPServer:
                case NetworkServiceType.TFTPServer:
                case NetworkServiceType.SysLogServer:
                case NetworkServiceType.WebRTCGateway:
                case NetworkServiceType.SoftClientWebServer:
                case NetworkServiceType.SFTPServer:
                    return "[Address]";
                case NetworkServiceType.CMSCommunicationsServer:
                case NetworkServiceType.DefaultGateway:
                case NetworkServiceType.DNSServer:
                case NetworkServiceType.SNMPManager:
                case NetworkServiceType.SNMPRelay:
                    return "[IPAddress]";
                case NetworkServiceType.ComITServer:
                    return "[PrimaryDomainName]";
                default:
                    throw new BadLogicException("GetNetworkServiceAddressAddressColumnName called for invalid NetworkServiceType.");
            }
        }
        public static String GetDeviceColumnForNetworkService(NetworkServiceType networkServiceType)
        {
            // The returned columns are qualified by the aliases d and ngen, so the calling SQL
            // must define both. TFTPServer and SFTPServer share one column. The types listed are
            // exactly those for which NetworkServicesNavigationBar enables its Devices button.
            switch (networkServiceType)
            {
                case NetworkServiceType.CMSCommunicationsServer:
                    return "d.[CMSServerAddressID]";
                case NetworkServiceType.DefaultGateway:
                    return "d.[DefaultGatewayID]";
                case NetworkServiceType.DNSServer:
                    return "d.[DNSServerAddressID]";
                case NetworkServiceType.NTPServer:
                    return "d.[NTPServerAddressID]";
                case NetworkServiceType.TFTPServer:
                case NetworkServiceType.SFTPServer:
                    return "ngen.[DiagnosticServerAddressID]";
                case NetworkServiceType.SysLogServer:
                    return "d.[SystemLogServerAddressID]";
                case NetworkServiceType.SNMPRelay:
                    return "d.[SNMPRelayAddressID]";
                case NetworkServiceType.ComITServer:
                    return "ngen.[ComITServer_ID]";
                case NetworkServiceType.SoftClientWebServer:
                    return "ngen.[SoftClientWebServerAddressID]";
                default:
                    throw new BadLogicException("GetDeviceColumnForNetworkService called for invalid NetworkServiceType.");
            }
        }
        public static String GetDeviceColumnForNetworkServiceBackup(NetworkServiceType networkServiceType)
        {
            // Types without a backup column get the SQL literal NULL instead of an exception. The
            // result can then be spliced into a query as a null expression either way.
            switch (networkServiceType)
            {
                case NetworkServiceType.DNSServer:
                    return "d.[BackupDNSServerAddressID]";
                case NetworkServiceType.NTPServer:
                    return "d.[BackupNTPServerAddressID]";
                case NetworkServiceType.CMSCommunicationsServer:
                    return "d.[BackupCMSServerAddressID]";
                default:
                    return "NULL";
            }
        }
        public static String GetCloudBaseCollectionColumnForNetworkService(NetworkServiceType networkServiceType)
        {
            // Columns use the cbCollection alias. The types listed are exactly those for which the
            // nav bar enables its Cloud Base Collections button, and any other type throws.
            switch (networkServiceType)
            {
                case NetworkServiceType.CMSCommunicationsServer:
                    return "cbCollection.[CMSServerAddressID]";
                case NetworkServiceType.NTPServer:
                    return "cbCollection.[NTPServerAddressID]";
                case NetworkServiceType.TFTPServer:
                case NetworkServiceType.SFTPServer:
                    return "cbCollection.[DiagnosticServerAddressID]";
                case NetworkServiceType.SysLogServer:
                    return "cbCollection.[SystemLogServerAddressID]";
                case NetworkServiceType.ComITServer:
                    return "cbCollection.[ComITServerID]";
                default:
                    throw new BadLogicException("GetCloudBaseCollectionColumnForNetworkService called for invalid NetworkServiceType.");
            }
        }
        public static String GetCloudBaseCollectionColumnForNetworkServiceBackup(NetworkServiceType networkServiceType)
        {
            // Like the device backup lookup, only the two types with a backup column get one;
            // every other type gets the literal NULL.
            switch (networkServiceType)
            {
                case NetworkServiceType.CMSCommunicationsServer:
                    return "cbCollection.[BackupCMSServerAddressID]";
                case NetworkServiceType.NTPServer:
                    return "cbCollection.[BackupNTPServerAddressID]";
                default:
                    return "NULL";
            }
        }

        #endregion
    }
}
