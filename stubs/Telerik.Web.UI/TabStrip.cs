// A stand-in for the tab strip and multi-page controls of the Telerik.Web.UI suite, written from the web
// site's callers only. The tab strip renders its tabs as links; clicking one shows the tab's page view of
// the multi-page named by MultiPageID (on the client, or by a post-back when AutoPostBack is set or the
// multi-page renders only its selected page). The selected indexes come back with the post.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadTab : ControlItem
    {
        public RadTab()
        {
        }

        /// <summary>The ID of the page view that this tab shows.</summary>
        public string PageViewID
        {
            get { return (string)ViewState["PageViewID"] ?? string.Empty; }
            set { ViewState["PageViewID"] = value; }
        }

        public RadTabStrip TabStrip
        {
            get { return Parent as RadTabStrip; }
        }

        public int Index
        {
            get { return TabStrip == null ? -1 : TabStrip.Tabs.IndexOf(this); }
        }

        public bool Selected
        {
            get { return TabStrip != null && TabStrip.SelectedIndex == Index; }
            set
            {
                if (TabStrip != null)
                {
                    if (value)
                    {
                        TabStrip.SelectedIndex = Index;
                    }
                    else if (Selected)
                    {
                        TabStrip.SelectedIndex = -1;
                    }
                }
            }
        }

        /// <summary>The page view this tab shows: the one named by PageViewID, else the one at the tab's index.</summary>
        public RadPageView PageView
        {
            get
            {
                RadMultiPage multiPage = TabStrip == null ? null : TabStrip.MultiPage;
                if (multiPage == null)
                {
                    return null;
                }
                if (PageViewID.Length > 0)
                {
                    foreach (RadPageView pageView in multiPage.PageViews)
                    {
                        if (pageView.ID == PageViewID)
                        {
                            return pageView;
                        }
                    }
                    return null;
                }
                int index = Index;
                return index >= 0 && index < multiPage.PageViews.Count ? multiPage.PageViews[index] : null;
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // The tab strip renders its tabs itself.
        }
    }

    /// <summary>The tabs of a tab strip: they are the strip's child controls.</summary>
    public class RadTabCollection : IList, IEnumerable<RadTab>
    {
        private readonly Control _owner;

        public RadTabCollection(Control owner)
        {
            _owner = owner;
        }

        private List<RadTab> Tabs
        {
            get
            {
                var tabs = new List<RadTab>();
                foreach (Control control in _owner.Controls)
                {
                    if (control is RadTab tab)
                    {
                        tabs.Add(tab);
                    }
                }
                return tabs;
            }
        }

        public int Count
        {
            get { return Tabs.Count; }
        }

        public RadTab this[int index]
        {
            get { return Tabs[index]; }
        }

        public void Add(RadTab tab)
        {
            _owner.Controls.Add(tab);
        }

        public void Insert(int index, RadTab tab)
        {
            List<RadTab> tabs = Tabs;
            _owner.Controls.AddAt(index < tabs.Count ? _owner.Controls.IndexOf(tabs[index]) : _owner.Controls.Count, tab);
        }

        public void Remove(RadTab tab)
        {
            _owner.Controls.Remove(tab);
        }

        public void Clear()
        {
            foreach (RadTab tab in Tabs)
            {
                _owner.Controls.Remove(tab);
            }
        }

        public int IndexOf(RadTab tab)
        {
            return Tabs.IndexOf(tab);
        }

        public RadTab FindTabByText(string text)
        {
            return Tabs.Find(t => t.Text == text);
        }

        int IList.Add(object value)
        {
            Add((RadTab)value);
            return Count - 1;
        }

        bool IList.Contains(object value)
        {
            return IndexOf(value as RadTab) >= 0;
        }

        int IList.IndexOf(object value)
        {
            return IndexOf(value as RadTab);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (RadTab)value);
        }

        void IList.Remove(object value)
        {
            Remove((RadTab)value);
        }

        void IList.RemoveAt(int index)
        {
            Remove(this[index]);
        }

        void IList.Clear()
        {
            foreach (RadTab item in Tabs)
            {
                Remove(item);
            }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { throw new NotSupportedException(); }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)Tabs).CopyTo(array, index);
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        public IEnumerator<RadTab> GetEnumerator()
        {
            return Tabs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class RadTabStripEventArgs : EventArgs
    {
        public RadTabStripEventArgs(RadTab tab)
        {
            Tab = tab;
        }

        public RadTab Tab { get; private set; }
    }

    public delegate void RadTabStripEventHandler(object sender, RadTabStripEventArgs e);

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadTabStrip : WebControl, IPostBackDataHandler, IPostBackEventHandler
    {
        private RadTabCollection _tabs;

        public RadTabStrip()
            : base(HtmlTextWriterTag.Div)
        {
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RadTabCollection Tabs
        {
            get { return _tabs ?? (_tabs = new RadTabCollection(this)); }
        }

        public string MultiPageID
        {
            get { return (string)ViewState["MultiPageID"] ?? string.Empty; }
            set { ViewState["MultiPageID"] = value; }
        }

        public int SelectedIndex
        {
            get { return (int?)ViewState["SelectedIndex"] ?? -1; }
            set { ViewState["SelectedIndex"] = value; }
        }

        public RadTab SelectedTab
        {
            get { return SelectedIndex >= 0 && SelectedIndex < Tabs.Count ? Tabs[SelectedIndex] : null; }
            set { SelectedIndex = value == null ? -1 : Tabs.IndexOf(value); }
        }

        public bool AutoPostBack
        {
            get { return (bool?)ViewState["AutoPostBack"] ?? false; }
            set { ViewState["AutoPostBack"] = value; }
        }

        public bool CausesValidation
        {
            get { return (bool?)ViewState["CausesValidation"] ?? true; }
            set { ViewState["CausesValidation"] = value; }
        }

        public string ValidationGroup
        {
            get { return (string)ViewState["ValidationGroup"] ?? string.Empty; }
            set { ViewState["ValidationGroup"] = value; }
        }

        public string OnClientTabSelected { get; set; }

        public event RadTabStripEventHandler TabClick;

        /// <summary>The multi-page named by MultiPageID, looked up from the tab strip's naming container out.</summary>
        public RadMultiPage MultiPage
        {
            get
            {
                if (MultiPageID.Length == 0)
                {
                    return null;
                }
                for (Control container = NamingContainer; container != null; container = container.NamingContainer)
                {
                    if (container.FindControl(MultiPageID) is RadMultiPage multiPage)
                    {
                        return multiPage;
                    }
                    if (container == Page)
                    {
                        break;
                    }
                }
                return null;
            }
        }

        private bool PostsBack
        {
            get
            {
                RadMultiPage multiPage = MultiPage;
                return AutoPostBack || TabClick != null || (multiPage != null && multiPage.RenderSelectedPageOnly);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null)
            {
                Page.RegisterRequiresPostBack(this);
                ClientScriptHelper.RegisterCoreScript(Page);
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, SelectedIndex.ToString(CultureInfo.InvariantCulture));
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();

            RadMultiPage multiPage = MultiPage;
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "rtsUL");
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            List<RadTab> tabs = new List<RadTab>(Tabs);
            for (int i = 0; i < tabs.Count; i++)
            {
                RadTab tab = tabs[i];
                if (!tab.Visible)
                {
                    continue;
                }
                string css = "rtsLI" + (i == SelectedIndex ? " rtsSelected" : string.Empty) + (tab.CssClass.Length > 0 ? " " + tab.CssClass : string.Empty);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "rtsLink");
                writer.AddAttribute(HtmlTextWriterAttribute.Href, "javascript:void(0);");
                if (tab.ToolTip.Length > 0)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, tab.ToolTip);
                }
                if (Enabled && tab.Enabled)
                {
                    string postBack = PostsBack
                        ? Page.ClientScript.GetPostBackEventReference(new PostBackOptions(this, i.ToString(CultureInfo.InvariantCulture)) { PerformValidation = CausesValidation, ValidationGroup = ValidationGroup })
                        : "null";
                    RadPageView pageView = tab.PageView;
                    string script = string.Format(CultureInfo.InvariantCulture,
                        "TelerikStub.selectTab('{0}', {1}, '{2}', '{3}', {4}, function(){{{5}}}); return false;",
                        ClientID, i,
                        multiPage == null ? string.Empty : multiPage.ClientID,
                        pageView == null ? string.Empty : pageView.ClientID,
                        pageView == null || multiPage == null ? -1 : multiPage.PageViews.IndexOf(pageView),
                        PostsBack ? postBack : string.Empty);
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, script);
                }
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(tab.Text);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            int index;
            if (int.TryParse(postCollection[postDataKey], NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && index != SelectedIndex)
            {
                SelectedIndex = index;
            }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            int index;
            if (!int.TryParse(eventArgument, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) || index < 0 || index >= Tabs.Count)
            {
                return;
            }
            if (CausesValidation)
            {
                Page.Validate(ValidationGroup);
            }
            SelectedIndex = index;
            RadTab tab = Tabs[index];
            RadMultiPage multiPage = MultiPage;
            if (multiPage != null && tab.PageView != null)
            {
                multiPage.SelectedIndex = multiPage.PageViews.IndexOf(tab.PageView);
            }
            TabClick?.Invoke(this, new RadTabStripEventArgs(tab));
        }
    }

    /// <summary>The page views of a multi-page: they are its child controls.</summary>
    public class RadPageViewCollection : IList, IEnumerable<RadPageView>
    {
        private readonly Control _owner;

        public RadPageViewCollection(Control owner)
        {
            _owner = owner;
        }

        private List<RadPageView> PageViews
        {
            get
            {
                var pageViews = new List<RadPageView>();
                foreach (Control control in _owner.Controls)
                {
                    if (control is RadPageView pageView)
                    {
                        pageViews.Add(pageView);
                    }
                }
                return pageViews;
            }
        }

        public int Count
        {
            get { return PageViews.Count; }
        }

        public RadPageView this[int index]
        {
            get { return PageViews[index]; }
        }

        public void Add(RadPageView pageView)
        {
            _owner.Controls.Add(pageView);
        }

        public void Remove(RadPageView pageView)
        {
            _owner.Controls.Remove(pageView);
        }

        public int IndexOf(RadPageView pageView)
        {
            return PageViews.IndexOf(pageView);
        }

        int IList.Add(object value)
        {
            Add((RadPageView)value);
            return Count - 1;
        }

        bool IList.Contains(object value)
        {
            return IndexOf(value as RadPageView) >= 0;
        }

        int IList.IndexOf(object value)
        {
            return IndexOf(value as RadPageView);
        }

        void IList.Insert(int index, object value)
        {
            _owner.Controls.AddAt(index, (RadPageView)value);
        }

        void IList.Remove(object value)
        {
            Remove((RadPageView)value);
        }

        void IList.RemoveAt(int index)
        {
            Remove(this[index]);
        }

        void IList.Clear()
        {
            foreach (RadPageView item in PageViews)
            {
                Remove(item);
            }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { throw new NotSupportedException(); }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)PageViews).CopyTo(array, index);
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        public IEnumerator<RadPageView> GetEnumerator()
        {
            return PageViews.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    [ParseChildren(false)]
    [PersistChildren(true)]
    public class RadMultiPage : WebControl, IPostBackDataHandler
    {
        private RadPageViewCollection _pageViews;

        public RadMultiPage()
            : base(HtmlTextWriterTag.Div)
        {
        }

        public RadPageViewCollection PageViews
        {
            get { return _pageViews ?? (_pageViews = new RadPageViewCollection(this)); }
        }

        public int SelectedIndex
        {
            get { return (int?)ViewState["SelectedIndex"] ?? -1; }
            set { ViewState["SelectedIndex"] = value; }
        }

        public RadPageView SelectedPageView
        {
            get { return SelectedIndex >= 0 && SelectedIndex < PageViews.Count ? PageViews[SelectedIndex] : null; }
            set { SelectedIndex = value == null ? -1 : PageViews.IndexOf(value); }
        }

        /// <summary>When set, the other page views are not rendered at all, so switching needs a post-back.</summary>
        public bool RenderSelectedPageOnly
        {
            get { return (bool?)ViewState["RenderSelectedPageOnly"] ?? false; }
            set { ViewState["RenderSelectedPageOnly"] = value; }
        }

        /// <summary>Makes the page views this multi-page creates itself (those added in code and restored on a post-back).</summary>
        protected virtual RadPageView CreatePageView()
        {
            return new RadPageView();
        }

        protected override object SaveViewState()
        {
            // The number of page views, so those added in code can be made again before their state loads.
            ViewState["PageViewCount"] = PageViews.Count;
            return base.SaveViewState();
        }

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            int count = (int?)ViewState["PageViewCount"] ?? 0;
            while (PageViews.Count < count)
            {
                PageViews.Add(CreatePageView());
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null)
            {
                Page.RegisterRequiresPostBack(this);
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_SelectedIndex");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, SelectedIndex.ToString(CultureInfo.InvariantCulture));
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();

            RadPageView selected = SelectedPageView;
            foreach (Control control in Controls)
            {
                if (control is RadPageView pageView)
                {
                    if (pageView == selected || !RenderSelectedPageOnly)
                    {
                        pageView.RenderAsSelected = pageView == selected;
                        pageView.RenderControl(writer);
                    }
                }
                else
                {
                    control.RenderControl(writer);
                }
            }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            int index;
            if (int.TryParse(postCollection[postDataKey], NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && index != SelectedIndex)
            {
                SelectedIndex = index;
            }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }

    [ParseChildren(false)]
    [PersistChildren(true)]
    public class RadPageView : WebControl
    {
        public RadPageView()
            : base(HtmlTextWriterTag.Div)
        {
        }

        public RadMultiPage MultiPage
        {
            get { return Parent as RadMultiPage; }
        }

        public int Index
        {
            get { return MultiPage == null ? -1 : MultiPage.PageViews.IndexOf(this); }
        }

        public bool Selected
        {
            get { return MultiPage != null && MultiPage.SelectedIndex == Index; }
            set
            {
                if (MultiPage != null)
                {
                    if (value)
                    {
                        MultiPage.SelectedIndex = Index;
                    }
                    else if (Selected)
                    {
                        MultiPage.SelectedIndex = -1;
                    }
                }
            }
        }

        internal bool RenderAsSelected { get; set; } = true;

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!RenderAsSelected)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            }
        }
    }
}
