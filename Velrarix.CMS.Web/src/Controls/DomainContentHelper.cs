namespace Velrarix.CMS.Web.Controls
{
    using System.Collections.Generic;

    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.DataAccess;
    using Velrarix.CMS.DataAccess.Exceptions;
    using Velrarix.CMS.Web.Security;
    using Velrarix.CMS.Web.Sql;

    /// <summary>
    /// DomainContentHelper is a base class that handles the bulk of the work of inter-content navigation.
    /// It is designed to encapsulate all JavaScript required for page navigation and to handle
    /// all logic required for each transition from one content page to the other.
    /// In order to facilitate navigation beyond the page boundary the main ContentControl instance itself must be control
    /// which version of the ContentHelper subclass is used.
    /// </summary>
    public class DomainContentHelper
    {
        /// <summary>
        /// View state key that retains a non-client instance of the ContentUrl across post backs.
        /// </summary>
        private const string ContentUrl_ViewStateKey = "ContentUrl";

        private ContentControl _contentControl;
        private System.Web.UI.StateBag _viewState;
        protected AccessControlList _contentAccessList;

        /// <summary>
        /// Gets or sets the ContentControl associated with this DomainContentHelper.
        /// </summary>
        protected ContentControl ContentControl
        {
            get { return _contentControl; }
            set { _contentControl = value; }
        }

        /// <summary>
        /// Gets or sets the current ViewState for the control that owns this DomainContentHelper instance.
        /// </summary>
        protected System.Web.UI.StateBag ViewState
        {
            get { return _viewState; }
            set { _viewState = value; }
        }

        /// <summary>
        /// Gets the primary content URL which the helper makes use
        /// of in the navigation between the various "clusters" of pages.
        /// </summary>
        public virtual string PrimaryContentUrl
        {
            // The base class has no cluster, so it returns an empty string. A ContentUrl whose
            // text is also empty would then compare as primary.
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the secondary primary content URL which the helper makes use
        /// of in the navigation between the various "clusters" of pages.
        /// </summary>
        public virtual string SecondaryPrimaryContentUrl
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets or sets the URL used to initialise this content item.
        /// Note: any setting of this value is retained in the View State due to a post back intervening between
        /// initialisation and the first OnPreRender. By checking for it before return the last visible ContentUrl
        /// for the control we can be efficince with our navigation handling.
        /// </summary>
        protected internal ContentUrl ContentUrl
        {
            get
            {
                // The value is read from view state, not from a field. It therefore survives the
                // post back that comes between Initialise and the first OnPreRender.
                if (ViewState[ContentUrl_ViewStateKey] != null)
                {
                    return (ContentUrl)ViewState[ContentUrl_ViewStateKey];
                }
                else
                {
                    // Reading this before Initialise has stored a URL throws. This covers any
                    // access before the view state has been filled.
                    throw new BadLogicException("Cannot get DomainContentHelper.ContentUrl before the associated ContentControl has been initialised.");
                }
            }

            set { ViewState[ContentUrl_ViewStateKey] = value; }
        }

        /// <summary>
        /// Initializes a new instance of the DomainContentHelper class with a reference to the ContentControl.
        /// </summary>
        /// <param name="theContentControl">The content control that the helper is being used by</param>
        /// <param name="theViewState">The view state of the handler; used to preserve intra-request state</param>
        public DomainContentHelper(ContentControl theContentControl, System.Web.UI.StateBag theViewState)
        {
            this.ContentControl = theContentControl;
            this.ViewState = theViewState;
        }

        /// <summary>
        /// Determines if the given content url is the primary or one of the primary sub pages.
        /// </summary>
        protected bool IsPrimaryContentUrl(ContentUrl theContentUrl)
        {
            return IsPrimaryContentUrl(theContentUrl.ToString());
        }

        /// <summary>
        /// Determines if the given content url is the primary or one of the primary sub pages.
        /// </summary>
        public virtual bool IsPrimaryContentUrl(string theContentUrl)
        {
            // This is an exact, case-sensitive string match. Sub pages count as primary only if a
            // subclass overrides this method.
            return theContentUrl == PrimaryContentUrl;
        }

        /// <summary>
        /// Determines if the given content url is the secondary primary or one of the secondary primary sub pages.
        /// </summary>
        protected bool IsSecondaryPrimaryContentUrl(ContentUrl theContentUrl)
        {
            return IsSecondaryPrimaryContentUrl(theContentUrl.ToString());
        }

        /// <summary>
        /// Determines if the given content url is the secondary primary or one of the secondary primary sub pages.
        /// </summary>
        public virtual bool IsSecondaryPrimaryContentUrl(string theContentUrl)
        {
            return theContentUrl == SecondaryPrimaryContentUrl;
        }

        /// <summary>
        /// Validates the initialisation arguments.
        /// </summary>
        /// <param name="theNavCmd">The navigation command with the initialisation arguments.</param>
        public virtual void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
        }

        /// <summary>
        /// Initialize Stores the supplied view state.
        /// This must be called during ContentControl.Initialise as this is when view state is accessible.
        /// The initialisation arguments are the information passed to the page state,
        /// this may consist of key information such as Region Id,
        /// User Ids, etc that are needed and discovered during this phase of the page lifetime.
        /// </summary>
        /// <param name="theNavCmd">The navigation command with the initialisation arguments.</param>
        public virtual void Initialise(NavigationCommand theNavCmd)
        {
            // This must run while view state is available. ContentUrl, GetAccessList and
            // GetContentUrlForActiveNavigationLink all depend on it.
            this.ContentUrl = theNavCmd.ContentUrl;
        }

        /// <summary>
        /// Builds the content navigation URL from the given content URL and initialisation arguments.
        /// </summary>
        /// <param name="theBaseContentUrl">The base content URL.</param>
        /// <param name="theInitArgs">The initialisation arguments.</param>
        /// <returns>The built URL.</returns>
        public virtual string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            return NavigationCommand.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        /// <summary>
        /// Builds the client click navigation command from the given content URL and initialisation arguments.
        /// </summary>
        /// <param name="theBaseContentUrl">The base content URL.</param>
        /// <param name="theInitArgs">The initialisation arguments.</param>
        /// <param name="selectRecordOnNavigation">Test for setting primary selection item.</param>
        /// <returns>The built URL.</returns>
        public virtual string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            // The base returns an empty script, so a button's OnClientClick stays empty unless a
            // subclass overrides this.
            return string.Empty;
        }

        /// <summary>
        /// Builds any additional text required for the primary titlebar text.
        /// </summary>
        public virtual void BuildPrimaryContentTitleBarTextPrefix()
        {
        }

        /// <summary>
        /// Builds any additional text required for the secondary titlebar text.
        /// </summary>
        public virtual void BuildSecondaryTitleBarTextPrefix()
        {
        }

        /// <summary>
        /// Verifies that the required resource record still exists - has not been deleted.
        /// </summary>
        /// <param name="theRecordType">Type of the record.</param>
        /// <param name="theRecordID">The record ID.</param>
        public virtual void CheckRecordExists(CMSRecordType theRecordType, object theRecordID)
        {
            // A missing record is reported as RowDoesNotExistException. The message names the
            // record type through its UI description.
            if (!SqlHelper.DoesRecordExist(theRecordType, theRecordID))
            {
                throw new RowDoesNotExistException(
                    string.Format(
                    Resources.Error.RecordDoesntExist,
                    UIDescriptionAttribute.GetString(theRecordType)));
            }
        }

        /// <summary>
        /// Gets the access list for the content, including the restricted records. This is required,
        /// otherwise there are no permissions for the admin of any of the sub pages.
        /// </summary>
        public AccessControlList GetAccessList()
        {
            // The access list is fetched once and then cached for the life of this helper
            // instance. Restricted record ids that change later in the request are not picked up.
            if (this._contentAccessList == null)
            {
                // The restricted record ids are passed along so the sub pages get their own
                // permissions. The base returns an empty list, which means no per-record access.
                this._contentAccessList = CMSAccessControl.GetAccessForContent(ContentUrl, GetRestrictedRecordIds());
            }

            return this._contentAccessList;
        }

        /// <summary>
        /// Retrieves all records of the specified type that require individual record access control lists.
        /// </summary>
        /// <returns>Collection of id's of records to test access for.</returns>
        public virtual ICollection<int> GetRestrictedRecordIds()
        {
            return new List<int>();
        }

        /// <summary>
        /// Gets the content URL for active navigation link.
        /// </summary>
        public virtual ContentUrl GetContentUrlForActiveNavigationLink()
        {
            return ContentUrl;
        }
    }
}
