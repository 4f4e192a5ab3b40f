// A stand-in, for Mono only, of the browser history part of the ASP.NET AJAX script manager, which Mono's
// System.Web.Extensions lacks and the web site calls on its RadScriptManager: history points are kept in the
// address's hash; going back or forward posts the page back to the script manager, which raises Navigate.
// Compiled only against Mono's System.Web (MONO_SYSTEM_WEB); the .NET Framework's script manager has its own.
#if MONO_SYSTEM_WEB
using System.Collections.Specialized;
using Telerik.Web.UI;

namespace System.Web.UI
{
    /// <summary>The state of the history point the browser went to.</summary>
    public class HistoryEventArgs : EventArgs
    {
        public HistoryEventArgs(NameValueCollection state)
        {
            State = state;
        }

        public NameValueCollection State { get; private set; }
    }

    public static class ScriptManagerHistoryExtensions
    {
        /// <summary>Adds a history point through the page's RadScriptManager.</summary>
        public static void AddHistoryPoint(this ScriptManager scriptManager, string key, string value, string title)
        {
            RadScriptManager radScriptManager = scriptManager as RadScriptManager;
            if (radScriptManager == null)
            {
                throw new NotSupportedException("History points need a RadScriptManager on this platform.");
            }
            radScriptManager.AddHistoryPoint(key, value, title);
        }
    }
}

namespace Telerik.Web.UI
{
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.UI;

    public partial class RadScriptManager : IPostBackEventHandler
    {
        private readonly NameValueCollection _historyState = new NameValueCollection();
        private string _historyTitle;
        private bool _historyPointAdded;

        public bool EnableHistory { get; set; }

        public bool EnableSecureHistoryState { get; set; } = true;

        /// <summary>The client function called (before the post-back) when the browser goes to a history point.</summary>
        public string ClientNavigateHandler { get; set; }

        public event EventHandler<HistoryEventArgs> Navigate;

        public void AddHistoryPoint(string key, string value, string title)
        {
            _historyState[key] = value;
            _historyTitle = title;
            _historyPointAdded = true;
        }

        public void AddHistoryPoint(NameValueCollection state, string title)
        {
            foreach (string key in state)
            {
                _historyState[key] = state[key];
            }
            _historyTitle = title;
            _historyPointAdded = true;
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            Navigate?.Invoke(this, new HistoryEventArgs(HttpUtility.ParseQueryString(eventArgument ?? string.Empty)));
        }

        partial void RenderHistory()
        {
            if (!EnableHistory)
            {
                return;
            }
            ClientScriptHelper.RegisterCoreScript(Page);
            Page.ClientScript.GetPostBackEventReference(this, string.Empty);
            string state = string.Empty;
            if (_historyPointAdded)
            {
                foreach (string key in _historyState)
                {
                    state += (state.Length > 0 ? "&" : string.Empty) + HttpUtility.UrlEncode(key) + "=" + HttpUtility.UrlEncode(_historyState[key]);
                }
            }
            string script = string.Format(CultureInfo.InvariantCulture, "TelerikStub.registerHistory('{0}', {1}, {2}, {3});",
                UniqueID,
                string.IsNullOrEmpty(ClientNavigateHandler) ? "null" : HttpUtility.JavaScriptStringEncode(ClientNavigateHandler, true),
                _historyPointAdded ? HttpUtility.JavaScriptStringEncode(state, true) : "null",
                _historyPointAdded && _historyTitle != null ? HttpUtility.JavaScriptStringEncode(_historyTitle, true) : "null");
            Page.ClientScript.RegisterStartupScript(typeof(RadScriptManager), "history", script, true);
        }
    }
}
#endif
