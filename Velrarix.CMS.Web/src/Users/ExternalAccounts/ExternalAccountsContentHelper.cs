using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Devices;

namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
	/// <summary>
	/// Provides specific help, related to external accounts, from a <see cref="ContentControlGridAndForm"/>-instance.
	/// </summary>
	public class ExternalAccountsContentHelper : DomainContentHelper
	{
		#region Construction

		/// <summary>
		/// Construcor.
		/// </summary>
		public ExternalAccountsContentHelper(ContentControl theContentControl, System.Web.UI.StateBag theViewState) :
			base(theContentControl, theViewState)
		{
		}

		#endregion

		#region ContentHelper Overrides


		/// <summary>
		/// Builds a command, if the navigation was caused by a client onclick-event.
		/// </summary>
		public override string BuildClientClickNavigationCommand(string theBaseContentUrl,
			IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
		{
			// The selectRecordOnNavigation argument is not used; navigation always goes to the
			// built URL.
			return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
		}


		/// <summary>
		/// Returns the client URL for the user account mapping page.
		/// </summary>
		public override ContentUrl GetContentUrlForActiveNavigationLink()
		{
			return ContentUrl.UserAccountMappings;
		}

		#endregion ContentHelper Overrides

		/// <summary>
		/// Returns the icon for the specific account tyoe.
		/// </summary>
		/// <param name="accType">The account type</param>
		/// <returns>Image url for the icon</returns>
		public static string GetAccountMappingGridIconByType(ExternalAccountType accType)
		{
			// Any account type not listed here gets the unknown icon.
			switch (accType)
			{
				case ExternalAccountType.ActiveDirectory:
					return Resources.Grid.UserAccountMappingActiveDirectoryImgUrl;
				case ExternalAccountType.Microsoft:
					return Resources.Grid.UserAccountMappingMicrosoftImgUrl;
				default:
					return Resources.Grid.UnknownImgUrl;
			}
		}
	}
}
