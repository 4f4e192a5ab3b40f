namespace Velrarix.CMS.Web
{
    using System;
    using System.Web.Caching;
    using Telerik.Web.UI;
    using System.Web.SessionState;
    using System.Web;
    using System.IO;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Common.Exceptions;
    using System.Configuration.Provider;
    using System.Web.Security;
    using System.Data.SqlClient;

    public static class ValidatorExtensionMethods
    {
        public static void ConfigureRangeValidator(this RangeValidator validator, int minimumValue, int maximumValue, string errorMesssage)
        {
            validator.MinimumValue = minimumValue.ToString();
            validator.MaximumValue = maximumValue.ToString();
            validator.ErrorMessage = errorMesssage;
        }
    }

    public class UploadFile : AsyncUploadHandler
    {
        public const string UploadedFileBytes_CacheKey = "{0}UploadedFile";

        protected override IAsyncUploadResult Process(UploadedFile file, HttpContext context, IAsyncUploadConfiguration configuration, string tempFileName)
        {
            // The file is handed to the page through the cache instead of the default temp file
            // result.
            AsyncUploadResult result = base.CreateDefaultUploadResult<AsyncUploadResult>(file);
            using (Stream fileObj = file.InputStream)
            {
                byte[] bytes = new byte[fileObj.Length];
                fileObj.Read(bytes, 0, bytes.Length);
                new MemoryStream().Write(bytes, 0, bytes.Length);

                // Keyed by session so concurrent users don't overwrite each other; the entry
                // expires one minute after upload, so the page must read it within that time.
                context.Cache.Insert(String.Format(UploadedFileBytes_CacheKey, context.Session.SessionID), bytes, null, DateTime.Now.AddMinutes(1), TimeSpan.Zero);
            }

            return result;
        }
    }

    public class DownloadFile : IHttpHandler, IRequiresSessionState
    {
        public const string DownloadFilePath_SessionKey = "DownloadFilePath";

        public bool IsReusable
        {
            // The handler keeps no per-request state in fields, so one instance can serve many
            // requests.
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            // These placeholders only affect the debug log; the check below reads the session
            // again.
            object filePath = context.Session[DownloadFilePath_SessionKey];
            if (filePath == null)
            {
                filePath = "(null)";
            }
            else if ("".Equals(filePath))
            {
                filePath = "(empty)";
            }

            CMSWebLogger.Log.DebugFormat("Downloading file '{0}'", filePath);

            if (context.Session[DownloadFilePath_SessionKey] != null)
            {
                string outputFilePath = context.Session[DownloadFilePath_SessionKey].ToString();
                string outputFileName = System.IO.Path.GetFileName(outputFilePath);
                string folderToDeleteAfterUse = System.IO.Path.GetDirectoryName(outputFilePath);

                // A missing folder or file is only logged; the write below still runs and fails if
                // the file is absent.
                if (!System.IO.Directory.Exists(folderToDeleteAfterUse))
                {
                    CMSWebLogger.Log.ErrorFormat("Export folder does not exist '{0}'", folderToDeleteAfterUse);
                }

                if (!System.IO.File.Exists(outputFilePath))
                {
                    CMSWebLogger.Log.ErrorFormat("Export file does not exist '{0}'", outputFilePath);
                }

                try
                {
                    context.Response.Clear();

                    // Give browser a header to identify that the response is content.
                    context.Response.AddHeader("Content-Disposition", string.Format("attachment; filename=\"{0}\"", outputFileName));
                    context.Response.ContentType = "application/octet-stream";
                    // The response is flushed before cleanup so the whole file reaches the client
                    // before its folder is removed.
                    context.Response.WriteFile(outputFilePath);
                    context.Response.Flush();
                }
                catch (Exception ex)
                {
                    throw new Exception("Exception when writing response for file download.", ex);
                }

                try
                {
                    // On completion cleanup temporary files.
                    System.IO.File.Delete(outputFilePath);
                    // The whole parent folder is deleted recursively, so each export path must sit
                    // in its own folder holding nothing else worth keeping.
                    System.IO.Directory.Delete(folderToDeleteAfterUse, true);
                }
                catch (Exception ex)
                {
                    throw new Exception("Exception when deleting file for download.", ex);
                }

                // The path is cleared only after a successful delete, so a failure leaves it set
                // for another attempt.
                context.Session[DownloadFilePath_SessionKey] = null;
            }

            context.ApplicationInstance.CompleteRequest();
        }
    }

    public class ChannelNumberException : Exception
    {
        internal ChannelNumberException(String msg)
            : base(msg)
        { }
    }

    public class CMSMembershipProvider : SqlMembershipProvider
    {
        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            // These settings override any web.config values, so the password and email rules
            // cannot be changed through configuration.
            config.Set("requiresUniqueEmail", "true");
            config.Set("minRequiredPasswordLength", "7");
            config.Set("minRequiredNonalphanumericCharacters", "0");
            config.Set("requiresQuestionAndAnswer", "false");
            base.Initialize(name, config);
        }

        protected override void OnValidatingPassword(ValidatePasswordEventArgs e)
        {
            bool hasLetters = false;
            bool hasOthers = false;
            bool validated = false;

            // Letters are compared in lower case, so upper-case letters count as letters too.
            char[] letters = e.Password.ToLower().ToCharArray();

            foreach (char ch in letters)
            {
                switch (ch)
                {
                    // Spaces count as neither letters nor other characters.
                    case ' ':
                        break;
                    case 'a':
                    case 'b':
                    case 'c':
                    case 'd':
                    case 'e':
                    case 'f':
                    case 'g':
                    case 'h':
                    case 'i':
                    case 'j':
                    case 'k':
                    case 'l':
                    case 'm':
                    case 'n':
                    case 'o':
                    case 'p':
                    case 'q':
                    case 'r':
                    case 's':
                    case 't':
                    case 'u':
                    case 'v':
                    case 'w':
                    case 'x':
                    case 'y':
                    case 'z':
                        {
                            hasLetters = true;
                            break;
                        }
                    // Digits, punctuation and non-ASCII letters all count as "other".
                    default:
                        {
                            hasOthers = true;
                            break;
                        }
                }

                // At least one a-z letter and one other character are needed; for example
                // "abcdefg" fails and "abc1234" passes, with the length rule applied by the base
                // class.
                validated = hasLetters && hasOthers;
                if (validated)
                {
                    break;
                }
            }

            if (validated)
            {
                base.OnValidatingPassword(e);
            }
            else
            {
                e.Cancel = true;
            }
        }

        public override bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            try
            {
                return base.DeleteUser(username, deleteAllRelatedData);
            }
            catch (SqlException e)
            {
                // Deleting the last security administrator is reported as its own exception with a
                // user-facing message; any other SQL error becomes a ProviderException.
                if (Security.CMSAdministrators.IsSecurityAdministratorError(e))
                {
                    throw new Security.NoSecurityAdministratorException(String.Format(Resources.Error.DeleteLastSecurityAdmin, username));
                }
                else
                {
                    throw new ProviderException("Database call failed.", e);
                }
            }
        }
    }

    /// <summary>
    /// A helper class exposing a small number of utility methods for
    /// loading and preparing development resources for processing by MS
    /// AJAX.
    /// </summary>
    public class LoadScripts
    {
        /// <summary>
        /// Load and prepare a JavaScript file for processing by MS AJAX.
        /// </summary>
        /// <param name="fileName">The relative path and full filename of the Javascript file to load.</param>
        /// <returns>Prepared source code from the file specified.</returns>
        public string LoadJavaScript(string fileName)
        {
            // Braces are escaped before comments are removed; the result is meant to be used with
            // string.Format.
            return RemoveInlineComments(MakeFormatSafe(LoadFile(fileName)));
        }

        /// <summary>
        /// Load and prepare an HTML file for processing by MS AJAX.
        /// </summary>
        /// <param name="fileName">The relative path and full filename of the HTML file to load.</param>
        /// <returns>Prepared HTML from the file specified.</returns>
        public string LoadHtml(string fileName)
        {
            return LoadFile(fileName);
        }

        /// <summary>
        /// Remove all newline and tab characters from the contents.
        /// </summary>
        /// <param name="contents">The contents from which to remove the newlines and tabs.</param>
        /// <returns>The given contents with all newlines and tabs removed.</returns>
        protected string RemoveTabCRLR(String contents)
        {
            if (System.Text.RegularExpressions.Regex.Match(contents, @"[\t\r\n]").Success)
            {
                contents = System.Text.RegularExpressions.Regex.Replace(contents, @"[\t\r\n]", "");
            }

            return contents;
        }

        /// <summary>
        /// Inline comments contains "//" characters to denote comments.
        /// MS AJAX errors out when parsing these.
        /// </summary>
        /// <param name="contents">The Javascript contents to remove inline comments from</param>
        /// <returns>A string containing the Javascript with all inline comments removed</returns>
        protected string RemoveInlineComments(String contents)
        {
            if (System.Text.RegularExpressions.Regex.Match(contents, @"//(?!-->).*(\r\n)").Success)
            {
                // Only comments followed by CRLF are removed, and the line break is kept; string
                // literals are left whole; "//-->" markers stay, and a comment on the last line
                // survives, which is why LoadFile adds a newline.
                contents = System.Text.RegularExpressions.Regex.Replace(contents, @"(""(?:\\.|[^""\\\r\n])*""|'(?:\\.|[^'\\\r\n])*')|//(?!-->).*(\r\n)", m => m.Groups[1].Success ? m.Value : m.Groups[2].Value);
            }

            return contents;
        }

        /// <summary>
        /// Escape braces that are not positional formatting markup "{0}" in contents that contain such markup.
        /// </summary>
        /// <param name="contents">The Javascript contents to make safe for formatting</param>
        /// <returns>A string containing the Javascript with all non-markup braces doubled</returns>
        protected string MakeFormatSafe(String contents)
        {
            // Braces are only escaped when the file holds positional markup such as {0}; a file
            // without any markup is left unchanged.
            if (System.Text.RegularExpressions.Regex.Match(contents, @"{[0-9]+}").Success)
            {
                // Doubles an opening brace that isn't markup, for example "x{a" becomes "x{{a",
                // while "{0}" stays as it is.
                contents = System.Text.RegularExpressions.Regex.Replace(contents, @"([^{])({[^0-9{])", "$1{$2");
                contents = System.Text.RegularExpressions.Regex.Replace(contents, @"(?<!{[0-9]+)}", "}}");
            }

            return contents;
        }

        /// <summary>
        /// Load a file from the file system and read its contents into a string
        /// </summary>
        /// <param name="fileName">The full file name to be loaded</param>
        /// <returns>A string containing the file's contents</returns>
        protected String LoadFile(String fileName)
        {
            String readString;
            using (System.IO.FileStream fs = new System.IO.FileStream(HttpContext.Current.Server.MapPath(fileName), System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                readString = new System.IO.StreamReader(fs).ReadToEnd();
            }

            // The added newline lets a comment on the final line still match the CRLF pattern,
            // though only where NewLine is CRLF.
            return readString + Environment.NewLine;
        }
    }
}
