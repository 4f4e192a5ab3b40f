// A stand-in for the splitter controls of the Telerik.Web.UI suite, written from the web site's callers
// only: a splitter lays its panes out side by side (vertical orientation) or one above the other
// (horizontal orientation); a pane renders its child controls, or the page named by ContentUrl in a frame.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum SplitterPaneScrolling
    {
        Both,
        X,
        Y,
        None
    }

    public enum SplitBarCollapseMode
    {
        None,
        Forward,
        Backward,
        Both
    }

    public enum SplitterResizeMode
    {
        AdjacentPane,
        Proportional,
        EndPane
    }

    [ParseChildren(false)]
    [PersistChildren(true)]
    public class RadSplitter : WebControl
    {
        public RadSplitter()
            : base(HtmlTextWriterTag.Div)
        {
        }

        /// <summary>Vertical (the default) puts the panes side by side; Horizontal stacks them.</summary>
        public Orientation Orientation
        {
            get { return (Orientation?)ViewState["Orientation"] ?? Orientation.Vertical; }
            set { ViewState["Orientation"] = value; }
        }

        public SplitterResizeMode ResizeMode { get; set; }

        public int HeightOffset { get; set; }

        public bool ResizeWithBrowserWindow { get; set; }

        public bool ResizeWithParentPane { get; set; }

        public bool LiveResize { get; set; }

        public string OnClientResized { get; set; }

        public string OnClientLoad { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddStyleAttribute("display", "flex");
            writer.AddStyleAttribute("flex-direction", Orientation == Orientation.Vertical ? "row" : "column");
            if (Height.IsEmpty)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
            }
        }
    }

    [ParseChildren(false)]
    [PersistChildren(true)]
    public class RadPane : WebControl
    {
        public RadPane()
            : base(HtmlTextWriterTag.Div)
        {
        }

        /// <summary>A page shown in a frame in place of the pane's child controls.</summary>
        public string ContentUrl
        {
            get { return (string)ViewState["ContentUrl"] ?? string.Empty; }
            set { ViewState["ContentUrl"] = value; }
        }

        public SplitterPaneScrolling Scrolling
        {
            get { return (SplitterPaneScrolling?)ViewState["Scrolling"] ?? SplitterPaneScrolling.Both; }
            set { ViewState["Scrolling"] = value; }
        }

        public bool Collapsed
        {
            get { return (bool?)ViewState["Collapsed"] ?? false; }
            set { ViewState["Collapsed"] = value; }
        }

        public int MinHeight
        {
            get { return (int?)ViewState["MinHeight"] ?? 0; }
            set { ViewState["MinHeight"] = value; }
        }

        public int MinWidth
        {
            get { return (int?)ViewState["MinWidth"] ?? 0; }
            set { ViewState["MinWidth"] = value; }
        }

        public string OnClientResized { get; set; }

        public string OnClientCollapsed { get; set; }

        public string OnClientExpanded { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (Width.IsEmpty && Height.IsEmpty)
            {
                writer.AddStyleAttribute("flex", "1 1 auto");
            }
            else
            {
                writer.AddStyleAttribute("flex", "0 0 auto");
            }
            if (MinHeight > 0)
            {
                writer.AddStyleAttribute("min-height", MinHeight + "px");
            }
            if (MinWidth > 0)
            {
                writer.AddStyleAttribute("min-width", MinWidth + "px");
            }
            switch (Scrolling)
            {
                case SplitterPaneScrolling.Both:
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
                    break;
                case SplitterPaneScrolling.X:
                    writer.AddStyleAttribute("overflow-x", "auto");
                    writer.AddStyleAttribute("overflow-y", "hidden");
                    break;
                case SplitterPaneScrolling.Y:
                    writer.AddStyleAttribute("overflow-x", "hidden");
                    writer.AddStyleAttribute("overflow-y", "auto");
                    break;
                default:
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "hidden");
                    break;
            }
            if (Collapsed)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (ContentUrl.Length > 0)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(ContentUrl));
                writer.AddAttribute(HtmlTextWriterAttribute.Name, ClientID);
                writer.AddAttribute("frameborder", "0");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, "100%");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
                writer.RenderBeginTag(HtmlTextWriterTag.Iframe);
                writer.RenderEndTag();
            }
            else
            {
                base.RenderContents(writer);
            }
        }
    }

    /// <summary>The bar between two panes; the stand-in draws it and does not drag.</summary>
    public class RadSplitBar : WebControl
    {
        public RadSplitBar()
            : base(HtmlTextWriterTag.Div)
        {
        }

        public SplitBarCollapseMode CollapseMode { get; set; }

        public bool EnableResize { get; set; } = true;

        /// <summary>The step in pixels a drag resizes by.</summary>
        public int ResizeStep { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (CssClass.Length == 0)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "rspResizeBar");
            }
            writer.AddStyleAttribute("flex", "0 0 4px");
        }
    }
}
