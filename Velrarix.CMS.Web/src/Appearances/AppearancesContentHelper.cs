/*
 * Keeps the ID and type of the appearance being worked on in ViewState and carries them through
 * navigation between the appearances list and its detail pages. For any content URL other than the
 * primary list, both values travel as init arguments. ValidateInitialisationArguments checks that
 * they are present, that they parse and that the ID names an existing record; Initialise then
 * stores them and passes the type to the navigation bar. BuildContentNavigationUrl writes them
 * back into outgoing URLs. The title bar is prefixed with the PBX name and then the appearance
 * name.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Appearances
{
    public class AppearancesContentHelper : DomainContentHelper
    {
        private const string AppearanceID_ViewStateKey = "AppID";
        private const string AppearanceType_ViewStateKey = "AppType";

        /// <summary>
        /// These are init argument names; the ViewState keys above use the same text but are
        /// separate constants.
        /// </summary>
        public const string AppearanceID_ArgKey = "AppID";
        public const string AppearanceType_ArgKey = "AppType";


        public AppearancesContentHelper(ContentControl theContentControl, StateBag theViewState) : base(theContentControl, theViewState)
        {
        }


        public override String PrimaryContentUrl
        {
            get { return Web.ContentUrl.PBXAppearances.ToString(); }
        }


        /// <summary>
        /// Returns -1 when nothing has been stored in ViewState.
        /// </summary>
        public int AppearanceID
        {
            get
            {
                if (this.ViewState[AppearanceID_ViewStateKey] == null)
                {
                    return -1;
                }
                else
                {
                    return Convert.ToInt32(this.ViewState[AppearanceID_ViewStateKey]);
                }
            }
            set
            {
                this.ViewState[AppearanceID_ViewStateKey] = value;
            }
        }


        /// <summary>
        /// Defaults to LineAppearance when unset. The stored value is read back through
        /// Convert.ToInt32 and cast, so both a boxed enum and a plain integer work.
        /// </summary>
        public PBXLineType AppearanceType
        {
            get
            {
                if (this.ViewState[AppearanceType_ViewStateKey] == null)
                {
                    return PBXLineType.LineAppearance;
                }
                else
                {
                    return (PBXLineType)Convert.ToInt32(this.ViewState[AppearanceType_ViewStateKey]);
                }
            }
            set { this.ViewState[AppearanceType_ViewStateKey] = value; }
        }


        /// <summary>
        /// A missing key raises InvalidNavigationRequestException. So does a malformed ID, which
        /// int.Parse reports as FormatException, and an unknown type name, which Enum.Parse reports
        /// as ArgumentException. The parsed type is discarded, because only the check matters here.
        /// </summary>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            // do the base validation
            base.ValidateInitialisationArguments(theNavCmd);

            // validate the argument specific to this navigation handler
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // do we have an appearance id and type?
                if (!theNavCmd.InitArgs.Keys.Contains(AppearanceID_ArgKey) || !theNavCmd.InitArgs.Keys.Contains(AppearanceType_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }

                // make sure the appearance exists
                try
                {
                    int appearanceID = int.Parse(theNavCmd.InitArgs[AppearanceID_ArgKey]);
                    CheckRecordExists(CMSRecordType.PBXAppearance, appearanceID);

                    // validate the appearance type
                    Enum.Parse(typeof(PBXLineType), theNavCmd.InitArgs[AppearanceType_ArgKey]);
                }
                catch (FormatException)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                catch (ArgumentException)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
            }
        }


        /// <summary>
        /// Expects ValidateInitialisationArguments to have passed, since the arguments are parsed
        /// again here without checks. ContentNavBar is the inner NavigationBarControl, so its
        /// Parent is cast to reach the AppearancesNavigationBar and set its type before base
        /// initialisation runs.
        /// </summary>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            // are we initialising for a 'detail' page?
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                this.AppearanceID = int.Parse(theNavCmd.InitArgs[AppearanceID_ArgKey]);
                this.AppearanceType = (PBXLineType)Enum.Parse(typeof(PBXLineType), theNavCmd.InitArgs[AppearanceType_ArgKey]);
                // inform the navigation bar of the appearance type being viewed
                (ContentControl.ContentNavBar.Parent as AppearancesNavigationBar).AppearanceType = this.AppearanceType;
            }

            // do the base initialisation
            base.Initialise(theNavCmd);
        }


        /// <summary>
        /// Adds to the caller's dictionary. If that is a Dictionary, Add throws when AppID or
        /// AppType is already present, so the same dictionary can't be reused. The type is written
        /// as its integer value, which Enum.Parse in Initialise accepts; for example, ID 42 with
        /// type value 1 produces AppID=42 and AppType=1.
        /// </summary>
        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<String, String> theInitArgs)
        {
            // if we are not navigating to the primary content, we need to include attributes which are 'key'
            //  to the appearance detail page
            if (!IsPrimaryContentUrl(theBaseContentUrl))
            {
                theInitArgs.Add(AppearanceID_ArgKey, this.AppearanceID.ToString());
                theInitArgs.Add(AppearanceType_ArgKey, ((int)this.AppearanceType).ToString());
            }

            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }


        /// <summary>
        /// SelectID, set to the current AppearanceID, goes into the same init arguments before the
        /// URL is built, so detail URLs carry it alongside AppID and AppType.
        /// </summary>
        public override String BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<String, String> theInitArgs, Boolean selectRecordOnNavigation)
        {
            if (selectRecordOnNavigation)
            {
                theInitArgs.Add("SelectID", this.AppearanceID.ToString());
            }

            return NavigationCommand.CreateClientClickJSNavCommand(this.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }


        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();
            // update the title bar text
            ContentControl.AddTitleTextComponent(SqlHelper.GetRecordName(CMSRecordType.PBX, GetPbxID(this.AppearanceID)));
            ContentControl.AddTitleTextComponent(SqlHelper.GetRecordName(CMSRecordType.PBXAppearance, this.AppearanceID));
        }


        /// <summary>
        /// Reads PBX_ID for the appearance. A null result means there is no such row and is
        /// reported as RowDoesNotExistException with the record type's description.
        /// </summary>
        public static int GetPbxID(int theAppearanceID)
        {
            int? result = (int?)SqlHelper.GetRecordValue(CMSRecordType.PBXAppearance, theAppearanceID, "PBX_ID");

            if (result.HasValue)
            {
                return result.Value;
            }
            else
            {
                throw new RowDoesNotExistException(string.Format(Resources.Error.RecordDoesntExist, UIDescriptionAttribute.GetString(CMSRecordType.PBXAppearance)));
            }
        }


        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            return Web.ContentUrl.PBXAppearances;
        }
    }
}
