using System;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// A content that is a single form (for example the system preferences, the licence or the administrator's own
    /// account): a splitter whose form pane holds a tab strip and its multi-page of data entry controls, with no
    /// grid. Compare <see cref="ContentControlGridAndForm"/>, which puts such a form below a grid.
    /// </summary>
    public abstract class ContentControlForm : ContentControl
    {
        /// <summary>The pane of the content's splitter that holds the form.</summary>
        public abstract RadPane ContentFormPane { get; }

        /// <summary>The panel inside the form pane.</summary>
        public abstract Panel ContentFormPanel { get; }

        /// <summary>The tab strip of the form's pages.</summary>
        public abstract CMSTabStrip ContentTabStrip { get; }

        /// <summary>The form's pages.</summary>
        public abstract CMSMultiPage ContentMultiPage { get; }

        protected override void OnInit(EventArgs e)
        {
            // The form may be taller or wider than the pane.
            ContentFormPane.Scrolling = SplitterPaneScrolling.Both;

            base.OnInit(e);
        }
    }
}
