/*
 * Keeps the selected user id and a template flag in view state for the users screens, and maps
 * them to and from navigation arguments: UserID, optional IsTemplate, and SelectID for client-side
 * clicks. Validation and initialisation read these arguments only for content URLs other than the
 * primary Users or UserTemplates URL, which itself depends on the template flag. The same flag
 * chooses the title text, the active navigation link, the record type used for name lookups and
 * the navigation bar mode. It also supplies the SQL timeout used when copying a user template.
 */
namespace Velrarix.CMS.Web.Users
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Business;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.Exceptions;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Sql;

    public class UsersContentHelper : DomainContentHelper
    {
        /// <summary>
        /// Navigation-argument key that carries the user id; it is public so other code can build
        /// the same arguments.
        /// </summary>
        public const string UserID_ArgKey = "UserID";

        private const string UserID_ViewStateKey = "UserID";
        private const string IsUserTemplate_ViewStateKey = "IsUserTemplate";

        /// <summary>
        /// Default copy-template command timeout in seconds, used when the app setting below does
        /// not override it.
        /// </summary>
        private const Int32 _kDefaultUserTemplateSqlCommandTimeoutInSeconds = 300;
        private const string _kUserTemplateTimeout_AppSettingsKey = "UserTemplateTimeout";

        public UsersContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        #region Properties

        public override string PrimaryContentUrl
        {
            get
            {
                // The primary URL switches between the template list and the user list according
                // to the view-state flag.
                if (IsUserTemplate)
                {
                    return ContentUrl.UserTemplates.ToString();
                }
                else
                {
                    return ContentUrl.Users.ToString();
                }
            }
        }

        public int UserID
        {
            get
            {
                // -1 means no user has been stored yet; validation also treats an argument of -1
                // as an id whose existence is not checked.
                if (ViewState[UserID_ViewStateKey] == null)
                {
                    return -1;
                }
                else
                {
                    return Convert.ToInt32(ViewState[UserID_ViewStateKey]);
                }
            }

            set
            {
                ViewState[UserID_ViewStateKey] = value;
            }
        }

        public bool IsUserTemplate
        {
            get
            {
                // Defaults to false, so a helper that never had the flag set behaves as the plain
                // users screen.
                if (ViewState[IsUserTemplate_ViewStateKey] == null)
                {
                    return false;
                }
                else
                {
                    return Convert.ToBoolean(ViewState[IsUserTemplate_ViewStateKey]);
                }
            }

            set
            {
                ViewState[IsUserTemplate_ViewStateKey] = value;
            }
        }

        #endregion Properties

        #region Public methods

        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            // Only non-primary URLs must carry a UserID argument; the list screens need no record
            // id.
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                if (!theNavCmd.InitArgs.Keys.Contains(UserID_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }

                try
                {
                    // A non-numeric UserID, such as "abc", raises FormatException and is reported
                    // as an invalid navigation request.
                    int id = int.Parse(theNavCmd.InitArgs[UserID_ArgKey]);
                    if (id != -1)
                    {
                        CheckRecordExists(CMSRecordType.User, id);
                    }

                    // IsTemplate is parsed as an int and then made boolean only to confirm it
                    // converts: "0" gives false, any other integer such as "1" or "2" gives true,
                    // and "yes" fails the parse.
                    if (theNavCmd.InitArgs.Keys.Contains("IsTemplate"))
                    {
                        // just try to convert the string.
                        Convert.ToBoolean(int.Parse(theNavCmd.InitArgs["IsTemplate"]));
                    }
                }
                catch (FormatException)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
            }
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // Parsed without a guard because validation has already checked this argument.
                UserID = int.Parse(theNavCmd.InitArgs[UserID_ArgKey]);

                if (theNavCmd.InitArgs.Keys.Contains("IsTemplate"))
                {
                    // When IsTemplate is absent, the view-state flag keeps whatever value it
                    // already held.
                    IsUserTemplate = Convert.ToBoolean(int.Parse(theNavCmd.InitArgs["IsTemplate"]));
                }
            }

            if (ContentControl.ContentNavBar != null)
            {
                // Set IsUserTemplate for the Users menu.
                UsersNavigationBar usersNavBar = ContentControl.ContentNavBar.Parent as UsersNavigationBar;
                // Both navigation bars take the template flag so their links open template or user
                // pages to match.
                usersNavBar.IsUserTemplate = this.IsUserTemplate;

                TurretNavigationBar turretNavBar = ContentControl.SecondaryContentNavBar?.Parent as TurretNavigationBar;
                if (turretNavBar != null)
                {
                    turretNavBar.IsUserTemplate = this.IsUserTemplate;
                }
            }

            // Base initialisation runs after the id and flag are stored, so anything it reads from
            // this helper sees the new values.
            base.Initialise(theNavCmd);
        }

        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            if (!IsPrimaryContentUrl(theBaseContentUrl))
            {
                theInitArgs.Add(UserID_ArgKey, UserID.ToString());

                // IsTemplate is added only when true, as "1" from Convert.ToInt32(true); plain
                // user URLs carry no flag.
                if (IsUserTemplate)
                {
                    theInitArgs.Add("IsTemplate", Convert.ToInt32(IsUserTemplate).ToString());
                }
            }

            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            if (selectRecordOnNavigation)
            {
                // SelectID asks the target page to select the current user; an existing SelectID
                // key would make the dictionary Add throw.
                theInitArgs.Add("SelectID", UserID.ToString());
            }

            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();

            if (IsUserTemplate)
            {
                ContentControl.AddTitleTextComponent(Resources.TitleBar.UserTemplatesText);
            }
            else
            {
                ContentControl.AddTitleTextComponent(Resources.TitleBar.UsersText);
            }

            // The title ends with the record's name, after the "User Templates" or "Users"
            // component.
            ContentControl.AddTitleTextComponent(GetUserName());
        }

        #endregion Public methods

        #region Public static methods

        public static string UserGridIconImgUrl(bool isTemplate)
        {
            if (isTemplate)
            {
                return Resources.Grid.UserTemplateImgUrl;
            }
            else
            {
                return Resources.Grid.UserImgUrl;
            }
        }

        #endregion Public static methods

        #region Private methods

        public string GetUserName()
        {
            if (IsUserTemplate)
            {
                // The record type passed to the lookup follows the template flag, so the same id
                // is looked up as a template or as a user.
                return SqlHelper.GetRecordName(CMSRecordType.UserTemplate, this.UserID);
            }
            else
            {
                return SqlHelper.GetRecordName(CMSRecordType.User, this.UserID);
            }
        }

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            if (IsUserTemplate)
            {
                return ContentUrl.UserTemplates;
            }
            else
            {
                return ContentUrl.Users;
            }
        }

        #endregion Private methods

        #region Internal members

        internal static Int32 UserTemplateSqlCommandTimeout
        {
            get
            {
                // The UserTemplateTimeout setting in web.config overrides the 300-second default
                // when present.
                return WebCommon.OverrideTimeoutFromWebConfig(_kUserTemplateTimeout_AppSettingsKey,
                                                              _kDefaultUserTemplateSqlCommandTimeoutInSeconds,
                                                              WebCommon.VelrarixWebNamespace);
            }
        }

        #endregion Internal members
    }
}
