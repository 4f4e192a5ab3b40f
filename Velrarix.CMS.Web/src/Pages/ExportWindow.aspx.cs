/*
 * Runs one server-side export inside a popup window and hands the resulting zip to the parent page
 * for download. The first GET saves the query string in ViewState and registers a startup script
 * that posts back through btnProcessAction. On that postback, ProcessAction parses the
 * DownloadType, checks the administrator's access and dispatches to one Generate method. Each
 * Generate method writes its output under a fresh ~/Downloads/<ticks> folder, zips it, and calls
 * ProcessDownload, which puts the zip path in Session and registers script that points the
 * parent's download frame at DownloadFile.ashx and closes the window. Every Generate method
 * records an audit entry in a finally block, and any failure is shown by marking a validator
 * invalid and switching the MultiView to the error view.
 */
namespace Velrarix.CMS.Web.Pages
{
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.Common.Sql;
    using Velrarix.CMS.Audit;
    using Velrarix.CMS.Business.Audit;
    using Velrarix.CMS.DataAccess.Models;
    using Velrarix.CMS.DataAccess.Exceptions;
    using Velrarix.CMS.Web.Security;
    using Velrarix.CMS.Web.Sql;
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Data.SqlClient;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Xml;
	using Telerik.Web.UI;
    using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
    using Page = System.Web.UI.Page;

    /// <summary>
    /// Derives from CMSPage and overrides CheckForSessionException so that errors stored in Session
    /// are shown in this window's own error view rather than elsewhere.
    /// </summary>
    public class ExportWindow : CMSPage
    { 
        #region CONSTANTS

        /// <summary>
        /// The .xml names are intermediate files that are deleted once zipped, except in the ICS
        /// export, which writes none of these; only the .zip name and path are kept in ViewState
        /// for the download step.
        /// </summary>
        private const string AccountsExport_FileName = "AccountsExport.xml";
        private const string AccountsExport_ZippedFileName = "AccountsExport.zip";
        private const string ApiAccountsExport_FileName = "APIAccountsExport.xml";
        private const string ApiAccountsExport_ZippedFileName = "APIAccountsExport.zip";
        private const string AuditLogExport_FileName = "AuditLogExport.xml";
        private const string AuditLogExport_ZippedFileName = "AuditLogExport.zip";
        /// <summary>
        /// {0} receives the report display name with spaces turned into underscores, so "Call
        /// Summary" gives Report_Call_Summary.xml before GetValidFileName strips any invalid
        /// characters.
        /// </summary>
        private const string ReportExport_FileName = "Report_{0}.xml";
        private const string ReportExport_ZippedFileName = "Report_{0}.zip";

		/// <summary>
		/// Public so other pages can build the window URL; the value must be a DownloadType member
		/// name (or a numeric string), because ProcessAction passes it to Enum.Parse.
		/// </summary>
		public const string DownloadType_QueryStringKey = "DownloadType";

		/// <summary>
		/// ViewState keys that carry state from the first GET to the export postback, or between
		/// properties set by a generator and read by ProcessDownload.
		/// </summary>
		private const string QueryString_ViewStateKey = "QueryString";
		private const string ZippedDownloadFileName_ViewStateKey = "ZippedDownloadFileName";
		private const string ZippedDownloadFilePath_ViewStateKey = "ZippedDownloadFilePath";
        private const string DownloadPath_ViewStateKey = "DownloadPath";

        /// <summary>
        /// CMSWindowProcessDownload_ScriptKey is not referenced anywhere in this class;
        /// InitiateDownloadHandler_StartupScriptKey keys the download-and-close script.
        /// </summary>
        private const string CMSWindowProcessDownload_ScriptKey = "CMSWindowProcessDownload";
        private const string InitiateDownloadHandler_StartupScriptKey = "InitiateDownloadHandler";

        #endregion CONSTANTS

        #region CONTROLS

        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl wndBody;
        protected global::System.Web.UI.HtmlControls.HtmlForm wndForm;
        protected global::System.Web.UI.WebControls.HiddenField hiddenVersion;
        protected global::Telerik.Web.UI.RadStyleSheetManager stylesMgr;
        protected global::Telerik.Web.UI.RadScriptManager wndScriptMgr;
        protected global::Telerik.Web.UI.RadAjaxManager wndAjxMgr;
        protected global::System.Web.UI.WebControls.Panel wndPanel;
        protected global::System.Web.UI.WebControls.Button btnProcessAction;
        protected global::System.Web.UI.WebControls.MultiView cmsWndViews;
        protected global::System.Web.UI.WebControls.View viewProcessingDownload;
        protected global::System.Web.UI.WebControls.Image imgProcessingAction;
        protected global::System.Web.UI.WebControls.CustomValidator validExceptionThrown;
        protected global::System.Web.UI.WebControls.CustomValidator validRestrictedAction;
        protected global::System.Web.UI.WebControls.View viewError;
        protected global::System.Web.UI.WebControls.ValidationSummary wndText;

        #endregion CONTROLS

        #region PROPERTIES

        private CustomValidator ExceptionThrownValidator
		{
			get { return this.validExceptionThrown; }
		}

