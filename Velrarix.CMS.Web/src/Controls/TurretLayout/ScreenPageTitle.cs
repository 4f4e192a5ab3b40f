/*
 * Renders page titles as plain anchors whose click sends an Ajax command through CMSAjaxRequest
 * instead of posting back. The selected title is followed by a selection-box image. The base class
 * writes all the markup, and each subclass supplies its command and the form of its text.
 */
namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public abstract class ScreenPageTitle : LinkButton
    {
        /// <summary>
        /// The owner sets this before rendering; when it is true, the selection image is written
        /// after the link.
        /// </summary>
        public bool Selected;

        private string SelectionBoxImageUrl
        {
            get
            {
                return @"~/Images/TurretLayout/SelectionBox.png";
            }
        }

        protected abstract string PageTitleClick_AjaxCommand {get;}

        protected override void OnInit(EventArgs e)
        {
            this.CssClass = "iD808Screen_PageTitle";
            base.OnInit(e);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // This replaces LinkButton rendering entirely: only the class, an onclick that passes
            // the command with an empty second argument, and the Text are written, so no href or
            // id is emitted.
            writer.WriteBeginTag("a");
            writer.WriteAttribute("class", "iD808Screen_PageTitle");
            writer.WriteAttribute("onclick", string.Format("CMSAjaxRequest('{0}', '');", this.PageTitleClick_AjaxCommand));
            writer.Write(HtmlTextWriter.TagRightChar);
            writer.Write(this.Text);
            writer.WriteEndTag("a");

            // add the selection box if this is the selected screen
            if (this.Selected)
            {
                writer.WriteBeginTag("img");
                writer.WriteAttribute("class", "iD808PageTitleSelectionBox");
                writer.WriteAttribute("src", this.ResolveUrl(SelectionBoxImageUrl));
                writer.Write(HtmlTextWriter.TagRightChar);
                writer.WriteEndTag("img");
            }
        }
    }


    public class ScreenKeyPageTitle : ScreenPageTitle
    {
        public const string AjaxCommand_PageTitleClicked = "iD808PageTitleClick";

        protected override string PageTitleClick_AjaxCommand
        {
            get
            {
                return AjaxCommand_PageTitleClicked;
            }
        }

        public void UpdatePageTitle(string thePageName, short theSubPageNumber)
        {
            // For example, a page named Main with sub-page 2 is shown as Main[2].
            this.Text = string.Format("{0}[{1}]", thePageName, theSubPageNumber);
        }
    }


    public class ScreenSpeakerPageTitle : ScreenPageTitle
    {
        public const string AjaxCommand_SpeakerPageTitleClicked = "iD808SpeakerPageTitleClick";

        protected override string PageTitleClick_AjaxCommand
        {
            get
            {
                return AjaxCommand_SpeakerPageTitleClicked;
            }
        }

        public void UpdatePageTitle(string thePageName)
        {
            this.Text = thePageName;
        }
    }
}
