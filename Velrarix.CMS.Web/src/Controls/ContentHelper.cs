using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Business;
using Telerik.Web.UI;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Implements some generic behaviour for the different ContentHelper classes
    /// </summary>
    public class ContentHelper
    {
        private ContentControl _contentControl = null;
        private StateBag _viewState = null;
        private DomainContentHelper _domainContentHelper;

        #region Constructors

        /// <summary>
        /// Subclasses supply the control and view state through the constructor.
        /// </summary>
        protected ContentControl ContentControl { get { return _contentControl; } set { _contentControl = value; } }
        protected StateBag ViewState { get { return _viewState; } set { _viewState = value; } }
        public DomainContentHelper DomainContentHelper { get { return _domainContentHelper; } set { _domainContentHelper = value; } }

        public ContentHelper(ContentControl theContentControl, StateBag theViewState, DomainContentHelper theDomainHelper)
        {
            this.ContentControl = theContentControl;
            this.ViewState = theViewState;
            this.DomainContentHelper = theDomainHelper;
        }

        #endregion Constructors

        #region Initialisation

        public virtual void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
        }

        /// <remarks>
        /// This is not called by the ContentControl when it does an intial render. (Use OnInitialDataLoad()).
        /// This method is constantly called during page loads even though in reality it is just a part of the initial setup of your
        /// control. It is important to put UI setup code that only needs to be done once in this method and UI setup code that needs
        /// to be done multiple times in OnUpdateDataRequired().
        /// </remarks>
        public virtual void Initialise(NavigationCommand theNavCmd)
        {
            // Validates through the domain helper, not this class's own
            // ValidateInitialisationArguments, which does nothing here.
            DomainContentHelper.ValidateInitialisationArguments(theNavCmd);

            DomainContentHelper.Initialise(theNavCmd);
        }

        #endregion Initialisation

        #region Query String / Event Handler Extraction

        public virtual void BuildTitleBarTextPrefix()
        {
            DomainContentHelper.BuildPrimaryContentTitleBarTextPrefix();
        }

        #endregion Query String / Event Handler Extraction

        /// <summary>
        /// Walks up the parent chain to the nearest ContentControl. Reaching the top without one
        /// throws BadLogicException, as does a null argument.
        /// </summary>
        public static ContentControl GetParentContentControl(Control parentOfControl)
        {
            if (parentOfControl == null)
            {
                throw new BadLogicException("Trying to find the ContentControl of a Control that is not inside a ContentControl is not allowed.");
            }
            if (parentOfControl is ContentControl)
            {
                return parentOfControl as ContentControl;
            }
            return GetParentContentControl(parentOfControl.Parent);
        }
    }
}
