/*
 * Base class for pages that open inside a CMS window and show errors in that window. Each error or
 * warning marks the page's ExceptionThrownValidator invalid with the message, then asks the
 * surrounding CMSWindowMaster to switch to its error view with an icon. The window master is found
 * either directly or one level up through a CMSWindowUploadMaster. On a page's first load, any
 * exception left in the session is turned into such an error and cleared, so it is shown once.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.Web;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Web.Pages
{
	/// <summary>
	/// Summary description for CMSWindowPage.
	/// </summary>
	public abstract class CMSWindowPage : CMSPage
	{
		#region Constants
		public const string SizeToFit_StartupScriptKey = "SizeToFit";
		#endregion

		#region Properties
        protected abstract CustomValidator ExceptionThrownValidator { get; }
		#endregion

		#region Methods
        /// <summary>
        /// Accepts two layouts: the page's master is itself a CMSWindowMaster, or it is an upload
        /// master nested directly inside one. Any other arrangement, or no master at all, throws
        /// BadLogicException.
        /// </summary>
        private CMSWindowMaster GetWindowMaster()
        {
            CMSWindowMaster windowMaster = null;

            if (this.Master == null)
            {
                throw new BadLogicException("Master is null.");
            }

            if (this.Master is CMSWindowMaster)
            {
                windowMaster = this.Master as CMSWindowMaster;
            }

            else if (this.Master is CMSWindowUploadMaster && this.Master.Master is CMSWindowMaster)
            {
                windowMaster = (this.Master as CMSWindowUploadMaster).Master;
            }

            else
            {
                throw new BadLogicException("Window master is not CMSWindowMaster.");
            }

            return windowMaster;
        }

        /// <summary>
        /// Marking the validator invalid makes its ErrorMessage appear in the validation summary;
        /// the page's abstract property must return a real validator or this throws.
        /// </summary>
        private void SetCustomError(string errorMsg)
        {
            if (this.ExceptionThrownValidator == null)
            {
                throw new BadLogicException("GenericExceptionHandlingValidator is null.");
            }

            this.ExceptionThrownValidator.ErrorMessage = errorMsg;
            this.ExceptionThrownValidator.IsValid = false;
        }

        public virtual void DisplayCustomError(string summarHeaderText, string errorMsg)
        {
            this.SetCustomError(errorMsg);
            this.GetWindowMaster().ShowErrorView(summarHeaderText, "~/Images/Window.CMS/AlertIcon.png", "");
        }

        public virtual void DisplayCustomError(string errorMsg)
        {
            this.DisplayCustomError(Resources.Error.SummaryHeaderText, errorMsg);
        }

        /// <summary>
        /// Same path as an error, but with the warning header text, warning icon and the
        /// "wndValidationSummaryWarning" class instead of an empty one.
        /// </summary>
        public virtual void DisplayCustomWarning(string warningMsg)
        {
            this.SetCustomError(warningMsg);
            this.GetWindowMaster().ShowErrorView(Resources.Error.SummaryWarningHeaderText, "~/Images/Window.CMS/warningIcon.png", "wndValidationSummaryWarning");
        }

		#region Overriden Methods
		#region Event Handlers
		/// <summary>
		/// The exception type selects the text: a DatabaseException shows its own message, an
		/// IncompatiblePageRequestException and any other type show fixed resource messages.
		/// Clearing the session value afterwards keeps the error from showing again on the next
		/// load.
		/// </summary>
		protected override void CheckForSessionException() // protected in Parent
		{
			// First, check if there is an exception stored in the Session.
			if (Context.Session[Exception_SessionKey] != null)
			{
				Exception exceptionObj = (Exception)Context.Session[Exception_SessionKey];

                if (exceptionObj is DatabaseException)
				{
                    this.DisplayCustomError(string.Format("{0}:", Resources.Error.DatabaseConnectionErrorTitle), exceptionObj.Message);
				}

                else if (exceptionObj is IncompatiblePageRequestException)
				{
                    this.DisplayCustomError(string.Format("{0}:", Resources.Error.IncompatiblePageRequestExceptionErrorTitle), Resources.Error.IncompatiblePageRequestExceptionErrorMsg);

				}

				else
				{
                    this.DisplayCustomError(Resources.Error.UnhandledExceptionErrorTitle + ":", Resources.Error.UnhandledExceptionErrorMsg);
				}

				// Consume the Session exception.
				Context.Session[Exception_SessionKey] = null;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			// The session check runs only on the first request, so a stored exception is not
			// reported again on this page's postbacks.
			if (!Page.IsPostBack)
			{
                this.CheckForSessionException();
			}

			base.OnLoad(e);
		}
		#endregion
		#endregion
		#endregion
	}
}
