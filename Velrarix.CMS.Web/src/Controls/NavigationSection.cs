/*
 * Renders a section heading followed by its navigation links. Both are declared in markup and
 * added as children during Init, with the label first so it renders above the links. At render
 * time the heading is hidden when none of its links is visible, so a section whose links are all
 * filtered out shows no empty title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class NavigationSection : PlaceHolder
    {
        private List<NavigationLink> _navLinks = new List<NavigationLink>();
        private Label _sectionLabel = new Label();

        [Description("The navigation links of this navigation section.")]
        [PersistenceMode(PersistenceMode.InnerDefaultProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<NavigationLink> NavigationLinks
        {
            get { return _navLinks; }
        }

        public string Text
        {
            get { return _sectionLabel.Text; }
            set { _sectionLabel.Text = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            _sectionLabel.CssClass = "navSection";
            // Theming is switched off so no theme skin changes the heading set by the "navSection"
            // class.
            _sectionLabel.EnableTheming = false;

            Controls.Add(_sectionLabel);

            foreach (NavigationLink navLink in NavigationLinks)
            {
                Controls.Add(navLink);
            }

            base.OnInit(e);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Reset on each render, then turned on at the first visible link.
            _sectionLabel.Visible = false;

            foreach (NavigationLink navLink in NavigationLinks)
            {
                if (navLink.IsVisible)
                {
                    _sectionLabel.Visible = true;
                    break;
                }
            }

            base.Render(writer);
        }
    }
}
