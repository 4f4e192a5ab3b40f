using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// A link of the main page's navigation panel (~/Controls/NavigationLink.ascx): an icon (imgNavLink), the
    /// "attention required" marker (imgAttentionReq) and the link (lnkNavLink) that asks the main page for the
    /// content named by ContentUrl. NavigationPanel decides its visibility, marks the active link and sets the
    /// attention marker.
    /// </summary>
    public class NavigationLink : UserControl
    {
        private const string ActiveCssClass = "navLinkActive";

        protected global::System.Web.UI.WebControls.Image imgNavLink;
        protected global::System.Web.UI.WebControls.Image imgAttentionReq;
        protected global::System.Web.UI.WebControls.HyperLink lnkNavLink;

        [Description("The content the link navigates to.")]
        public ContentUrl ContentUrl
        {
            get { return ViewState["ContentUrl"] == null ? ContentUrl.None : (ContentUrl)ViewState["ContentUrl"]; }
            set { ViewState["ContentUrl"] = value; }
        }

        [Description("The text of the link.")]
        public string Text
        {
            get { return (string)ViewState["Text"] ?? string.Empty; }
            set { ViewState["Text"] = value; }
        }

        [Description("The address of the link's icon.")]
        public string ImageUrl
        {
            get { return (string)ViewState["ImageUrl"] ?? string.Empty; }
            set { ViewState["ImageUrl"] = value; }
        }

        [Description("Hide the link if CMS is integrated with SB534N."), DefaultValue(false)]
        public bool DisableOnSB534NIntregrated { get; set; }

        [Description("Hide the link if CMS is not integrated with SB534N."), DefaultValue(false)]
        public bool DisableOnNotSB534NIntregrated { get; set; }

        [Description("Hide the link while the product key is not valid."), DefaultValue(false)]
        public bool DisableOnInvalidProductKey { get; set; }

        /// <summary>Whether the link is shown (the administrator may open its content).</summary>
        public bool IsVisible
        {
            get { return Visible; }
            set { Visible = value; }
        }

        /// <summary>Whether the link stands for the content shown in the content pane.</summary>
        public bool Active { get; set; }

        public bool AttentionRequiredVisible { get; set; }

        public string AttentionRequiredTooltip { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            imgNavLink.ImageUrl = ImageUrl;
            imgNavLink.Visible = ImageUrl.Length > 0;
            imgAttentionReq.Visible = AttentionRequiredVisible;
            imgAttentionReq.ToolTip = AttentionRequiredTooltip;
            lnkNavLink.Text = Text;
            lnkNavLink.NavigateUrl = NavigationCommand.CreateHyperLinkNavigateURLJSNavCommand(ContentUrl.ToString());
            if (Active)
            {
                lnkNavLink.CssClass += " " + ActiveCssClass;
            }
            base.Render(writer);
        }
    }
}
