/*
 * Builds the administration navigation menu from sections and links declared in markup. Sections
 * are added as child controls during Init. On PreRender, each link's visibility is computed from
 * access control, integration state and licence validity. An async page task then resets every
 * link's attention-required icon and, when the page enables those icons, starts one update task
 * per visible link whose content URL has a helper, awaiting them together. SetActiveLink marks the
 * link for the current page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Devices.CloudBase;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Controls
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class NavigationPanel : Panel
    {
        private List<NavigationSection> _navSections = new List<NavigationSection>();

        [Description("The NavigationSections of this NavigationPanel.")]
        [PersistenceMode(PersistenceMode.InnerDefaultProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<NavigationSection> NavigationSections
        {
            get { return _navSections; }
        }

        public void SetActiveLink(ContentUrl theContentUrl)
        {
            foreach (NavigationSection navSection in NavigationSections)
            {
                foreach (NavigationLink navLink in navSection.NavigationLinks)
                {
                    // Every link is overwritten, so any links sharing the given ContentUrl all
                    // become active and the rest inactive.
                    navLink.Active = (theContentUrl == navLink.ContentUrl);
                }
            }
        }

        private void ConfigureNavigationLinksVisibility()
        {
            foreach (NavigationSection navSection in NavigationSections)
            {
                foreach (NavigationLink navLink in navSection.NavigationLinks)
                {
                    // All four conditions must pass. For example, a link flagged
                    // DisableOnSB534NIntregrated is hidden while SB534NIntegration.IsIntegrated()
                    // is true, and one flagged DisableOnInvalidProductKey is hidden whenever
                    // Licence.IsStateValid() is false; unflagged links depend only on
                    // administrator access.
                    navLink.IsVisible = CMSAccessControl.CanAdministratorAccessContent(navLink.ContentUrl)
                        && (!navLink.DisableOnSB534NIntregrated || !SB534NIntegration.IsIntegrated())
                        && (!navLink.DisableOnNotSB534NIntregrated || SB534NIntegration.IsIntegrated())
                        && (!navLink.DisableOnInvalidProductKey || Licence.IsStateValid());
                }
            }
        }

        private async Task ConfigureAttentionRequiredImages()
        {
            // While the page is handling a database exception nothing is reset or queried, so
            // icons keep whatever state they already had.
            if (!CMSPage.IsHandlingDatabaseException)
            {
                // The hosting page must be Default, otherwise this cast throws
                // InvalidCastException.
                bool anyAttentionRequiredImagesEnabled = ((Default)base.Page).NavigationAttentionRequiredIconsEnabled;

                List<Task> tasks = new List<Task>();

                foreach (NavigationSection navSection in NavigationSections)
                {
                    foreach (NavigationLink navLink in navSection.NavigationLinks)
                    {
                        // The reset happens for every link even when icons are disabled, so
                        // earlier icon state is cleared.
                        navLink.AttentionRequiredVisible = false;
                        navLink.AttentionRequiredTooltip = string.Empty;

                        if (anyAttentionRequiredImagesEnabled)
                        {
                            AddAttentionRequiredTaskForNavigationLink(tasks, navLink);
                        }
                    }
                }

                if (tasks.Count > 0)
                {
                    // The helper tasks run concurrently and this awaits all of them; an exception
                    // from any of them is rethrown here.
                    await Task.WhenAll(tasks);
                }
            }
        }

        private void AddAttentionRequiredTaskForNavigationLink(IList<Task> tasks, NavigationLink navLink)
        {
            // Links hidden by ConfigureNavigationLinksVisibility get no update, which is why
            // visibility has to be computed first.
            if (navLink != null && navLink.IsVisible)
            {
                switch (navLink.ContentUrl)
                {
                    case ContentUrl.CloudBaseCollections:
                        tasks.Add(ServerContentHelper.UpdatedAttentionRequiredIcon(navLink));
                        break;

                    case ContentUrl.CorporateDirectory:
                        tasks.Add(CorporateDirectory.CorporateDirectoryContentHelper.UpdatedAttentionRequiredIcon(navLink));
                        break;

                    // Gateways and Deskstations share one helper; content URLs not listed here add
                    // no task.
                    case ContentUrl.Gateways:
                    case ContentUrl.Deskstations:
                        tasks.Add(Devices.DevicesContentHelperBase.UpdatedAttentionRequiredIcon(navLink));
                        break;

                    case ContentUrl.Licensing:
                        tasks.Add(LicensingContentHelper.UpdatedAttentionRequiredIcon(navLink));
                        break;

                    case ContentUrl.SystemServices:
                        tasks.Add(SystemServices.SystemServicesContentHelper.UpdatedAttentionRequiredIcon(navLink));
                        break;

                    case ContentUrl.PBXs:
                        tasks.Add(SIP.PBXsContentHelper.UpdatedAttentionRequiredIcon(navLink));
                        break;

                    case ContentUrl.SystemInformation:
                        tasks.Add(SystemConfiguration.SystemContentHelper.UpdatedAttentionRequiredIcon(navLink));
                        break;

                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            foreach (NavigationSection navSection in NavigationSections)
            {
                Controls.Add(navSection);
            }

            base.OnInit(e);
        }
        protected override void OnPreRender(EventArgs e)
        {
            // Base PreRender runs first, then visibility, then the async task; page async tasks
            // registered here run after PreRender, so the task sees the visibility just set.
            base.OnPreRender(e);

            ConfigureNavigationLinksVisibility();

            Page.RegisterAsyncTask(PageAsyncTask.Create(ConfigureAttentionRequiredImages));
        }
    }
}
