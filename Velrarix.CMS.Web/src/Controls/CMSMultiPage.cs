/*
 * A RadMultiPage that starts on its first view, uses the CMS CSS class, and creates a CMSPageView
 * for each page view it builds.
 */
using Telerik.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    public class CMSMultiPage : RadMultiPage
    {
        public CMSMultiPage() : base()
        {
            SelectedIndex = 0;

            CssClass = "RadMultiPage_CMS";
        }

        protected override RadPageView CreatePageView()
        {
            return new CMSPageView();
        }
    }
}
