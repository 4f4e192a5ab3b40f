using System;
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// A request to show a content control in the main page: a navigation URL made of a ContentUrl member's
    /// name and its initialisation arguments as a query string, for example "Users?UserID=12&amp;SelectID=3".
    /// The main page (Default.aspx) receives it from the browser as "NavigationCommand|&lt;url&gt;", loads the
    /// control at <see cref="ContentUrlPath"/> and initialises it with the command; it is kept in view state.
    /// </summary>
    [Serializable]
    public class NavigationCommand
    {
        private const char ArgumentsSeparator = '?';
        private const char ArgumentSeparator = '&';
        private const char ValueSeparator = '=';

        private readonly string _navigationUrl;
        private readonly ContentUrl _contentUrl;
        private readonly Dictionary<string, string> _initArgs;

        /// <summary>
        /// Parses a navigation URL; an unknown content URL or a malformed argument throws
        /// InvalidNavigationRequestException.
        /// </summary>
        public NavigationCommand(string navigationUrl)
        {
            // The URL may arrive HTML-encoded (the main page encodes what comes from the browser).
            string url = HttpUtility.HtmlDecode(navigationUrl ?? string.Empty).Trim();
            _navigationUrl = url;

            string baseUrl = url;
            string query = string.Empty;
            int separator = url.IndexOf(ArgumentsSeparator);
            if (separator >= 0)
            {
                baseUrl = url.Substring(0, separator);
                query = url.Substring(separator + 1);
            }

            ContentUrl contentUrl;
            if (baseUrl.Length == 0 || !Enum.TryParse(baseUrl, false, out contentUrl) || !Enum.IsDefined(typeof(ContentUrl), contentUrl) ||
                char.IsDigit(baseUrl[0]) || UrlAttribute.GetUrl(contentUrl) == null)
            {
                throw new InvalidNavigationRequestException(url);
            }
            _contentUrl = contentUrl;

            _initArgs = new Dictionary<string, string>();
            foreach (string argument in query.Split(new[] { ArgumentSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = argument.IndexOf(ValueSeparator);
                if (equals <= 0)
                {
                    throw new InvalidNavigationRequestException(url);
                }
                string key = HttpUtility.UrlDecode(argument.Substring(0, equals));
                if (_initArgs.ContainsKey(key))
                {
                    throw new InvalidNavigationRequestException(url);
                }
                _initArgs.Add(key, HttpUtility.UrlDecode(argument.Substring(equals + 1)));
            }
        }

        /// <summary>The navigation URL, as parsed.</summary>
        public string NavigationUrl
        {
            get { return _navigationUrl; }
        }

        /// <summary>The content requested.</summary>
        public ContentUrl ContentUrl
        {
            get { return _contentUrl; }
        }

        /// <summary>The application path of the content's user control, for example "~/Home/Home.ascx".</summary>
        public string ContentUrlPath
        {
            get { return "~/" + UrlAttribute.GetUrl(_contentUrl); }
        }

        /// <summary>The initialisation arguments (name to value).</summary>
        public IDictionary<string, string> InitArgs
        {
            get { return _initArgs; }
        }

        /// <summary>Parses a navigation URL, throwing InvalidNavigationRequestException when it is malformed.</summary>
        public static NavigationCommand ParseNavigationCommand(string navigationUrl)
        {
            return new NavigationCommand(navigationUrl);
        }

        /// <summary>Builds a navigation URL from a ContentUrl member's name and initialisation arguments.</summary>
        public static string BuildContentNavigationUrl(string baseContentUrl, IDictionary<string, string> initArgs)
        {
            StringBuilder url = new StringBuilder(baseContentUrl);
            if (initArgs != null)
            {
                char separator = ArgumentsSeparator;
                foreach (KeyValuePair<string, string> argument in initArgs)
                {
                    url.Append(separator).Append(HttpUtility.UrlEncode(argument.Key)).Append(ValueSeparator).Append(HttpUtility.UrlEncode(argument.Value));
                    separator = ArgumentSeparator;
                }
            }
            return url.ToString();
        }

        /// <summary>
        /// The client script for a control's OnClientClick that sends the navigation URL to the main page
        /// (CMSNavigate is in ~/Scripts/CMSAjaxRequests.js).
        /// </summary>
        public static string CreateClientClickJSNavCommand(string navigationUrl)
        {
            return string.Format("CMSNavigate('{0}'); return false;", HttpUtility.JavaScriptStringEncode(navigationUrl));
        }

        /// <summary>The same as a hyperlink's NavigateUrl.</summary>
        public static string CreateHyperLinkNavigateURLJSNavCommand(string navigationUrl)
        {
            return string.Format("javascript:CMSNavigate('{0}');", HttpUtility.JavaScriptStringEncode(navigationUrl));
        }
    }
}
