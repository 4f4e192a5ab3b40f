/*
 * A tab strip that starts on the first tab, does not cause validation when tabs are clicked, and
 * finds a tab by the ID of the page view it is linked to.
 */
using System.Web.UI;
using Telerik.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class CMSTabStrip : RadTabStrip
    {
        public CMSTabStrip() : base()
        {
            CausesValidation = false;
            SelectedIndex = 0;
        }

        public RadTab FindTabByPageViewID(string pageViewId)
        {
            // Linear scan returning the first tab whose PageViewID matches, or null when none
            // does.
            foreach (RadTab tab in Tabs)
            {
                if (tab.PageViewID == pageViewId)
                {
                    return tab;
                }
            }

            return null;
        }

        public RadTab FindTabByPageView(CMSPageView pageView)
        {
            return FindTabByPageViewID(pageView.ID);
        }
    }
}
