using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web
{
    /// <summary>
    /// Where a startup script registered through <see cref="WebCommon.RegisterClientStartupScript(string, string, bool, int)"/>
    /// runs: with the other startup scripts, or after all of them.
    /// </summary>
    public enum ScriptLocation
    {
        Default = 0,
        Bottom = 1
    }

    /// <summary>
    /// Helpers shared by the pages and controls of the web site: client scripts and dialogs, AJAX settings,
    /// audit log details, browser details and settings read from web.config.
    /// </summary>
    public static class WebCommon
    {
        #region Delegates and event arguments

        /// <summary>Gets the control that an AJAX request updates.</summary>
        public delegate Control GetAjaxTargetDelegate();

        /// <summary>Gets the controls that an AJAX request updates.</summary>
        public delegate Control[] GetAjaxTargetsDelegate();

        /// <summary>Gets the data entry controls of a form.</summary>
        public delegate ICollection<UserControl> GetUserControlICollectionDelegate();

        /// <summary>Gets the current mode of the content control that owns a data entry control.</summary>
        public delegate ContentControl.ContentState GetContentStateDelegate();

        /// <summary>Gets the grid row that a grid control belongs to.</summary>
        public delegate GridDataItem GetGridDataItemDelegate();

        public delegate void VoiceServiceChangedEventHandler(object sender, VoiceServiceChangedEventArgs e);

        public delegate void RegionChangedEventHandler(object sender, RegionChangedEventArgs e);

        public class VoiceServiceChangedEventArgs : EventArgs
        {
            public VoiceServiceChangedEventArgs(int? voiceServiceId)
            {
                VoiceServiceId = voiceServiceId;
            }

            public int? VoiceServiceId { get; private set; }
        }

        public class RegionChangedEventArgs : EventArgs
        {
            public RegionChangedEventArgs(int? regionId)
            {
                RegionId = regionId;
            }

            public int? RegionId { get; private set; }
        }

        #endregion

        #region Constants and settings

        /// <summary>The namespace that the web site's keys in appSettings start with.</summary>
        public static readonly IEnumerable<string> VelrarixWebNamespace = new[] { "Velrarix", "CMS", "Web" };

        private const string AsyncPostBackTimeout_AppSettingsKey = "AsyncPostBackTimeout";
        private const string ReportSqlCommandTimeout_AppSettingsKey = "ReportSqlCommandTimeout";
        private const string IPv6Support_AppSettingsKey = "IPv6SupportEnabled";
        private const int DefaultAsyncPostBackTimeoutInSeconds = 300;
        private const int DefaultReportSqlCommandTimeoutInSeconds = 300;

        /// <summary>The pattern of an address validator for a dotted IPv4 address (that of the ComIT server's host address).</summary>
        public const string IP4AddressExpression = "\\b(?:(?:25[0-5]|2[0-4][0-9]|10[0-9]|[1]?[1-9]?[0-9])\\.){3}(?:25[0-5]|2[0-4][0-9]|10[0-9]|[1]?[1-9]?[0-9])\\b";

        /// <summary>The pattern of an address validator for an IPv6 address: eight groups of up to four hex digits,
        /// or fewer with one "::" standing for the missing zero groups.</summary>
        public const string IP6AddressExpression = "^(?:(?:[0-9A-Fa-f]{1,4}:){7}[0-9A-Fa-f]{1,4}|(?:[0-9A-Fa-f]{1,4}:){1,7}:|(?:[0-9A-Fa-f]{1,4}:){1,6}:[0-9A-Fa-f]{1,4}|(?:[0-9A-Fa-f]{1,4}:){1,5}(?::[0-9A-Fa-f]{1,4}){1,2}|(?:[0-9A-Fa-f]{1,4}:){1,4}(?::[0-9A-Fa-f]{1,4}){1,3}|(?:[0-9A-Fa-f]{1,4}:){1,3}(?::[0-9A-Fa-f]{1,4}){1,4}|(?:[0-9A-Fa-f]{1,4}:){1,2}(?::[0-9A-Fa-f]{1,4}){1,5}|[0-9A-Fa-f]{1,4}:(?::[0-9A-Fa-f]{1,4}){1,6}|:(?:(?::[0-9A-Fa-f]{1,4}){1,7}|:))$";

        public static readonly Color Colour_ErrorText = Color.Red;
        public static readonly Color Colour_GridErrorText = Color.Red;
        public static readonly Color Colour_WarnText = Color.DarkOrange;
        public static readonly Color Colour_ReadOnlyText = Color.Gray;

        /// <summary>Seconds a partial (AJAX) post-back may take; web.config's appSettings may override it.</summary>
        public static int AsyncPostBackTimeout
        {
            get { return OverrideTimeoutFromWebConfig(AsyncPostBackTimeout_AppSettingsKey, DefaultAsyncPostBackTimeoutInSeconds, VelrarixWebNamespace); }
        }

        /// <summary>Seconds a report's SQL command may take; web.config's appSettings may override it.</summary>
        public static int ReportSqlCommandTimeout
        {
            get { return OverrideTimeoutFromWebConfig(ReportSqlCommandTimeout_AppSettingsKey, DefaultReportSqlCommandTimeoutInSeconds, VelrarixWebNamespace); }
        }

        /// <summary>
        /// Reads a timeout in seconds from appSettings (the key under the given namespace); a missing,
        /// non-numeric or negative value gives the default.
        /// </summary>
        public static int OverrideTimeoutFromWebConfig(string appSettingsKey, int defaultTimeoutInSeconds, IEnumerable<string> namespaceComponents)
        {
            string value = ConfigurationManager.AppSettings[appSettingsKey.AddNamespaceToConfigKey(namespaceComponents)];
            int timeout;
            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out timeout) && timeout >= 0)
            {
                return timeout;
            }
            return defaultTimeoutInSeconds;
        }

        /// <summary>Whether the site offers IPv6 addresses (appSettings Velrarix.CMS.Web.IPv6SupportEnabled).</summary>
        public static bool IPv6SupportEnabled()
        {
            bool enabled;
            return bool.TryParse(ConfigurationManager.AppSettings[IPv6Support_AppSettingsKey.AddNamespaceToConfigKey(VelrarixWebNamespace)], out enabled) && enabled;
        }

        #endregion

        #region Audit log details

        /// <summary>The address of the browser the request came from, as the audit log records it.</summary>
        public static string GetAuditLogIPAddress()
        {
            HttpContext context = HttpContext.Current;
            if (context == null)
            {
                return string.Empty;
            }
            return Utils.GetIP4Address(context.Request.UserHostAddress);
        }

        /// <summary>The signed-in administrator, as the audit log records it.</summary>
        public static string GetAuditLogAccount()
        {
            HttpContext context = HttpContext.Current;
            if (context == null || context.User == null || !context.User.Identity.IsAuthenticated)
            {
                return string.Empty;
            }
            return context.User.Identity.Name;
        }

        #endregion

        #region Browser

        public static string GetBrowserName(HttpRequest request)
        {
            return request.Browser.Browser;
        }

        public static string GetBrowserVersion(HttpRequest request)
        {
            return request.Browser.Version;
        }

        public static string GetPlatform(HttpRequest request)
        {
            return request.Browser.Platform;
        }

        /// <summary>Browsers the site is made for: any that runs client scripts and keeps cookies.</summary>
        public static bool IsBrowserSupported(HttpRequest request)
        {
            return request.Browser.EcmaScriptVersion.Major >= 1 && request.Browser.Cookies;
        }

        public static bool IsPlatformSupported(HttpRequest request)
        {
            return !string.IsNullOrEmpty(request.Browser.Platform) && !request.Browser.Platform.Equals("Unknown", StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region Client scripts

        private static Page CurrentPage
        {
            get { return HttpContext.Current == null ? null : HttpContext.Current.CurrentHandler as Page; }
        }

        /// <summary>
        /// Registers a startup script once per page (by key). With runOnLoad the script waits for the page
        /// to finish loading; a script at ScriptLocation.Bottom runs after the other startup scripts.
        /// </summary>
        public static void RegisterClientStartupScript(string key, string script, bool runOnLoad, int location)
        {
            Page page = CurrentPage;
            if (page == null)
            {
                return;
            }
            string body = script;
            if (location == (int)ScriptLocation.Bottom)
            {
                body = string.Format("window.setTimeout(function () {{ {0} }}, 0);", body);
            }
            if (runOnLoad)
            {
                body = string.Format("(function () {{ var run = function () {{ {0} }}; if (document.readyState === 'complete') {{ run(); }} else {{ window.addEventListener('load', run); }} }})();", body);
            }
            ScriptManager.RegisterStartupScript(page, typeof(WebCommon), key, body, true);
        }

        public static void RegisterClientStartupScript(string key, string script, bool runOnLoad)
        {
            RegisterClientStartupScript(key, script, runOnLoad, (int)ScriptLocation.Default);
        }

        public static void RegisterClientStartupScript(string key, string script)
        {
            RegisterClientStartupScript(key, script, false, (int)ScriptLocation.Default);
        }

        /// <summary>
        /// Registers the script file at scriptPath (an application path such as ~/Scripts/X.js) as a
        /// script block, with its {0}, {1} … placeholders replaced by the arguments (JavaScript braces are
        /// doubled in the file).
        /// </summary>
        public static void RegisterClientScriptBlockFormat(string key, string scriptPath, params object[] args)
        {
            Page page = CurrentPage;
            if (page == null)
            {
                return;
            }
            string script = File.ReadAllText(HttpContext.Current.Server.MapPath(scriptPath));
            if (args != null && args.Length > 0)
            {
                script = string.Format(CultureInfo.InvariantCulture, script, args);
            }
            ScriptManager.RegisterClientScriptBlock(page, typeof(WebCommon), key, script, true);
        }

        /// <summary>Registers a script file (an application path) as a script include.</summary>
        public static void RegisterClientScriptInclude(string key, string scriptPath)
        {
            Page page = CurrentPage;
            if (page == null)
            {
                return;
            }
            ScriptManager.RegisterClientScriptInclude(page, typeof(WebCommon), key, page.ResolveClientUrl(scriptPath));
        }

        /// <summary>Encodes text for use inside a single- or double-quoted JavaScript string.</summary>
        public static string EncodeJsString(string text)
        {
            return HttpUtility.JavaScriptStringEncode(text ?? string.Empty);
        }

        #endregion

        #region Dialogs

        private const string AlertClosed_AjaxCommand = "AlertClosed";
        private const string Dialog_ScriptKeyPrefix = "CMSAlert_";

        /// <summary>
        /// Shows a message in an alert dialog when the page (or the AJAX response) reaches the browser. On
        /// closing, the dialog sends "AlertClosed|key" to the page's AJAX manager, so the content control
        /// can act on it (see ContentControlGridBased); with discardAction the dialog only closes.
        /// appendToJSArray queues this dialog after the others of the response instead of replacing them;
        /// contentRefreshSourceNoLongerExists tells the opener that the record it showed is gone.
        /// </summary>
        public static void ShowAlertDialog(string message, bool isCodeBehind = true, string key = null, bool discardAction = false,
            bool appendToJSArray = false, bool contentRefreshSourceNoLongerExists = false)
        {
            string command = discardAction && key == null ? null : AlertClosed_AjaxCommand;
            if (contentRefreshSourceNoLongerExists)
            {
                key = key ?? "gridSDNE";
            }
            ShowDialog(Resources.Error.ErrorTitle, message, isCodeBehind, command, key ?? string.Empty, appendToJSArray);
        }

        /// <summary>Shows an exception's message in an alert dialog.</summary>
        public static void ShowAlertDialog(Exception ex)
        {
            ShowAlertDialog(ex.Message, true);
        }

        /// <summary>
        /// Shows an alert dialog with a title; on closing it sends "command|argument" to the page's AJAX
        /// manager (for example a NavigationCommand), or nothing when no command is given.
        /// </summary>
        public static void ShowAlertDialog(string title, string message, bool isCodeBehind = true, string ajaxCommand = null,
            string ajaxArgument = null, bool appendToJSArray = false)
        {
            ShowDialog(title, message, isCodeBehind, string.IsNullOrEmpty(ajaxCommand) ? null : ajaxCommand, ajaxArgument ?? string.Empty, appendToJSArray);
        }

        /// <summary>Shows a warning in an alert dialog (see <see cref="ShowAlertDialog(string, bool, string, bool, bool, bool)"/>).</summary>
        public static void ShowWarningDialog(string message, bool isCodeBehind, string key = null, bool discardAction = false)
        {
            ShowDialog(Resources.Error.GeneralWarningTitle, message, isCodeBehind, discardAction ? null : AlertClosed_AjaxCommand, key ?? string.Empty, true);
        }

        private static int DialogCount
        {
            get
            {
                object count = HttpContext.Current.Items[Dialog_ScriptKeyPrefix];
                return count == null ? 0 : (int)count;
            }
            set
            {
                HttpContext.Current.Items[Dialog_ScriptKeyPrefix] = value;
            }
        }

        private static void ShowDialog(string title, string message, bool isCodeBehind, string ajaxCommand, string ajaxArgument, bool append)
        {
            if (CurrentPage == null)
            {
                return;
            }
            int index = append ? DialogCount++ : 0;
            string script = string.Format(CultureInfo.InvariantCulture,
                "CMSShowAlertDialog('{0}', '{1}', {2}, '{3}');",
                EncodeJsString(title),
                EncodeJsString(message).Replace("\\r\\n", "<br/>").Replace("\\n", "<br/>"),
                ajaxCommand == null ? "null" : "'" + EncodeJsString(ajaxCommand) + "'",
                EncodeJsString(ajaxArgument));
            // From code-behind the dialog is raised by this response; otherwise it waits for the page to load.
            RegisterClientStartupScript(Dialog_ScriptKeyPrefix + index.ToString(CultureInfo.InvariantCulture), script, true,
                isCodeBehind ? (int)ScriptLocation.Default : (int)ScriptLocation.Bottom);
        }

        #endregion

        #region AJAX settings

        /// <summary>
        /// Makes updatedControl refresh when initiator posts back through the page's AJAX manager, showing
        /// the master page's loading panel of the given type; returns the initiator's setting (null when
        /// nothing was added).
        /// </summary>
        public static AjaxSetting AddAjaxSetting(Control initiator, Control updatedControl, LoadingPanelType loadingPanelType)
        {
            if (initiator == null || updatedControl == null)
            {
                return null;
            }
            Page page = initiator.Page ?? CurrentPage;
            RadAjaxManager ajaxManager = RadAjaxManager.GetCurrent(page);
            if (ajaxManager == null)
            {
                return null;
            }
            RadAjaxLoadingPanel loadingPanel = null;
            IAjaxLoadingPanelProvider provider = FindLoadingPanelProvider(page);
            if (provider != null && loadingPanelType != LoadingPanelType.None)
            {
                loadingPanel = provider.GetLoadingPanel(loadingPanelType);
            }
            ajaxManager.AjaxSettings.AddAjaxSetting(initiator, updatedControl, loadingPanel);
            return ajaxManager.AjaxSettings.FindSettingByID(initiator.ID);
        }

        public static void AddAjaxSetting(Control initiator, Control updatedControl)
        {
            AddAjaxSetting(initiator, updatedControl, LoadingPanelType.None);
        }

        private static IAjaxLoadingPanelProvider FindLoadingPanelProvider(Page page)
        {
            for (MasterPage master = page.Master; master != null; master = master.Master)
            {
                IAjaxLoadingPanelProvider provider = master as IAjaxLoadingPanelProvider;
                if (provider != null)
                {
                    return provider;
                }
            }
            return page as IAjaxLoadingPanelProvider;
        }

        #endregion

        #region Controls

        public static void ShowControls(bool visible, params Control[] controls)
        {
            foreach (Control control in controls)
            {
                control.Visible = visible;
            }
        }

        public static void ShowHtmlTableRows(bool visible, params HtmlTableRow[] rows)
        {
            foreach (HtmlTableRow row in rows)
            {
                row.Visible = visible;
            }
        }

        public static void EnableControls(bool enabled, params WebControl[] controls)
        {
            foreach (WebControl control in controls)
            {
                control.Enabled = enabled;
            }
        }

        /// <summary>The control and all the controls below it.</summary>
        public static IEnumerable<Control> GetAllControls(Control root)
        {
            yield return root;
            foreach (Control child in root.Controls)
            {
                foreach (Control descendant in GetAllControls(child))
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>Whether the text (ignoring case) shows in any text-bearing control of the collection or below.</summary>
        public static bool FindTextInControls(string searchString, ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                ITextControl textControl = control as ITextControl;
                if (textControl != null && textControl.Text != null &&
                    textControl.Text.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return true;
                }
                if (control.HasControls() && FindTextInControls(searchString, control.Controls))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Text

        /// <summary>
        /// The display text of an enum value: its UITextAttribute (the site's global resources), else its
        /// UIDescriptionAttribute, else its name.
        /// </summary>
        public static string GetTextFromAttributeByEnum(Enum enumValue)
        {
            System.Reflection.MemberInfo[] members = enumValue.GetType().GetMember(enumValue.ToString());
            if (members.Length > 0 && members[0].GetCustomAttributes(typeof(UITextAttribute), false).Length > 0)
            {
                return AttributeDescriptions.GetDescription(typeof(UITextAttribute), enumValue);
            }
            return UIDescriptionAttribute.GetString(enumValue);
        }

        /// <summary>The line as HTML, starting on a new line.</summary>
        public static string AddLineBreakBeforeText(string text)
        {
            return "<br/>" + text;
        }

        /// <summary>The text of the first element with the given name in an XML text, or an empty string.</summary>
        public static string GetFirstXMLElementValue(string xml, string elementName)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return string.Empty;
            }
            Match match = Regex.Match(xml, "<" + Regex.Escape(elementName) + @"(\s[^>]*)?>(?<value>.*?)</" + Regex.Escape(elementName) + ">", RegexOptions.Singleline);
            return match.Success ? HttpUtility.HtmlDecode(match.Groups["value"].Value) : string.Empty;
        }

        #endregion

        #region Pending exceptions

        /// <summary>Whether another page left an IncompatiblePageRequestException in the session for this one to show.</summary>
        public static bool IsThereAPendingUnhandledIncompatiblePageRequestException()
        {
            HttpContext context = HttpContext.Current;
            return context != null && context.Session != null &&
                context.Session[CMSPage.Exception_SessionKey] is IncompatiblePageRequestException;
        }

        #endregion
    }
}
