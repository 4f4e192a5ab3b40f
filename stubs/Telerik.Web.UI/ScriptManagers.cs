// A stand-in for the script and style sheet managers of the Telerik.Web.UI suite, written from the web
// site's callers only. The script manager is the ASP.NET AJAX script manager that also loads the scripts of
// its groups; the style sheet manager links its style sheets into the page head.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.HtmlControls;

[assembly: WebResource("Telerik.Web.UI.Common.Core.js", "text/javascript")]

namespace Telerik.Web.UI
{
    /// <summary>Scripts the script manager loads together.</summary>
    public class ScriptReferenceGroup
    {
        private readonly ScriptReferenceCollection _scripts = new ScriptReferenceCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ScriptReferenceCollection Scripts
        {
            get { return _scripts; }
        }
    }

    public partial class RadScriptManager : ScriptManager
    {
        private readonly List<ScriptReferenceGroup> _groups = new List<ScriptReferenceGroup>();
        private bool _groupsAdded;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public List<ScriptReferenceGroup> Groups
        {
            get { return _groups; }
        }

        public static new RadScriptManager GetCurrent(Page page)
        {
            return ScriptManager.GetCurrent(page) as RadScriptManager;
        }

        protected override void OnPreRender(EventArgs e)
        {
            if (!_groupsAdded)
            {
                // The groups' scripts load first, in order, before the manager's own list.
                int index = 0;
                foreach (ScriptReferenceGroup group in Groups)
                {
                    foreach (ScriptReference script in group.Scripts)
                    {
                        Scripts.Insert(index++, script);
                    }
                }
                _groupsAdded = true;
            }
            RenderHistory();
            base.OnPreRender(e);
        }

        /// <summary>Registers the browser history script where this class supplies history (see MonoHistory.cs).</summary>
        partial void RenderHistory();
    }

    public class StyleSheetReference
    {
        public StyleSheetReference()
        {
        }

        public StyleSheetReference(string path)
        {
            Path = path;
        }

        public string Path { get; set; }

        public string Name { get; set; }

        public string Assembly { get; set; }
    }

    public class StyleSheetReferenceCollection : Collection<StyleSheetReference>
    {
    }

    /// <summary>Links each style sheet into the page head (or in place when the page has no server head).</summary>
    public class RadStyleSheetManager : Control
    {
        private readonly StyleSheetReferenceCollection _styleSheets = new StyleSheetReferenceCollection();
        private bool _linked;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public StyleSheetReferenceCollection StyleSheets
        {
            get { return _styleSheets; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page.Header != null && !_linked)
            {
                foreach (StyleSheetReference styleSheet in StyleSheets)
                {
                    if (!string.IsNullOrEmpty(styleSheet.Path))
                    {
                        var link = new HtmlLink { Href = styleSheet.Path };
                        link.Attributes["rel"] = "stylesheet";
                        link.Attributes["type"] = "text/css";
                        Page.Header.Controls.Add(link);
                    }
                }
                _linked = true;
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (Page != null && Page.Header != null)
            {
                return;
            }
            foreach (StyleSheetReference styleSheet in StyleSheets)
            {
                if (!string.IsNullOrEmpty(styleSheet.Path))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Rel, "stylesheet");
                    writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/css");
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveClientUrl(styleSheet.Path));
                    writer.RenderBeginTag(HtmlTextWriterTag.Link);
                    writer.RenderEndTag();
                }
            }
        }
    }

    /// <summary>Loads the stand-in's own client script (the embedded Telerik.Web.UI.Common.Core.js) once a page.</summary>
    internal static class ClientScriptHelper
    {
        internal const string CoreScriptName = "Telerik.Web.UI.Common.Core.js";

        internal static void RegisterCoreScript(Page page)
        {
            if (page != null)
            {
                page.ClientScript.RegisterClientScriptResource(typeof(ClientScriptHelper), CoreScriptName);
            }
        }
    }
}
