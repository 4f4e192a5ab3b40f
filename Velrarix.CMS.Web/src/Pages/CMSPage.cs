/*
 * Base page for the CMS web pages. During init it asks SqlHelper whether an unhandled database
 * exception is pending and stores the answer on the page that handles the current request. It runs
 * the database compatibility check only when no such exception is pending.
 * CheckForSessionException shows an alert for an exception stored in session under "exception" and
 * then clears it. The explicit cache members keep administrator roles, integration and licence
 * values in fields of the page instance, so they last only as long as that page object.
 */
using System;
using System.Web;
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Pages
{
	public abstract class CMSPage : System.Web.UI.Page, Velrarix.CMS.Web.Security.CMSRoles.IRoleCache, SB534NIntegration.ISB534NIntegrationCache, Licence.ILicenceCache
	{
		private const string CMSTextBoxJS_ScriptBlockKey = "CMSTextBoxJS";

		public const string Exception_SessionKey = "exception";

		/// <summary>
		/// Backing stores for the explicit cache interface members below. Each new page instance
		/// starts with them unset.
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<string> m_AdministratorRoles;
		private bool? m_bIsSB534N_Integrated;
		/// <summary>
		/// Read and written only through the static IsHandlingDatabaseException property, which
		/// reaches it through the current handler.
		/// </summary>
		private bool m_bHandlingDatabaseException;
		private ProductKeyState? m_ProductKeyState = null;
		private int? m_TrialDaysRemaining;

		#region Protected methods
		/// <summary>
		/// Needs a context with session state. Nothing is written when no exception is stored.
		/// </summary>
		public static void ClearSessionException(HttpContext context)
		{
			if (context.Session[Exception_SessionKey] != null)
			{
				context.Session[Exception_SessionKey] = null;
			}
		}

		/// <summary>
		/// Checks for an exception which hasn't been handled thrown in another page, 
		/// not in which case it will be handled here via redirection.
		/// </summary>
		protected virtual void CheckForSessionException()
		{
			if (Context.Session[Exception_SessionKey] != null)
			{
				Exception ex = (Exception)Context.Session[Exception_SessionKey];
				// Tests run in this order. A type matching no branch falls to the generic message
				// at the end.
				if (ex is DatabaseException)
				{
					WebCommon.ShowAlertDialog(Resources.Error.DatabaseConnectionErrorTitle, ex.Message, false);
					ClearSessionException(Context);
				}
				else if (ex is InvalidNavigationRequestException)
				{
					// Like the other cases this one clears the exception from session once shown.
					WebCommon.ShowAlertDialog(Resources.Error.BadRequestErrorTitle, string.Format(Resources.Error.InvalidNavigationRequestErrorMsg, ((InvalidNavigationRequestException)ex).NavigationUrl), true);
					ClearSessionException(Context);
				}
				else if (ex is InitialisationException)
				{
					// Shows the wrapped exception's message. An InitialisationException built
					// around a RowDoesNotExistException therefore reports that row error.
					WebCommon.ShowAlertDialog(Resources.Error.OperationFailedText, ex.InnerException.Message, true);
					ClearSessionException(Context);
				}
				else if (ex is IncompatiblePageRequestException) // Supports database version mismatch / exception handling.
				{
					WebCommon.ShowAlertDialog(Resources.Error.IncompatiblePageRequestExceptionErrorTitle, Resources.Error.IncompatiblePageRequestExceptionErrorMsg, true);
					ClearSessionException(Context);
				}
				else
				{
					// Any other exception type gets a generic title and message, so its own text
					// is not shown.
					ClearSessionException(Context);
					WebCommon.ShowAlertDialog(Resources.Error.UnhandledExceptionErrorTitle, Resources.Error.UnhandledExceptionErrorMsg, false);
				}
			}
		}
		#endregion Protected methods

		#region Public Properties
		/// <summary>
		/// Makes the protected Control.ViewState public, so code outside the page can read and
		/// write page view state.
		/// </summary>
		public new System.Web.UI.StateBag ViewState
		{
			get
			{
				return base.ViewState;
			}
		}
		#endregion	Public Properties

		#region	Private and Protected Properties
		/// <summary>
		/// Gets a bool determining whether the current page is handling a pending database exception.
		/// </summary>
		public static bool IsHandlingDatabaseException
		{
			get
			{
				// Finds the page through HttpContext.Current.CurrentHandler. This ties the flag to
				// the page handling the current request, and static code can read it without a
				// page reference.
				Velrarix.CMS.Web.Pages.CMSPage cmsPage = System.Web.HttpContext.Current.CurrentHandler as CMSPage;
				return cmsPage.m_bHandlingDatabaseException;
			}
			private set
			{
				Velrarix.CMS.Web.Pages.CMSPage cmsPage = System.Web.HttpContext.Current.CurrentHandler as CMSPage;
				cmsPage.m_bHandlingDatabaseException = value;
			}
		}

		#endregion	Private and Protected Properties



		#region	Private and Protected events
		protected override void OnInit(EventArgs e)
		{
			// The flag is set before base.OnInit raises the page's Init event, so that event's
			// handlers already see it. Default.LogSessionStart later reads it to skip tracking
			// writes.
			IsHandlingDatabaseException = SqlHelper.IsThereAPendingUnhandledDatabaseException();
			if (!IsHandlingDatabaseException)
			{
				SqlHelper.CheckDatabaseCompatibility();
			}
			base.OnInit(e);
		}
		#endregion Private and Protected Events

		#region IRoleCache Members

		System.Collections.ObjectModel.ReadOnlyCollection<string> CMSRoles.IRoleCache.CurrentAdministratorRoles
		{
			get
			{
				return m_AdministratorRoles;
			}
			set
			{
				m_AdministratorRoles = value;
			}
		}


		/// <summary>
		/// Resets only the cached administrator roles. The integration and licence caches keep
		/// their values.
		/// </summary>
		void CMSRoles.IRoleCache.Clear()
		{
			m_AdministratorRoles = null;
		}

		#endregion

		#region ISB534NIntegrationCache Members

		bool? SB534NIntegration.ISB534NIntegrationCache.IsSB534N_Integrated
		{
			get
			{
				return m_bIsSB534N_Integrated;
			}
			set
			{
				m_bIsSB534N_Integrated = value;
			}
		}
		#endregion

		#region ILicenceCache Members

		ProductKeyState? Licence.ILicenceCache.State
		{
			get
			{
				return m_ProductKeyState;
			}
			set
			{
				m_ProductKeyState = value;
			}
		}

		int? Licence.ILicenceCache.TrialDaysRemaining
		{
			get
			{
				return m_TrialDaysRemaining;
			}
			set
			{
				m_TrialDaysRemaining = value;
			}
		}

		int? Licence.ILicenceCache.LicenceDaysRemaining	{ get; set; }

		#endregion
	}
}
