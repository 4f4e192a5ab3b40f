/*
 * Tracks which cloud-base collection a content page is working on and keeps its id in view state
 * between postbacks. The collections list URL needs no id. Any other URL handled here must carry a
 * CollectionId init argument that parses as an integer and names an existing collection record.
 * ValidateInitialisationArguments checks this before Initialise parses the argument again and
 * stores it. The stored id is then added to navigation URLs for the collection's user and group
 * permission pages, added as SelectID to client-click commands, and used to look up the collection
 * name for the title bar.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Sql;

#endregion

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    #region Using Directives

    using Resources;
    using Security;

    #endregion

    public class CollectionsContentHelper : CloudBaseContentHelper
    {
        #region Constants

        /// <summary>
        /// The view state key and the init-argument key hold the same text but serve different
        /// roles, so either can change without breaking the other.
        /// </summary>
        private const String CollectionId_ViewStateKey    = "CollectionId";
        public const String CollectionId_ArgKey           = "CollectionId";

        #endregion

        // Constructors
        #region Constructors

        public CollectionsContentHelper(ContentControl theContentControl, System.Web.UI.StateBag theViewState) : base(theContentControl, theViewState) { }
        #endregion Constructors

        #region Public Properties

        public override String PrimaryContentUrl    { get { return ContentUrl.CloudBaseCollections.ToString(); } }
        public          ContentUrl  SubPrimaryContentUrl    { get { return ContentUrl.CloudBaseCollections; } }

        /// <summary>
        /// Returns -1 when no id has been stored, which is the case when the helper was initialised
        /// for the collections list URL, because Initialise only stores an id for other URLs.
        /// </summary>
        public Int32 CollectionId
        {
            get
            {
                if (ViewState[CollectionId_ViewStateKey] == null)
                {
                    return -1;
                }
                else
                {
                    return Convert.ToInt32(ViewState[CollectionId_ViewStateKey]);
                }
            }
            set
            {
                ViewState[CollectionId_ViewStateKey] = value;
            }
        }
        #endregion Public Properties

        #region Private Methods

        private Boolean IsSubPrimaryContentUrl(ContentUrl theContentUrl)
        {
            return IsSubPrimaryContentUrl(theContentUrl.ToString());
        }

        /// <summary>
        /// The check is an exact, case-sensitive string match against the collections list URL, so
        /// any other URL counts as a collection-specific page.
        /// </summary>
        private Boolean IsSubPrimaryContentUrl(String theContentUrl)
        {
            return theContentUrl.Equals(this.SubPrimaryContentUrl.ToString());
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The base checks run first. For example, "CollectionId=abc" raises a FormatException,
        /// which is rethrown as an invalid navigation request. A missing value raises
        /// ArgumentNullException, which derives from ArgumentException and is caught by the second
        /// handler.
        /// </summary>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            if (!IsSubPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                if (!theNavCmd.InitArgs.Keys.Contains(CollectionId_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                else
                {
                    try
                    {
                        int theCollectionId = Int32.Parse(theNavCmd.InitArgs[CollectionId_ArgKey]);
                        CheckRecordExists(CMSRecordType.CloudBaseCollection, theCollectionId);
                    }
                    catch (System.FormatException)
                    {
                        throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                    }
                    catch (System.ArgumentException)
                    {
                        throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                    }

                }
            }
        }

        /// <summary>
        /// Parses without a guard, so it depends on ValidateInitialisationArguments having already
        /// accepted the argument. The id is in view state before base initialisation runs.
        /// </summary>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            if (!IsSubPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                this.CollectionId = Int32.Parse(theNavCmd.InitArgs[CollectionId_ArgKey]);
            }
            base.Initialise(theNavCmd);
        }

        /// <summary>
        /// Mutates the caller's dictionary. Dictionary.Add throws if CollectionId is already
        /// present, so callers must not pre-fill that key for the two permission URLs.
        /// </summary>
        public override String BuildContentNavigationUrl(String theBaseContentUrl, IDictionary<String,String> theInitArgs)
        {
            if (theBaseContentUrl == ContentUrl.CloudBaseCollectionUserPermissions.ToString() ||
                theBaseContentUrl == ContentUrl.CloudBaseCollectionGroupPermissions.ToString())
            {
                theInitArgs.Add(CollectionId_ArgKey, this.CollectionId.ToString());
            }
            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        /// <summary>
        /// Goes through this class's own BuildContentNavigationUrl, so permission URLs get
        /// CollectionId as well as SelectID. On the list page with nothing stored, SelectID is
        /// "-1".
        /// </summary>
        public override String BuildClientClickNavigationCommand(String theBaseContentUrl, IDictionary<String,String> theInitArgs, Boolean selectRecordOnNavigation)
        {

            if (IsSubPrimaryContentUrl(theBaseContentUrl) || selectRecordOnNavigation)
            {
                theInitArgs.Add("SelectID", this.CollectionId.ToString());
                return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
            }
            else
            {
                return base.BuildClientClickNavigationCommand(theBaseContentUrl, theInitArgs, selectRecordOnNavigation);
            }
        }

        /// <summary>
        /// The Collections label is added only on collection-specific pages. The collection name is
        /// always added last, after the base prefix.
        /// </summary>
        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();

            if (!IsSubPrimaryContentUrl(this.ContentUrl))
            {
                this.ContentControl.AddTitleTextComponent(Resources.TitleBar.CloudBaseCollectionsText);
            }

            this.ContentControl.AddTitleTextComponent(this.GetCollectionName());
        }
        #endregion

        /// <summary>
        /// A null from GetRecordValue means the row was not found and becomes
        /// RowDoesNotExistException. Any other value is converted by the grid helper into the
        /// nullable id.
        /// </summary>
        public static Int32? GetSiteId(Int32 theCollectionId)
        {
            Object theResult = SqlHelper.GetRecordValue(CMSRecordType.CloudBaseCollection, theCollectionId, "SiteID");
            if (theResult == null)
            {
                throw new Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException(string.Format(Error.RecordDoesntExist, UIDescriptionAttribute.GetString(CMSRecordType.CloudBaseCollection)));
            }
            return Velrarix.CMS.Web.Controls.CMSGrid.GetNullableIdFromRowData(theResult);
        }

        /// <summary>
        /// Same lookup as GetSiteId, but for the RegionID column.
        /// </summary>
        public static Int32? GetRegionId(Int32 theCollectionId)
        {
            Object theResult = SqlHelper.GetRecordValue(CMSRecordType.CloudBaseCollection, theCollectionId, "RegionID");
            if (theResult == null)
            {
                throw new Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException(string.Format(Error.RecordDoesntExist, UIDescriptionAttribute.GetString(CMSRecordType.CloudBaseCollection)));
            }
            return Velrarix.CMS.Web.Controls.CMSGrid.GetNullableIdFromRowData(theResult);
        }

        #region Private Methods

        /// <summary>
        /// Looks up by the id held in view state, so it reflects whatever Initialise stored.
        /// </summary>
        private String GetCollectionName()
        {
            String theResult = SqlHelper.GetRecordName(CMSRecordType.CloudBaseCollection, CollectionId );

            return (String)theResult;
        }

        #endregion
    }

}
