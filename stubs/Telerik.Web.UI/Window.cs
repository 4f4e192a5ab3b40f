// A stand-in for the window manager of the Telerik.Web.UI suite, written from the web site's callers only.
// It gives the browser radopen (a page in a framed, movable in-page window), radalert and radconfirm (shown
// with the manager's AlertTemplate / ConfirmTemplate when set) and GetRadWindowManager; the client part is
// in Scripts/Core.js.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [Flags]
    public enum WindowBehaviors
    {
        None = 0,
        Resize = 1,
        Minimize = 2,
        Close = 4,
        Pin = 8,
        Maximize = 16,
        Move = 32,
        Reload = 64,
        Default = Resize | Minimize | Close | Pin | Maximize | Move | Reload
    }

    /// <summary>A key (such as "Esc") that runs a window command (such as "Close").</summary>
    public class WindowShortcut
    {
        public WindowShortcut()
        {
        }

        public WindowShortcut(string commandName, string shortcut)
        {
            CommandName = commandName;
            Shortcut = shortcut;
        }

        public string CommandName { get; set; }

        public string Shortcut { get; set; }
    }

    public class WindowShortcutCollection : Collection<WindowShortcut>
    {
    }

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadWindowManager : WebControl, INamingContainer
    {
        private readonly WindowShortcutCollection _shortcuts = new WindowShortcutCollection();
        private Control _alertContainer;
        private Control _confirmContainer;

        public RadWindowManager()
            : base(HtmlTextWriterTag.Div)
        {
        }

        public bool Modal { get; set; }

        public WindowBehaviors Behaviors { get; set; } = WindowBehaviors.Default;

        public bool VisibleStatusbar { get; set; } = true;

        public bool EnableShadow { get; set; }

        public bool ShowContentDuringLoad { get; set; } = true;

        public bool KeepInScreenBounds { get; set; }

        public bool ReloadOnShow { get; set; }

        public string OnClientShow { get; set; }

        public string OnClientClose { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public WindowShortcutCollection Shortcuts
        {
            get { return _shortcuts; }
        }

        /// <summary>The alert's content; {0} stands for the window's client id and {1} for the text.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        public ITemplate AlertTemplate { get; set; }

        /// <summary>The confirm's content; {0} stands for the window's client id and {1} for the text.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        public ITemplate ConfirmTemplate { get; set; }

        protected override void CreateChildControls()
        {
            Controls.Clear();
            _alertContainer = AddTemplate(AlertTemplate, "alerttemplate");
            _confirmContainer = AddTemplate(ConfirmTemplate, "confirmtemplate");
        }

        private Control AddTemplate(ITemplate template, string id)
        {
            if (template == null)
            {
                return null;
            }
            var container = new Panel { ID = id };
            container.Style[HtmlTextWriterStyle.Display] = "none";
            template.InstantiateIn(container);
            Controls.Add(container);
            return container;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            EnsureChildControls();
            ClientScriptHelper.RegisterCoreScript(Page);
            string shortcuts = string.Empty;
            foreach (WindowShortcut shortcut in Shortcuts)
            {
                shortcuts += (shortcuts.Length > 0 ? "," : string.Empty) + "[" + HttpUtility.JavaScriptStringEncode(shortcut.CommandName, true) + "," + HttpUtility.JavaScriptStringEncode(shortcut.Shortcut, true) + "]";
            }
            string script = string.Format(CultureInfo.InvariantCulture,
                "TelerikStub.registerWindowManager('{0}', {{ modal: {1}, behaviors: {2}, reloadOnShow: {3}, keepInScreenBounds: {4}, onClientShow: {5}, onClientClose: {6}, alertTemplate: {7}, confirmTemplate: {8}, shortcuts: [{9}], width: {10}, height: {11} }});",
                ClientID,
                Modal ? "true" : "false",
                (int)Behaviors,
                ReloadOnShow ? "true" : "false",
                KeepInScreenBounds ? "true" : "false",
                string.IsNullOrEmpty(OnClientShow) ? "null" : HttpUtility.JavaScriptStringEncode(OnClientShow, true),
                string.IsNullOrEmpty(OnClientClose) ? "null" : HttpUtility.JavaScriptStringEncode(OnClientClose, true),
                _alertContainer == null ? "null" : "'" + _alertContainer.ClientID + "'",
                _confirmContainer == null ? "null" : "'" + _confirmContainer.ClientID + "'",
                shortcuts,
                Width.IsEmpty ? "null" : ((int)Width.Value).ToString(CultureInfo.InvariantCulture),
                Height.IsEmpty ? "null" : ((int)Height.Value).ToString(CultureInfo.InvariantCulture));
            Page.ClientScript.RegisterStartupScript(typeof(RadWindowManager), "register_" + ClientID, script, true);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }
    }
}
