namespace Velrarix.CMS.Web.Controls
{
    using System.Collections.Generic;

    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;

    /// <summary>
    /// ClusterContentHelper is a subclass of ContentHelper that handles specifics of clustering together content items.
    /// E.g. clusters between Voice Service and Panel Type content items.
    /// </summary>
    public class ClusteredContentHelper : ContentHelper
    {
        private bool _isPrimary;

        /// <summary>
        /// Gets or sets a value indicating whether the content item is the primary or the secondary item in the cluster.
        /// </summary>
        protected bool IsPrimary
        {
            get { return _isPrimary; }

            set { _isPrimary = value; }
        }

        /// <summary>
        /// Gets the primary content URL for the cluster.
        /// </summary>
        public virtual string PrimaryContentUrl
        {
            get { return DomainContentHelper.PrimaryContentUrl; }
        }

        /// <summary>
        /// Initializes a new instance of the ClusteredContentHelper class with a reference to the ContentControl.
        /// </summary>
        /// <param name="theContentControl">The content control that the helper is being used by</param>
        /// <param name="theViewState">The view state of the handler; used to preserve intra-request state</param>
        /// <param name="theDomainHelper">The associated ContentUrlDomainHelper that handles transitions between different pages</param>
        /// <param name="isPrimary">True, if the helper is associated with the primary content, false otherwise.</param>
        public ClusteredContentHelper(ContentControl theContentControl, System.Web.UI.StateBag theViewState, DomainContentHelper theDomainHelper, bool isPrimary)
            : base(theContentControl, theViewState, theDomainHelper)
        {
            IsPrimary = isPrimary;
        }

        /// <inheritdoc />
        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);

            if (!IsPrimary)
            {
                // Only a secondary helper rewires the bar buttons. The primary page keeps the
                // links its buttons already carry. Both bars are configured, and either one may be
                // null.
                ConfigureNavigationBarButtons(ContentControl.ContentNavBar);
                ConfigureNavigationBarButtons(ContentControl.SecondaryContentNavBar);
            }
        }

        /// <summary>
        /// Configures the primary content particular behaviour of the associated NavigationBarButton buttons.
        /// </summary>
        /// <param name="theNavBar">The navigation bar.</param>
        public virtual void ConfigureNavigationBarButtons(NavigationBarControl theNavBar)
        {
            if (theNavBar != null)
            {
                foreach (NavigationBarButton navButton in theNavBar.NavigationBarButtons)
                {
                    ConfigureNavigationButton(navButton);
                }
            }
        }

        /// <summary>
        /// Configures the individual navigation button.
        /// </summary>
        /// <param name="theButton">The button.</param>
        protected virtual void ConfigureNavigationButton(NavigationBarButton theButton)
        {
            // A button marked as the primary cluster button always returns to the cluster's
            // primary page. Any other button goes to its own base URL.
            string url = theButton.PrimaryClusterButton
                ? DomainContentHelper.PrimaryContentUrl
                : theButton.BaseContentUrl.ToString();

            // The href and the client click are built from the same URL. This keeps the link
            // target and the script-driven navigation in step. Both calls pass an empty argument
            // dictionary.
            theButton.Attributes["href"] = NavigationCommand.CreateHyperLinkNavigateURLJSNavCommand(
                DomainContentHelper.BuildContentNavigationUrl(url, new Dictionary<string, string>()));
            theButton.OnClientClick = DomainContentHelper.BuildClientClickNavigationCommand(
                url, new Dictionary<string, string>(), theButton.PrimaryClusterButton);
        }

        /// <summary>
        /// Builds any additional text required for the primary titlebar text.
        /// This should be overidden by all Clustered ContentHelpers,
        /// as the primary/secondary status of alll content pages is not known from any other helper.
        /// </summary>
        public override void BuildTitleBarTextPrefix()
        {
            // The title prefix depends only on the primary or secondary flag given at
            // construction. This is why each clustered helper has to supply that flag.
            if (IsPrimary)
            {
                DomainContentHelper.BuildPrimaryContentTitleBarTextPrefix();
            }
            else
            {
                DomainContentHelper.BuildSecondaryTitleBarTextPrefix();
            }
        }
    }
}
