// A stand-in for the AJAX manager of the Telerik.Web.UI suite, written from the web site's callers only.
// Here an AJAX request is a plain post-back: the client's ajaxRequest(argument) posts the page back to the
// manager, which raises AjaxRequest; the settings (which control updates which) are kept and reported
// through AjaxSettingCreating but the whole page is rendered again. Response scripts run on load.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class AjaxRequestEventArgs : EventArgs
    {
        public AjaxRequestEventArgs(string argument)
        {
            Argument = argument;
        }

        public string Argument { get; private set; }
    }

    public class AjaxSettingCreatingEventArgs : EventArgs
    {
        public AjaxSettingCreatingEventArgs(Control initiator, Control updated, UpdatePanel updatePanel)
        {
            Initiator = initiator;
            Updated = updated;
            UpdatePanel = updatePanel;
        }

        public Control Initiator { get; private set; }

        public Control Updated { get; private set; }

        /// <summary>The panel the update would go through; its settings are kept, no partial rendering is done.</summary>
        public UpdatePanel UpdatePanel { get; private set; }

        public bool Cancel { get; set; }
    }

    /// <summary>A control that one AJAX setting updates.</summary>
    public class AjaxUpdatedControl
    {
        public AjaxUpdatedControl()
        {
        }

        public AjaxUpdatedControl(string controlID, string loadingPanelID)
        {
            ControlID = controlID;
            LoadingPanelID = loadingPanelID;
        }

        public string ControlID { get; set; }

        public string LoadingPanelID { get; set; }

        public UpdatePanelRenderMode UpdatePanelRenderMode { get; set; }
    }

    /// <summary>One AJAX setting: the control that starts the request and the controls it updates.</summary>
    public class AjaxSetting
    {
        public AjaxSetting()
        {
            UpdatedControls = new List<AjaxUpdatedControl>();
        }

        public AjaxSetting(string ajaxControlID)
            : this()
        {
            AjaxControlID = ajaxControlID;
        }

        public string AjaxControlID { get; set; }

        public List<AjaxUpdatedControl> UpdatedControls { get; private set; }
    }

    public class AjaxSettingsCollection : IEnumerable<AjaxSetting>, IEnumerable
    {
        private readonly RadAjaxControl _owner;
        private readonly List<AjaxSetting> _settings = new List<AjaxSetting>();

        internal AjaxSettingsCollection(RadAjaxControl owner)
        {
            _owner = owner;
        }

        public int Count
        {
            get { return _settings.Count; }
        }

        public AjaxSetting this[int index]
        {
            get { return _settings[index]; }
        }

        public void Add(AjaxSetting setting)
        {
            _settings.Add(setting);
        }

        public void Clear()
        {
            _settings.Clear();
        }

        public AjaxSetting FindSettingByID(string ajaxControlID)
        {
            return _settings.Find(s => s.AjaxControlID == ajaxControlID);
        }

        public void AddAjaxSetting(Control ajaxifiedControl, Control updatedControl)
        {
            AddAjaxSetting(ajaxifiedControl, updatedControl, null);
        }

        public void AddAjaxSetting(Control ajaxifiedControl, Control updatedControl, RadAjaxLoadingPanel loadingPanel)
        {
            AddAjaxSetting(ajaxifiedControl, updatedControl, loadingPanel, UpdatePanelRenderMode.Block);
        }

        public void AddAjaxSetting(Control ajaxifiedControl, Control updatedControl, RadAjaxLoadingPanel loadingPanel, UpdatePanelRenderMode renderMode)
        {
            var e = new AjaxSettingCreatingEventArgs(ajaxifiedControl, updatedControl, new UpdatePanel { RenderMode = renderMode });
            _owner.OnAjaxSettingCreating(e);
            if (e.Cancel)
            {
                return;
            }
            AjaxSetting setting = FindSettingByID(ajaxifiedControl.ID);
            if (setting == null)
            {
                setting = new AjaxSetting(ajaxifiedControl.ID);
                _settings.Add(setting);
            }
            setting.UpdatedControls.Add(new AjaxUpdatedControl(updatedControl.ID, loadingPanel == null ? string.Empty : loadingPanel.ID) { UpdatePanelRenderMode = renderMode });
        }

        public IEnumerator<AjaxSetting> GetEnumerator()
        {
            return _settings.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Names of client functions called around a request.</summary>
    public class AjaxClientEvents
    {
        public string OnRequestStart { get; set; }

        public string OnResponseEnd { get; set; }
    }

    public abstract class RadAjaxControl : Control, IPostBackEventHandler
    {
        public delegate void AjaxRequestDelegate(object sender, AjaxRequestEventArgs e);

        public delegate void AjaxSettingCreatingDelegate(object sender, AjaxSettingCreatingEventArgs e);

        private AjaxSettingsCollection _ajaxSettings;
        private readonly AjaxClientEvents _clientEvents = new AjaxClientEvents();
        private readonly List<string> _responseScripts = new List<string>();

        public event AjaxRequestDelegate AjaxRequest;

        public event AjaxSettingCreatingDelegate AjaxSettingCreating;

        public AjaxSettingsCollection AjaxSettings
        {
            get { return _ajaxSettings ?? (_ajaxSettings = new AjaxSettingsCollection(this)); }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public AjaxClientEvents ClientEvents
        {
            get { return _clientEvents; }
        }

        /// <summary>Scripts run in the browser once the response has loaded.</summary>
        public List<string> ResponseScripts
        {
            get { return _responseScripts; }
        }

        public int RequestQueueSize { get; set; }

        public UpdatePanelRenderMode UpdatePanelsRenderMode { get; set; }

        internal void OnAjaxSettingCreating(AjaxSettingCreatingEventArgs e)
        {
            AjaxSettingCreating?.Invoke(this, e);
        }

        protected virtual void RaisePostBackEvent(string eventArgument)
        {
            AjaxRequest?.Invoke(this, new AjaxRequestEventArgs(eventArgument));
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            RaisePostBackEvent(eventArgument);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            ClientScriptHelper.RegisterCoreScript(Page);
            // The client object: ajaxRequest posts back to this control.
            Page.ClientScript.GetPostBackEventReference(this, string.Empty);
            string script = string.Format("TelerikStub.registerAjaxManager('{0}', '{1}', {2}, {3});",
                ClientID, UniqueID,
                string.IsNullOrEmpty(ClientEvents.OnRequestStart) ? "null" : System.Web.HttpUtility.JavaScriptStringEncode(ClientEvents.OnRequestStart, true),
                string.IsNullOrEmpty(ClientEvents.OnResponseEnd) ? "null" : System.Web.HttpUtility.JavaScriptStringEncode(ClientEvents.OnResponseEnd, true));
            Page.ClientScript.RegisterStartupScript(typeof(RadAjaxControl), "register_" + ClientID, script, true);
            if (ResponseScripts.Count > 0)
            {
                Page.ClientScript.RegisterStartupScript(typeof(RadAjaxControl), "response_" + ClientID,
                    "TelerikStub.onLoad(function () {" + string.Join("\n", ResponseScripts) + "});", true);
            }
        }
    }

    /// <summary>One per page; found with GetCurrent.</summary>
    public class RadAjaxManager : RadAjaxControl
    {
        private const string CurrentKey = "Telerik.Web.UI.RadAjaxManager";

        public static RadAjaxManager GetCurrent(Page page)
        {
            if (page == null)
            {
                throw new ArgumentNullException("page");
            }
            return page.Items[CurrentKey] as RadAjaxManager ?? Find(page);
        }

        private static RadAjaxManager Find(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                RadAjaxManager found = control as RadAjaxManager ?? Find(control);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        protected override void OnInit(EventArgs e)
        {
            if (Page.Items[CurrentKey] != null && Page.Items[CurrentKey] != this)
            {
                throw new InvalidOperationException("Only one instance of a RadAjaxManager can be added to the page!");
            }
            Page.Items[CurrentKey] = this;
            base.OnInit(e);
        }
    }

    /// <summary>A panel shown while a request runs; as requests are plain post-backs here it renders hidden.</summary>
    [ParseChildren(false)]
    [PersistChildren(true)]
    public class RadAjaxLoadingPanel : WebControl
    {
        public RadAjaxLoadingPanel()
            : base(HtmlTextWriterTag.Div)
        {
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
        }
    }
}
