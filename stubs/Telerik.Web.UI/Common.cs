// A stand-in for part of the Telerik.Web.UI control suite, written from the web site's callers only:
// the shared item base, rendering/animation settings and the enums the site names.
using System.Web.UI;

namespace Telerik.Web.UI
{
    /// <summary>How a control renders; kept for the markup, this stand-in renders one way.</summary>
    public enum RenderMode
    {
        Auto,
        Classic,
        Lightweight,
        Mobile,
        Native
    }

    public enum AnimationType
    {
        None,
        Linear,
        InQuad,
        OutQuad
    }

    /// <summary>Drop-down animation settings; the stand-in does not animate.</summary>
    public class AnimationSettings
    {
        public AnimationType Type { get; set; }

        public int Duration { get; set; }
    }

    /// <summary>Base of the items that stand inside a control (tabs, combo box items …).</summary>
    public class ControlItem : Control
    {
        public virtual string Text
        {
            get { return (string)ViewState["Text"] ?? string.Empty; }
            set { ViewState["Text"] = value; }
        }

        public virtual string Value
        {
            get { return (string)ViewState["Value"] ?? string.Empty; }
            set { ViewState["Value"] = value; }
        }

        public bool Enabled
        {
            get { return (bool?)ViewState["Enabled"] ?? true; }
            set { ViewState["Enabled"] = value; }
        }

        public string ToolTip
        {
            get { return (string)ViewState["ToolTip"] ?? string.Empty; }
            set { ViewState["ToolTip"] = value; }
        }

        public string CssClass
        {
            get { return (string)ViewState["CssClass"] ?? string.Empty; }
            set { ViewState["CssClass"] = value; }
        }

        internal void TrackState()
        {
            if (!IsTrackingViewState)
            {
                TrackViewState();
            }
        }

        internal object SaveState()
        {
            return SaveViewState();
        }

        internal void LoadState(object state)
        {
            LoadViewState(state);
        }
    }
}