		/// <summary>
		/// Holds a copy of the first request's query string, so the parameters are still available
		/// when ProcessAction runs on the postback.
		/// </summary>
		private NameValueCollection QueryString
		{
			get { return (NameValueCollection)ViewState[QueryString_ViewStateKey]; }
			set { ViewState[QueryString_ViewStateKey] = value; }
		}

		/// <summary>
		/// The getter calls ToString on the ViewState entry, so reading it before a Generate method
		/// has assigned it throws NullReferenceException; the same applies to the next two
		/// properties.
		/// </summary>
		private string ZippedDownloadFileName
		{
			get { return ViewState[ZippedDownloadFileName_ViewStateKey].ToString(); }
			set { ViewState[ZippedDownloadFileName_ViewStateKey] = value; }
		}

		private string ZippedDownloadFilePath
		{
			get { return ViewState[ZippedDownloadFilePath_ViewStateKey].ToString(); }
			set { ViewState[ZippedDownloadFilePath_ViewStateKey] = value; }
		}

        /// <summary>
        /// Holds the physical folder path returned by EnsureDirectoryExists, not the ~/Downloads
        /// virtual path, so Path.Combine with it yields disk paths.
        /// </summary>
        private string DownloadPath
        {
            get { return ViewState[DownloadPath_ViewStateKey].ToString(); }
            set { ViewState[DownloadPath_ViewStateKey] = value; }
        }

        #endregion PROPERTIES

        #region METHODS

        /// <summary>
        /// Maps the download type to an access area and allows the export only when the
        /// administrator has FullAccess there; any lower permission sends ProcessAction to
        /// HandleRestrictedAction.
        /// </summary>
        private bool CanGenerateExport(DownloadType theDownloadType)
        {
            return CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.FullAccess, CMSAccessControl.GetAccessForDownload(theDownloadType));
        }

        /// <summary>
        /// Requires the current handler to be a Page: the as-cast gives null for any other handler,
        /// and the Server access then throws. Directory.CreateDirectory also creates missing
        /// parents, so ~/Downloads itself does not need to exist beforehand.
        /// </summary>
        public static string EnsureDirectoryExists(string theDirectoryPath)
        {
            string fullDirectoryPath = (HttpContext.Current.CurrentHandler as Page).Server.MapPath(theDirectoryPath);

            if (!Directory.Exists(fullDirectoryPath))
            {
                Directory.CreateDirectory(fullDirectoryPath);
            }

            return fullDirectoryPath;
        }

        /// <summary>
        /// Builds one regex character class from the invalid file-name and invalid path characters,
        /// escaped, and removes each match instead of replacing it. For example, "A/B:C.zip"
        /// becomes "ABC.zip", and a name made only of such characters becomes empty.
        /// </summary>
        public static string GetValidFileName(string sourceFileName)
        {
            string invalidFilenameCharacters = string.Format("{0}{1}", new string(Path.GetInvalidFileNameChars()), new string(Path.GetInvalidPathChars()));

            Regex containsABadCharacter = new Regex(string.Format("[{0}]", Regex.Escape(invalidFilenameCharacters)));

            return containsABadCharacter.Replace(sourceFileName, "");
        }

        /// <summary>
        /// The caller owns the writer and must call Close, which flushes buffered output to disk
        /// before the file is zipped and deleted.
        /// </summary>
        private XmlWriter CreateXmlWriter(string theXmlFilePath)
        {
            XmlTextWriter xmlWriter = new XmlTextWriter(theXmlFilePath, Encoding.UTF8)
            {
                Formatting = Formatting.Indented
            };

            // Writes the XML declaration explicitly as the first output; Formatting.Indented makes
            // the element nesting readable in the downloaded file.
            xmlWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

            return xmlWriter;
        }

        /// <summary>
        /// Element and attribute names come from the page's local resources, so changing the
        /// resource file changes the exported schema; the role type is lowercased.
        /// </summary>
        private void WriteAdministratorAccountRoleElement(XmlWriter xmlWriter, string roleType, string roleName)
        {
            xmlWriter.WriteStartElement(GetLocalResourceObject("AccountRoleElementText").ToString());
            xmlWriter.WriteAttributeString(GetLocalResourceObject("AccountRoleNameAttributeText").ToString(), roleName);
            xmlWriter.WriteAttributeString(GetLocalResourceObject("AccountRoleTypeAttributeText").ToString(), roleType.ToLower());
            xmlWriter.WriteEndElement();
        }

        private void WriteAPIAccountRoleElement(XmlWriter xmlWriter, string roleName)
        {
            xmlWriter.WriteStartElement(GetLocalResourceObject("APIAccountRolesApiRoleElementText").ToString());
            xmlWriter.WriteAttributeString(GetLocalResourceObject("AccountRoleNameAttributeText").ToString(), roleName);
            xmlWriter.WriteEndElement();
        }

