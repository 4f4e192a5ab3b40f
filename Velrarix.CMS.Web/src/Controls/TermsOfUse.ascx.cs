using System.ComponentModel;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// The terms of use (~/Home/TermsOfUse.ascx): one pane that shows ~/Home/TermsOfUse.html.
	/// </summary>
	public class TermsOfUse : ContentControl
	{
        /// <summary>
        /// A URL for help documentation for this content.
        /// </summary>
        [Description("A URL for help documentation for this content.")]
        public override string HelpUrl
        {
            get { return Resources.Help.HelpUrlTermsOfUse; }
        }

        /// <summary>
        /// Control containing the RadPanes within this content.
        /// </summary>
        public override RadSplitter ContentSplitter
        {
            get { return TermsOfUseSplitter; }
        }

        /// <summary>
        /// Text that displays in the title bar popout window.
        /// </summary>
        public override string TitleBarText
        {
            get { return Resources.TitleBar.TermsOfUseText; }
        }

        #region protected controls

        protected RadSplitter TermsOfUseSplitter;
        protected RadPane TermsOfUsePane;

        #endregion
	}
}
