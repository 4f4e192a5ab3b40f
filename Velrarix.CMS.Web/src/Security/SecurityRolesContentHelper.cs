/*
 * Keeps the selected role's ID and record type in view state and moves them into and out of
 * navigation arguments for every page other than the main roles list. Validation requires both
 * arguments and a parseable type, and checks that the record exists. Initialise copies them into
 * view state before the base initialisation runs. The URL builders add them back when linking
 * onward, so the role carries across moves between the role sub-pages.
 */
using System.Collections.Generic;
using System.Web.UI;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Convert = System.Convert;

namespace Velrarix.CMS.Web.Security
{
	public class SecurityRolesContentHelper : DomainContentHelper
	{
		public SecurityRolesContentHelper(ContentControl theContentControl, StateBag theViewState)
			: base(theContentControl, theViewState)
		{
		}

		#region Arg/ViewState key consts
		private const string RoleId_ViewStateKey = "RoleId";
		private const string RoleType_ViewStateKey = "RoleType";

		public const string RoleId_ArgKey = "RoleId";
		public const string RoleType_ArgKey = "RoleType";
		#endregion

		#region Page info
		public override string PrimaryContentUrl { get { return ContentUrl.SecurityRoles.ToString(); } }
		#endregion

		#region Properties
		public string RoleId
		{
			// Returns an empty string when no role ID is stored.
			get { return (ViewState[RoleId_ViewStateKey] != null) ? ViewState[RoleId_ViewStateKey].ToString() : string.Empty; }
			set
			{
				ViewState[RoleId_ViewStateKey] = value;
			}
		}

		public CMSRecordType RoleType
		{
			// Defaults to SystemRole when nothing is stored. Convert.ToInt32 accepts both the enum
			// value stored by the setter and a plain integer.
			get { return (ViewState[RoleType_ViewStateKey] != null) ? (CMSRecordType)Convert.ToInt32(ViewState[RoleType_ViewStateKey]) : CMSRecordType.SystemRole; }
			set
			{
				ViewState[RoleType_ViewStateKey] = value;
			}
		}
		#endregion
		
		#region Validation/Initalisation
		public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
		{
			base.ValidateInitialisationArguments(theNavCmd);

			// The primary roles list needs no role, so only other URLs are checked.
			if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
			{
				if (theNavCmd.InitArgs.ContainsKey(RoleId_ArgKey) == false || theNavCmd.InitArgs.ContainsKey(RoleType_ArgKey) == false)
				{
					throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
				}

				try
				{
					// Non-numeric text raises FormatException, which becomes an invalid-navigation
					// error. A number too large for int raises OverflowException, which this catch
					// does not handle. A number outside the enum still casts and goes to
					// CheckRecordExists.
					var roleType = (CMSRecordType)int.Parse(theNavCmd.InitArgs[RoleType_ArgKey]);
					CheckRecordExists(roleType, theNavCmd.InitArgs[RoleId_ArgKey]);
				}
				catch (System.FormatException)
				{
					throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
				}
			}
		}

		public override void Initialise(NavigationCommand theNavCmd)
		{
			if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
			{
				// Assumes both keys are present and the type parses, as the validation above
				// requires.
				RoleId = theNavCmd.InitArgs[RoleId_ArgKey].ToString();
				RoleType = (CMSRecordType)int.Parse(theNavCmd.InitArgs[RoleType_ArgKey]);
			}

			base.Initialise(theNavCmd);
		}
		#endregion

		#region Content URL/cmd builders
		public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
		{
			if (!IsPrimaryContentUrl(theBaseContentUrl))
			{
				// Add throws ArgumentException if the caller's dictionary already holds these
				// keys, so callers must pass arguments without them.
				theInitArgs.Add(RoleId_ArgKey, RoleId);
				theInitArgs.Add(RoleType_ArgKey, ((int)RoleType).ToString());
			}

			return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
		}

		/// <summary>
		/// Wraps the navigation URL in a client-click script command. When selectRecordOnNavigation
		/// is set, the current role ID is added under SelectID as well, before the role arguments.
		/// </summary>
		public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
		{
			if (selectRecordOnNavigation)
			{
				theInitArgs.Add("SelectID", RoleId);
			}

			return
				NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
		}
		#endregion
		
		#region Title bar content
		public override void BuildSecondaryTitleBarTextPrefix()
		{
			base.BuildSecondaryTitleBarTextPrefix();
			ContentControl.AddTitleTextComponent(Resources.TitleBar.SecurityRolesText);
			// The title reads the base prefix, then the roles title, then the current role's name
			// looked up by its type and ID.
			ContentControl.AddTitleTextComponent(Sql.SqlHelper.GetRecordName(RoleType, RoleId));
		}
		#endregion
		
		#region Role grid Icon
		public static string RoleGridIconImgUrl(CMSRecordType type)
		{
			// Site roles get the site icon; every other type, including system roles, gets the
			// system icon.
			return type == CMSRecordType.SiteRole
			       	? Resources.Grid.SecuritySiteRoleImgUrl
			       	: Resources.Grid.SecuritySystemRoleImgUrl;
		}
		#endregion

		#region ContentUrl for main navigation link
		public override ContentUrl GetContentUrlForActiveNavigationLink()
		{
			return ContentUrl.SecurityRoles;
		}
		#endregion
	}
}