		/// <summary>
		/// Exports forms-security administrators and their roles; the XML is built here rather than
		/// by a separate exporter class.
		/// </summary>
		private void GenerateFormsSecurityExport()
        {
            bool auditSuccess = false;

            try
            {
                // The tick count gives each request its own folder, so fixed file names such as
                // AccountsExport.xml from different exports do not overwrite each other.
                DownloadPath = EnsureDirectoryExists(Path.Combine("~/Downloads/",DateTime.Now.Ticks.ToString()));

                string xmlFilePath = Path.Combine(DownloadPath, AccountsExport_FileName);
                ZippedDownloadFileName = AccountsExport_ZippedFileName;
                ZippedDownloadFilePath = Path.Combine(DownloadPath, ZippedDownloadFileName);

                List<IAccountsExportAdministrator> adminAccounts;
                Dictionary<string, List<IAccountsExportRole>> rolesByAdminAccountName;
                // Every account in adminAccounts must have an entry in rolesByAdminAccountName,
                // because the inner loop indexes the dictionary directly and a missing key throws
                // KeyNotFoundException.
                AdministratorsContentHelper.GetFormsSecurityExportData(out adminAccounts, out rolesByAdminAccountName);

                XmlWriter xmlWriter = CreateXmlWriter(xmlFilePath);

                xmlWriter.WriteStartElement(GetLocalResourceObject("AccountsElementText").ToString());

                // The foreach casts each item to IAccountsExportFormsAdministrator, which adds the
                // locked flag; an item that is not of that type throws InvalidCastException.
                foreach (IAccountsExportFormsAdministrator adminAccount in adminAccounts)
                {
                    xmlWriter.WriteStartElement(GetLocalResourceObject("AccountElementText").ToString());
                    xmlWriter.WriteAttributeString(GetLocalResourceObject("AccountNameAttributeText").ToString(), adminAccount.AccountName);
                    xmlWriter.WriteAttributeString(GetLocalResourceObject("AccountLockedAttributeText").ToString(), adminAccount.AccountLocked.ToLower());
                    xmlWriter.WriteStartElement(GetLocalResourceObject("AccountRolesElementText").ToString());

                    foreach (IAccountsExportRole role in rolesByAdminAccountName[adminAccount.AccountName])
                    {
                        WriteAdministratorAccountRoleElement(xmlWriter, role.RoleType, role.RoleName);
                    }

                    // WriteFullEndElement always writes a closing tag, so an account with no roles
                    // gets an empty roles element with an explicit end tag rather than a
                    // self-closed one; the two calls close the roles and then the account.
                    xmlWriter.WriteFullEndElement();
                    xmlWriter.WriteFullEndElement();
                }

                xmlWriter.WriteFullEndElement();
                // Closing here releases the file handle, which must happen before ZipCompress
                // reads the file and File.Delete removes it.
                xmlWriter.Close();

                CompressionHelper.ZipCompress(xmlFilePath, ZippedDownloadFilePath);
                File.Delete(xmlFilePath);
                // auditSuccess becomes true only after the zip, cleanup and download registration
                // all succeed. Any exception leaves it false for the audit in the finally block
                // and then propagates to ProcessAction.
                ProcessDownload();
                auditSuccess = true;
            }
            finally
            {
                // Runs on both success and failure, so every attempt leaves an audit record.
                AuditLogHelper.Audit(AuditLog.AdministratorExport, string.Empty, auditSuccess, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// Same steps as the forms export, but the Windows data has no locked flag, so items are
        /// read as plain IAccountsExportAdministrator and no locked attribute is written.
        /// </summary>
        private void GenerateWindowsSecurityExport()
        {
            bool auditSuccess = false;

            try
            {
                DownloadPath = EnsureDirectoryExists(Path.Combine("~/Downloads/", DateTime.Now.Ticks.ToString()));

                string xmlFilePath = Path.Combine(DownloadPath, AccountsExport_FileName);
                ZippedDownloadFileName = AccountsExport_ZippedFileName;
                ZippedDownloadFilePath = Path.Combine(DownloadPath, ZippedDownloadFileName);

                List<IAccountsExportAdministrator> adminAccounts;
                Dictionary<string, List<IAccountsExportRole>> rolesByAdminAccountName;
                AdministratorsContentHelper.GetWindowsSecurityExportData(out adminAccounts, out rolesByAdminAccountName);

                XmlWriter xmlWriter = CreateXmlWriter(xmlFilePath);

                xmlWriter.WriteStartElement(GetLocalResourceObject("AccountsElementText").ToString());

                foreach (IAccountsExportAdministrator adminAccount in adminAccounts)
                {
                    xmlWriter.WriteStartElement(GetLocalResourceObject("AccountElementText").ToString());
                    xmlWriter.WriteAttributeString(GetLocalResourceObject("AccountNameAttributeText").ToString(), adminAccount.AccountName);
                    xmlWriter.WriteStartElement(GetLocalResourceObject("AccountRolesElementText").ToString());

                    foreach (IAccountsExportRole role in rolesByAdminAccountName[adminAccount.AccountName])
                    {
                        WriteAdministratorAccountRoleElement(xmlWriter, role.RoleType, role.RoleName);
                    }

                    xmlWriter.WriteFullEndElement();
                    xmlWriter.WriteFullEndElement();
                }

                xmlWriter.WriteFullEndElement();
                xmlWriter.Close();

                CompressionHelper.ZipCompress(xmlFilePath, ZippedDownloadFilePath);
                File.Delete(xmlFilePath);
                ProcessDownload();
                auditSuccess = true;
            }
            finally
            {
                AuditLogHelper.Audit(AuditLog.AdministratorExport, string.Empty, auditSuccess, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// Delegates XML writing to CorporateDirectoryExporter. A false result shows the generic
        /// error, skips zipping and the download, and audits a failure.
        /// </summary>
        private void GenerateCorporateDirectoryExport()
        {
            bool auditSuccess = false;

            try
            {
                DownloadPath = EnsureDirectoryExists(Path.Combine("~/Downloads/", DateTime.Now.Ticks.ToString()));

                string xmlFileName = "CorporateDirectoryExport.xml";
                string xmlFilePath = Path.Combine(DownloadPath, xmlFileName);
                ZippedDownloadFileName = "CorporateDirectoryExport.zip";
                ZippedDownloadFilePath = Path.Combine(DownloadPath, ZippedDownloadFileName);

                CorporateDirectoryExporter exporter = new CorporateDirectoryExporter();

                if (exporter.ExportCorporateDirectory(xmlFilePath))
                {
                    CompressionHelper.ZipCompress(xmlFilePath, ZippedDownloadFilePath);
                    File.Delete(xmlFilePath);
                    ProcessDownload();
                    auditSuccess = true;
                }
                else
                {
                    DisplayCustomError(Resources.Error.UnspecifiedErrorMsg);
                }
            }
            finally
            {
                AuditLogHelper.Audit(AuditLog.CorporateDirectoryXMLExport, string.Empty, auditSuccess, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// isUserTemplate decides which record type the existence check and the error message use,
        /// while the display name is always looked up as a User record.
        /// </summary>
        private void GeneratePersonalDirectoryExport(int theUserId, bool isUserTemplate)
        {
            bool auditSuccess = false;

            try
            {
                DownloadPath = EnsureDirectoryExists(Path.Combine("~/Downloads/", DateTime.Now.Ticks.ToString()));

                if (SqlHelper.DoesRecordExist(isUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, theUserId) == true)
                {
                    string userName = SqlHelper.GetRecordName(CMSRecordType.User, theUserId);
                    // Spaces become underscores before invalid characters are stripped; for
                    // example, a record named "Front Desk" gives
                    // Front_Desk_PersonalDirectoryExport.xml and the matching .zip.
                    string xmlFileName = GetValidFileName(string.Format("{0}_{1}{2}", userName.Replace(" ", "_"), "PersonalDirectoryExport", ".xml"));
                    string xmlFilePath = Path.Combine(DownloadPath, xmlFileName);
                    ZippedDownloadFileName = GetValidFileName(string.Format("{0}_{1}{2}", userName.Replace(" ", "_"), "PersonalDirectoryExport", ".zip"));
                    ZippedDownloadFilePath = Path.Combine(DownloadPath, ZippedDownloadFileName);

                    PersonalDirectoryExporter exporter = new PersonalDirectoryExporter();

                    if (exporter.ExportPersonalDirectory(xmlFilePath, theUserId))
                    {
                        CompressionHelper.ZipCompress(xmlFilePath, ZippedDownloadFilePath);
                        File.Delete(xmlFilePath);
                        ProcessDownload();
                        auditSuccess = true;
                    }
                    else
                    {
                        DisplayCustomError(Resources.Error.UnspecifiedErrorMsg);
                    }
                }
                else
                {
                    // Thrown here and caught just below, so a missing record shows its message in
                    // the error view and the finally block audits a failure for theUserId.
                    throw new RowDoesNotExistException(string.Format(Resources.Error.RecordDoesntExist, UIDescriptionAttribute.GetString(isUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User)));
                }
            }
            catch (RowDoesNotExistException ex)
            {
                DisplayCustomError(ex.Message);
            }
            finally
            {
                AuditLogHelper.AuditPersonalDirectoryExport(auditSuccess, theUserId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// Exports the configuration files for one PBX. The generator writes its files directly
        /// into DownloadPath, and the folder is zipped as a whole instead of one named file.
        /// </summary>
        private void GenerateICSExport(int thePbxId)
        {
            bool auditSuccess = false;

            try
            {
                DownloadPath = EnsureDirectoryExists(Path.Combine("~/Downloads/", DateTime.Now.Ticks.ToString()));

                // The record name lookup runs before any file is written; a
                // RowDoesNotExistException from it, or from the generator, is caught below and
                // shown as an error.
                ZippedDownloadFileName = GetValidFileName(string.Format("{0}_{1}", SqlHelper.GetRecordName(CMSRecordType.PBX, thePbxId).Replace(" ", "_"), "ConfigurationFiles.zip"));
                ZippedDownloadFilePath = Path.Combine(DownloadPath, ZippedDownloadFileName);

                ICSConfigurationFilesGenerator icsFileGenerator = new ICSConfigurationFilesGenerator();

                if (icsFileGenerator.GenerateICSConfigurationFiles(thePbxId, DownloadPath))
                {
                    // The folder overload is given DownloadPath and ".xml". Unlike the single-file
                    // exports, no source file is deleted afterwards, so the generated files stay
                    // next to the zip.
                    CompressionHelper.ZipCompress(DownloadPath, ".xml", ZippedDownloadFilePath);
                    ProcessDownload();
                    auditSuccess = true;
                }
                else
                {
                    DisplayCustomError(Resources.Error.UnspecifiedErrorMsg);
                }
            }
            catch (RowDoesNotExistException ex)
            {
                DisplayCustomError(ex.Message);
            }
            finally
            {
                AuditLogHelper.AuditICSExport(auditSuccess, thePbxId, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// Writes every audit log entry as one element. Its own audit record is written in the
        /// finally block after the listing, so it does not appear in the file it produces.
        /// </summary>
        private void GenerateAuditLogExport()
        {
            bool auditSuccess = false;

            try
            {
                DownloadPath = EnsureDirectoryExists(Path.Combine("~/Downloads/", DateTime.Now.Ticks.ToString()));

                string xmlFilePath = Path.Combine(DownloadPath, AuditLogExport_FileName);
                ZippedDownloadFileName = AuditLogExport_ZippedFileName;
                ZippedDownloadFilePath = Path.Combine(DownloadPath, ZippedDownloadFileName);
                XmlWriter xmlWriter = CreateXmlWriter(xmlFilePath);

                xmlWriter.WriteStartElement(GetLocalResourceObject("AuditLogsElementText").ToString());

                // The entries are enumerated inside the using block, so the domain is read before
                // RequestSettings is disposed.
                using (RequestSettings settings = new RequestSettings())
                {
                    foreach (var auditLog in settings.GetAuditLogDomain().ListAuditLogs())
                    {                        
                        xmlWriter.WriteStartElement(GetLocalResourceObject("AuditLogElementText").ToString());
                        xmlWriter.WriteAttributeString(GetLocalResourceObject("AuditLogActionAttributeText").ToString(), auditLog.Action);
                        xmlWriter.WriteAttributeString(GetLocalResourceObject("AuditLogDetailsAttributeText").ToString(), auditLog.Details);
                        // A null timestamp is written as an empty attribute. Otherwise it uses a
                        // fixed 24-hour pattern, so a value at 2:05:09 PM is written with hour 14,
                        // as in "...14:05:09".
                        xmlWriter.WriteAttributeString(GetLocalResourceObject("AuditLogTimestampAttributeText").ToString(), auditLog.Timestamp.HasValue ? auditLog.Timestamp.Value.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty);
                        xmlWriter.WriteAttributeString(GetLocalResourceObject("AuditLogIPAddressAttributeText").ToString(), auditLog.IPAddress);
                        xmlWriter.WriteAttributeString(GetLocalResourceObject("AuditLogAccountAttributeText").ToString(), auditLog.Account);
                        // Only a Result of exactly true counts as success; false, or null if the
                        // field is nullable, is written as the failed text.
                        xmlWriter.WriteAttributeString(GetLocalResourceObject("AuditLogResultAttributeText").ToString(), auditLog.Result == true ? AuditLog.AuditLogResult_Success : AuditLog.AuditLogResult_Failed);
                        xmlWriter.WriteAttributeString(GetLocalResourceObject("AuditLogSourceAttributeText").ToString(), auditLog.Source);
                        xmlWriter.WriteFullEndElement();
                    }
                }

                xmlWriter.WriteFullEndElement();
                xmlWriter.Close();

                CompressionHelper.ZipCompress(xmlFilePath, ZippedDownloadFilePath);
                File.Delete(xmlFilePath);
                ProcessDownload();
                auditSuccess = true;
            }
            finally
            {
                AuditLogHelper.Audit(AuditLog.AuditLogExport, string.Empty, auditSuccess, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// theStoredProcedureId is used both as a CMS record id and as the SQL Server object id in
        /// sys.extended_properties, where the CMS_DisplayName property supplies the user-facing
        /// report name.
        /// </summary>
        private void GenerateReportExport(int theStoredProcedureId)
        {
            bool auditSuccess = false;
            // Initialised to empty so the audit details in the finally block can still be
            // formatted when the failure happens before the display name is read.
            string reportName = string.Empty;

            try
            {
                DownloadPath = EnsureDirectoryExists(Path.Combine("~/Downloads/", DateTime.Now.Ticks.ToString()));
                string procedureName = SqlHelper.GetRecordName(CMSRecordType.Report, theStoredProcedureId);

                reportName = (string)SqlHelperBase.GetValueFromQueryCommand(
                        "SELECT [value] " +
                        "FROM sys.extended_properties " +
                        "WHERE [major_id] = @objectId " +
                            "AND [name] = 'CMS_DisplayName'"
                    , new SqlParameter("@objectId", theStoredProcedureId));

                string xmlFileName = GetValidFileName(string.Format(ReportExport_FileName, reportName.Replace(" ", "_")));
                string xmlFilePath = Path.Combine(DownloadPath, xmlFileName);
                ZippedDownloadFileName = GetValidFileName(string.Format(ReportExport_ZippedFileName, reportName.Replace(" ", "_")));
                ZippedDownloadFilePath = Path.Combine(DownloadPath, ZippedDownloadFileName);

                int reportCommandTimeout = WebCommon.ReportSqlCommandTimeout;

                // Runs the procedure with the report-specific command timeout and no parameters;
                // reports that need parameters cannot be exported through this path.
                DataTable dataTable = SqlHelper.ExecuteQueryProcedure(procedureName, reportCommandTimeout, null);
                // DataTable.WriteXml uses the DataSet name as the root element and the table name
                // for each row element. Spaces are replaced because XML element names cannot
                // contain them, for example "Report Data" becomes Report_Data. The next line
                // relies on the returned table belonging to a DataSet.
                dataTable.TableName = GetLocalResourceObject("ReportDataTableName").ToString().Replace(" ", "_");
                dataTable.DataSet.DataSetName = reportName.Replace(" ", "_");

                // A RowNumber column, if the procedure returns one, is dropped so it does not
                // appear in the exported rows.
                if (dataTable.Columns.Contains("RowNumber"))
                {
                    dataTable.Columns.Remove("RowNumber");
                }

                dataTable.WriteXml(xmlFilePath);

                CompressionHelper.ZipCompress(xmlFilePath, ZippedDownloadFilePath);
                File.Delete(xmlFilePath);
                ProcessDownload();
                auditSuccess = true;
            }
            catch (RowDoesNotExistException ex)
            {
                DisplayCustomError(ex.Message);
            }
            finally
            {
                AuditLogHelper.Audit(AuditLog.ReportExportAction
                    , string.Format(AuditLog.ReportExportDetails, reportName)
                    , auditSuccess
                    , WebCommon.GetAuditLogIPAddress()
                    , WebCommon.GetAuditLogAccount()
                    , AuditLog.iCMSManager);
            }
        }

        /// <summary>
        /// ListAPIAccountExportUsers returns a List, so the rows are fully built before
        /// RequestSettings is disposed and remain usable by the caller.
        /// </summary>
        private List<APIAccountExport> GetListOfApiAccounts()
        {
            using (RequestSettings settings = new RequestSettings())
            {
                return settings.GetApiAuthorizationDomain().ListAPIAccountExportUsers();
            }
        }

        /// <summary>
        /// The source holds one row per account and role pair. For example, rows (ops, Reader) and
        /// (ops, Writer) produce one account element containing two role elements.
        /// </summary>
        private void GenerateAPIAccountSecurityExport()
        {
            bool auditSuccess = false;

            try
            {
                // The account list is read before DownloadPath is created, so a failure here
                // audits a failure without creating a download folder.
                List<APIAccountExport> apiAccounts = GetListOfApiAccounts();
                // Distinct is evaluated lazily by the foreach below and keeps the order of first
                // appearance, so accounts come out in the order the source lists them.
                IEnumerable<string> distinctAccountNames = apiAccounts.Select(u => u.UserName).Distinct();

                DownloadPath = EnsureDirectoryExists(Path.Combine("~/Downloads/", DateTime.Now.Ticks.ToString()));

                string xmlFilePath = Path.Combine(DownloadPath, ApiAccountsExport_FileName);
                ZippedDownloadFileName = ApiAccountsExport_ZippedFileName;
                ZippedDownloadFilePath = Path.Combine(DownloadPath, ZippedDownloadFileName);

                XmlWriter xmlWriter = CreateXmlWriter(xmlFilePath);

                xmlWriter.WriteStartElement(GetLocalResourceObject("AccountsElementText").ToString());

                foreach (string userName in distinctAccountNames)
                {
                    xmlWriter.WriteStartElement(GetLocalResourceObject("AccountElementText").ToString());

                    // The first row for the user supplies the account-level attributes. It cannot
                    // be null, because userName was taken from the same list.
                    var apiUserAttributes = apiAccounts.Where(u => u.UserName == userName).FirstOrDefault();
                    xmlWriter.WriteAttributeString(GetLocalResourceObject("AccountNameAttributeText").ToString(), userName);
                    xmlWriter.WriteAttributeString(GetLocalResourceObject("AccountEmailAttributeText").ToString(), apiUserAttributes.UserEmail);
                    xmlWriter.WriteAttributeString(GetLocalResourceObject("AccountLockedAttributeText").ToString(), apiUserAttributes.IsLockedOut.ToString().ToLower());
                    xmlWriter.WriteAttributeString(GetLocalResourceObject("AccountFailedLoginAttemptsAttributeText").ToString(), apiUserAttributes.FailedLoginAttempts.ToString());

                    xmlWriter.WriteStartElement(GetLocalResourceObject("AccountRolesElementText").ToString());

                    foreach (APIAccountExport userRole in apiAccounts.Where(u => u.UserName == userName))
                    {
                        WriteAPIAccountRoleElement(xmlWriter, userRole.RoleName);
                    }

                    xmlWriter.WriteFullEndElement();
                    xmlWriter.WriteFullEndElement();
                }

                xmlWriter.WriteFullEndElement();
                xmlWriter.Close();

                CompressionHelper.ZipCompress(xmlFilePath, ZippedDownloadFilePath);
                File.Delete(xmlFilePath);
                ProcessDownload();
                auditSuccess = true;
            }
            finally
            {
                AuditLogHelper.Audit(AuditLog.CMSAPIAccountsExport, string.Empty, auditSuccess, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
            }
        }

        private void RegisterProcessActionJavascript()
		{
			this.ResizeWindowOnStartup();
			// The third PostBackOptions argument requests validation and the last enables client
			// submit, so the startup script posts back as if btnProcessAction had been clicked.
			// Because of the ajax setting added in OnPreRender, that postback runs ProcessAction
			// and refreshes only wndPanel.
			string javascript = string.Format("javascript:WebForm_DoPostBackWithOptions(new WebForm_PostBackOptions('{0}', '', true, '', '', false, true));", this.btnProcessAction.UniqueID);
			WebCommon.RegisterClientStartupScript("ProcessAction", javascript, true, 1000);
		}

		private void RegisterDownloadAndCloseWindowJavascript()
		{
			// The handler URL carries no file path, only a TimeTicks value that makes each request
			// URL unique; the path travels in Session, set by ProcessDownload just before this
			// script is registered. The window closes 25 ms after the frame's source is set.
			string javascript = "window.parent.document.getElementsByName('downloadFrame')[0].src = 'DownloadFile.ashx?TimeTicks=' + (new Date().getTime()); setTimeout('GetThisRadWindow().close(null);', 25) ";
			WebCommon.RegisterClientStartupScript(ExportWindow.InitiateDownloadHandler_StartupScriptKey, javascript, false, 0);
		}

		public void ResizeWindowOnStartup()
		{
			WebCommon.RegisterClientStartupScript("SizeToFit", "SizeToFit();", false, 0);
		}

		public void ShowErrorView()
		{
			this.ShowErrorView(Resources.Error.SummaryHeaderText);
		}

		/// <summary>
		/// Counts every validator on the page that failed. More than one gives a bulleted summary;
		/// a single one, such as validExceptionThrown alone, gives a plain list under the header.
		/// </summary>
		public void ShowErrorView(string errorSummaryHeaderText)
		{
			int validErrorCount = 0;

			foreach (IValidator validator in this.Page.Validators)
			{
				if (validator.IsValid == false)
				{
					++validErrorCount;
				}
			}

			this.wndText.DisplayMode = (validErrorCount > 1) ? ValidationSummaryDisplayMode.BulletList : ValidationSummaryDisplayMode.List;
			this.wndText.HeaderText = errorSummaryHeaderText;

			this.cmsWndViews.SetActiveView(this.viewError);
			this.ResizeWindowOnStartup();
		}

		/// <summary>
		/// Puts the message on the exception validator and marks it invalid so that the
		/// ValidationSummary displays it.
		/// </summary>
		private void DisplayCustomError(string errorMsg)
		{
			this.ExceptionThrownValidator.ErrorMessage = errorMsg;
			this.ExceptionThrownValidator.IsValid = false;
			this.ShowErrorView();
		}

        /// <summary>
        /// Virtual overload that also replaces the summary header; CheckForSessionException uses it
        /// to show a titled error.
        /// </summary>
        public virtual void DisplayCustomError(string errorSummaryHeaderText, string errorMsg)
        {
            this.ExceptionThrownValidator.ErrorMessage = errorMsg;
            this.ExceptionThrownValidator.IsValid = false;
            this.ShowErrorView(errorSummaryHeaderText);
        }

        /// <summary>
        /// The restricted-action message comes from validRestrictedAction's own ErrorMessage, set
        /// outside this class.
        /// </summary>
        private void HandleRestrictedAction()
        {
            this.validRestrictedAction.IsValid = false;
            this.ShowErrorView();
        }

        /// <summary>
        /// Shows an exception stored in Session under CMSPage.Exception_SessionKey. A
        /// DatabaseException shows its own message, an incompatible request gets its fixed text,
        /// and anything else gets the generic unhandled text.
        /// </summary>
        protected override void CheckForSessionException()
        {
            if (HttpContext.Current.Session[CMSPage.Exception_SessionKey] != null)
            {
                Exception ex = (Exception)HttpContext.Current.Session[CMSPage.Exception_SessionKey];

                if (ex is DatabaseException)
                {
                    this.DisplayCustomError(string.Format("{0}:", Resources.Error.DatabaseConnectionErrorTitle), ex.Message);
                }
                else if (ex is IncompatiblePageRequestException)
                {
                    this.DisplayCustomError(string.Format("{0}:", Resources.Error.IncompatiblePageRequestExceptionErrorTitle), Resources.Error.IncompatiblePageRequestExceptionErrorMsg);
                }
                else
                {
                    this.DisplayCustomError(Resources.Error.UnhandledExceptionErrorTitle + ":", Resources.Error.UnhandledExceptionErrorMsg);
                }

                // Clearing the key ensures the stored exception is displayed only once.
                HttpContext.Current.Session[CMSPage.Exception_SessionKey] = null;
            }
        }
		
        #endregion METHODS

        #region EVENT HANDLERS

        /// <summary>
        /// The version string is written into the hidden field on every request. A postback whose
        /// posted value is missing or different throws IncompatiblePageRequestException, unless
        /// WebCommon reports that one is already pending.
        /// </summary>
        protected override void OnInit(EventArgs e)
		{
            this.hiddenVersion.Value = "4.400.4.0";
			
            if (this.IsPostBack && !WebCommon.IsThereAPendingUnhandledIncompatiblePageRequestException())
			{
                if (this.Page.Request.Params[this.hiddenVersion.UniqueID] == null || this.Page.Request.Params[this.hiddenVersion.UniqueID] != this.hiddenVersion.Value)
                {
					throw new IncompatiblePageRequestException();
				}
			}

			// The handler must be attached on every request before base.OnInit, or the postback
			// from the startup script would not raise ProcessAction.
			this.btnProcessAction.Click += new EventHandler(this.ProcessAction);

			base.OnInit(e);
		}

		protected override void OnLoad(EventArgs e)
		{
			// Caching is disabled and history storage is refused, so the window is never replayed
			// from cache and each open runs a new export.
			Application["Telerik.Web.UI.Key"] = "iManager";
			Response.Cache.SetAllowResponseInBrowserHistory(false);
			Response.Cache.SetCacheability(HttpCacheability.NoCache);
			Response.Cache.SetNoStore();
			// The async postback timeout is taken from WebCommon so that a long-running export
			// postback is not cut off by the default client timeout.
			ScriptManager.GetCurrent(this.Page).AsyncPostBackTimeout = WebCommon.AsyncPostBackTimeout;

			if (!this.IsPostBack)
			{
				// Captured only on the first GET; postbacks read the copy stored in ViewState.
				this.QueryString = Request.QueryString;
                this.CheckForSessionException();
			}
		}


		protected override void OnPreRender(EventArgs e)
		{
			this.wndAjxMgr.AjaxSettings.AddAjaxSetting(this.btnProcessAction, this.wndPanel);
			WebCommon.RegisterClientScriptBlockFormat("CMSWindow", "~/Scripts/CMSWindow.js", this.Page.ResolveUrl("~/Default.aspx"));
			WebCommon.RegisterClientStartupScript("CMSWindowAutorun", "ValidateParentage();", false, 0);

			// Registers the auto-postback only on the first request and only if no error view is
			// already active, for example one set by CheckForSessionException, so no export starts
			// after an error has been shown.
			if ((this.IsPostBack == false) && (this.cmsWndViews.GetActiveView() != this.viewError))
			{
				this.RegisterProcessActionJavascript();
			}

			base.OnPreRender(e);
		}


		protected void WindowAjaxManager_AjaxSettingCreating(object sender, AjaxSettingCreatingEventArgs e)
		{
			// With ChildrenAsTriggers off, controls inside the panel do not refresh it on their
			// own; only the configured btnProcessAction setting does.
			e.UpdatePanel.ChildrenAsTriggers = false;
		}


		protected void ProcessAction(object sender, EventArgs e)
		{
			try
			{
                CMSWebLogger.Log.DebugFormat("Export request '{0}'", this.QueryString.ToString());

				// A missing DownloadType key makes Enum.Parse throw ArgumentNullException, and an
				// unknown name throws ArgumentException; both are caught below and show the
				// invalid-parameters message.
				DownloadType downloadType = (DownloadType)Enum.Parse(typeof(DownloadType), this.QueryString[DownloadType_QueryStringKey]);

				if (CanGenerateExport(downloadType))
				{
                    switch (downloadType)
                    {
                        case DownloadType.FormsSecurityExport:
                            {
                                this.GenerateFormsSecurityExport();
                                break;
                            }
                        case DownloadType.WindowsSecurityExport:
                            {
                                this.GenerateWindowsSecurityExport();
                                break;
                            }
                        case DownloadType.CorporateDirectoryExport:
                            {
                                this.GenerateCorporateDirectoryExport();
                                break;
                            }
                        case DownloadType.PersonalDirectoryExport:
                            {
                                // int.Parse and bool.Parse throw ArgumentNullException when a key
                                // is missing, which the ArgumentException catch handles. Malformed
                                // values throw FormatException, which this method does not catch.
                                this.GeneratePersonalDirectoryExport(int.Parse(this.QueryString["UserID"]), bool.Parse(this.QueryString["IsTemplate"]));
                                break;
                            }
                        case DownloadType.ICSExport:
                            {
                                this.GenerateICSExport(int.Parse(this.QueryString["PbxID"]));
                                break;
                            }
                        case DownloadType.AuditLogExport:
                            {
                                this.GenerateAuditLogExport();
                                break;
                            }
                        case DownloadType.ReportExport:
                            {
                                this.GenerateReportExport(int.Parse(this.QueryString["ReportID"]));
                                break;
                            }
                        case DownloadType.APIAccountSecurityExport:
                            {
                                this.GenerateAPIAccountSecurityExport();
                                break;
                            }
                        // A parsed DownloadType that passes the access check but has no case here
                        // is reported as invalid parameters.
                        default:
                            {
                                this.DisplayCustomError(Resources.Error.InvalidExportWindowParameters);
                                break;
                            }
                    }
				}
                else
                {
                    this.HandleRestrictedAction();
                }
			}
			catch (ArgumentException)
			{
				this.DisplayCustomError(Resources.Error.InvalidExportWindowParameters);
			}
            catch (VelrarixException ex)
            {
                this.DisplayCustomError(ex.Message);
            }
		}

		/// <summary>
		/// Must run after a Generate method has set ZippedDownloadFilePath and written the zip,
		/// because the browser fetches the file only after this response reaches the client.
		/// </summary>
		protected void ProcessDownload()
		{
            CMSWebLogger.Log.DebugFormat("Exporting file '{0}'", ZippedDownloadFilePath);
			this.Session["DownloadFilePath"] = ZippedDownloadFilePath;
			this.RegisterDownloadAndCloseWindowJavascript();
        }

        #endregion EVENT HANDLERS
    }
}
