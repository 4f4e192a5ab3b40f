/*
 * Keeps the ID of the user group that group-specific pages work on, stored in the page's ViewState
 * so it survives postbacks. The ID arrives in the navigation arguments. Validation requires it to
 * be present and numeric for any URL other than the user-groups list, Initialise stores it, and
 * the URL builders add it to outgoing links. The helper also adds the group's name to the title
 * bar.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Sql;
using Resources;

namespace Velrarix.CMS.Web.UserGroups
{
    public class UserGroupsContentHelper : DomainContentHelper
    {
        #region Properties

        private const string GroupID_ViewStateKey = "GroupID";

        public const string GroupID_ArgKey = "GroupID";

        public override string PrimaryContentUrl
        {
            get
            {
                return ContentUrl.UserGroups.ToString();
            }
        }

        /// <summary>
        /// Returns -1 when nothing is stored, as on the primary list page, where Initialise never
        /// sets it.
        /// </summary>
        public int GroupID
        {
            get
            {
                if (ViewState[GroupID_ViewStateKey] == null)
                {
                    return -1;
                }
                else
                {
                    return Convert.ToInt32(ViewState[GroupID_ViewStateKey]);
                }
            }
            set
            {
                ViewState[GroupID_ViewStateKey] = value;
            }
        }

        #endregion

        public UserGroupsContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        /// <summary>
        /// The base checks run first; the group checks below apply only to non-primary URLs.
        /// </summary>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            // The user-groups list itself needs no group, and every other URL must name one.
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                if (!theNavCmd.InitArgs.Keys.Contains(GroupID_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }

                try
                {
                    // A non-numeric value raises FormatException, which is turned into
                    // InvalidNavigationRequestException. A number outside the int range raises
                    // OverflowException, which is not caught here.
                    int groupId = int.Parse(theNavCmd.InitArgs[GroupID_ArgKey]);
                    CheckRecordExists(CMSRecordType.Group, groupId);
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
                // Parses the same argument that validation checked and stores it before
                // base.Initialise runs.
                GroupID = int.Parse(theNavCmd.InitArgs[GroupID_ArgKey]);
            }

            base.Initialise(theNavCmd);
        }

        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            if (!IsPrimaryContentUrl(theBaseContentUrl))
            {
                // A non-primary target gets the GroupID argument that its validation requires.
                // IDictionary.Add throws if theInitArgs already holds a GroupID key.
                theInitArgs.Add(GroupID_ArgKey, GroupID.ToString());
            }

            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            // SelectID carries the current group's ID. The URL then goes through
            // BuildContentNavigationUrl, so a non-primary target receives both SelectID and
            // GroupID.
            if (selectRecordOnNavigation)
            {
                theInitArgs.Add("SelectID", GroupID.ToString());
            }

            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            // The call order fixes the title order: the base prefix, then the user-groups label,
            // then this group's name.
            base.BuildSecondaryTitleBarTextPrefix();
            ContentControl.AddTitleTextComponent(TitleBar.UserGroupsText);

            ContentControl.AddTitleTextComponent(GetGroupName());
        }

        public string GetGroupName()
        {
            return SqlHelper.GetRecordName(CMSRecordType.Group, Convert.ToInt32(GroupID));
        }

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            return ContentUrl.UserGroups;
        }
    }
}
