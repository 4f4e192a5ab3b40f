/*
 * Keeps the Regions page's selected region ID and system-controller flag in ViewState and carries
 * them across navigation. For any content URL other than the primary Regions one,
 * BuildContentNavigationUrl writes both values as init arguments. ValidateInitialisationArguments
 * then checks the region argument and that the record exists, and Initialise reads both values
 * back into ViewState and the navigation bar. The primary URL passes through without any of these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Regions
{
    /// <summary>
    /// A class to handle the primary and secondary content for the Regions module.
    /// </summary>
    public class RegionsContentHelper : DomainContentHelper
    {
        #region Constants

        /// <summary>
        /// Keys used for navigation URL arguments; the ViewState keys below are kept separately.
        /// </summary>
        public const string RegionID_ArgKey = "RegionID";
        public const string IsSystemController_ArgKey = "534N";

        private const string RegionID_ViewStateKey = "RegionID";
        private const string IsSystemController_ViewStateKey = "IsSystemController";

        #endregion

        #region Public Constructors

        public RegionsContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        #endregion

        #region Primary/Secondary Content Methods

        public override string PrimaryContentUrl { get { return ContentUrl.Regions.ToString(); } }

        #endregion

        #region Content Properties

        /// <summary>
        /// Stores the selected Region ID.
        /// </summary>
        public int RegionID
        {
            get
            {
                // An absent entry reads as -1, matching the setter, which removes the entry for -1
                // instead of storing it.
                if (ViewState[RegionID_ViewStateKey] == null)
                {
                    return -1;
                }
                return Convert.ToInt32(ViewState[RegionID_ViewStateKey]);
            }
            set
            {
                if (value == -1)
                {
                    ViewState.Remove(RegionID_ViewStateKey);
                }
                else
                {
                    ViewState[RegionID_ViewStateKey] = value;
                }
            }
        }

        public bool IsSystemController
        {
            get
            {
                // An absent entry means false, because the setter stores only true.
                if (ViewState[IsSystemController_ViewStateKey] == null)
                {
                    return false;
                }
                return Convert.ToBoolean(ViewState[IsSystemController_ViewStateKey]);
            }
            set
            {
                if (value == false)
                {
                    ViewState.Remove(IsSystemController_ViewStateKey);
                }
                else
                {
                    ViewState[IsSystemController_ViewStateKey] = value;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Checks InitArgs in NavigationCommand to ensure that initialisation can proceed.
        /// If they cannot then an exception is thrown.
        /// For arguments, it ensures that required arguments are present, formatted, and within specified limits.
        /// </summary>
        /// <param name="theNavCmd"></param>
        /// <exception cref="InvalidNavigationRequestException">Throws is initialisation arguments are not
        /// specified or are invalid.</exception>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            // Check the primary content url
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // Secondary content needs a parseable region ID; a missing or non-numeric value
                // throws InvalidNavigationRequestException with the requested URL, and the
                // existence check is left to CheckRecordExists.
                if (!theNavCmd.InitArgs.Keys.Contains(RegionID_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }

                // Check argument content is valid record Id and it exists
                int id;
                if (!Int32.TryParse(theNavCmd.InitArgs[RegionID_ArgKey], out id))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                CheckRecordExists(CMSRecordType.Region, id); 
            }
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // Parses the arguments BuildContentNavigationUrl wrote, for example RegionID=7 and
                // 534N=True. The flag is also pushed to the RegionsNavigationBar that is the nav
                // bar's parent.
                RegionID = int.Parse(theNavCmd.InitArgs[RegionID_ArgKey]);
                IsSystemController = bool.Parse(theNavCmd.InitArgs[IsSystemController_ArgKey]);

                (ContentControl.ContentNavBar.Parent as RegionsNavigationBar).RegionIsSystemController = IsSystemController;
            }

            base.Initialise(theNavCmd);
        }

        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            if (!IsPrimaryContentUrl(theBaseContentUrl))
            {
                // Values come from ViewState, so a cleared selection sends RegionID -1. Add on a
                // standard Dictionary throws if either key is already present.
                theInitArgs.Add(RegionID_ArgKey, RegionID.ToString());
                theInitArgs.Add(IsSystemController_ArgKey, IsSystemController.ToString());
            }

            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            if (selectRecordOnNavigation)
            {
                // SelectID is added only when selection on navigation is requested; the region and
                // flag arguments are then added by BuildContentNavigationUrl.
                theInitArgs.Add("SelectID", RegionID.ToString());
            }
            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();
            // The title reads as the base prefix, then the Regions text, then the selected
            // region's name looked up by RegionID.
            ContentControl.AddTitleTextComponent(Resources.TitleBar.RegionsText);
            ContentControl.AddTitleTextComponent(SqlHelper.GetRecordName(CMSRecordType.Region, RegionID));
        }

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            // Every content handled by this helper reports Regions as its active navigation link.
            return ContentUrl.Regions;
        }

        #endregion 
    }
}
