/*
 * Manages content navigation for a voice service's region pages, keeping the selected region's ID
 * in view state. ValidateInitialisationArguments rejects requests to any page other than the
 * regions list unless the request carries a RegionID that parses, exists, and is linked to the
 * request's voice service. Initialise then stores that ID before base initialisation runs. When
 * URLs are built, the RegionID is added for the LAN mixing and SIP trunk pages, and SelectID is
 * added when the regions list is opened by a client click. The region's name is appended to the
 * secondary title bar text.
 */
#region Using Statements

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Sql;

using Resources;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Regions;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Web.VoiceServices;

#endregion

namespace Velrarix.CMS.Web.VoiceServices
{
	public class VoiceServiceRegionsContentHelper : VoiceServicesContentHelper
	{
        #region Constants

        /// <summary>
        /// The view state key and the navigation argument key use the same string.
        /// </summary>
        private const String RegionID_ViewStateKey = "RegionID";                // value is int
        private const String RegionID_ArgKey = "RegionID";

        /// <summary>
        /// The regions list page, which is the only content URL here that needs no RegionID.
        /// </summary>
        private ContentUrl SubPrimaryContentUrl
        {
            get
            {
                return ContentUrl.VoiceServiceRegions;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns -1 when no region has been stored.
        /// </summary>
        public int RegionID
        {
            get
            {
                if (ViewState[RegionID_ViewStateKey] == null)
                    return -1;
                return Convert.ToInt32(ViewState[RegionID_ViewStateKey]);
            }
            set
            {
                ViewState[RegionID_ViewStateKey] = value;
            }
        }

        #endregion

        #region Private Methods

        private Boolean IsSubPrimaryContentUrl(ContentUrl theContentUrl)
        {
            return IsSubPrimaryContentUrl(theContentUrl.ToString());
        }

        /// <summary>
        /// Compares case-sensitively against the string form of ContentUrl.VoiceServiceRegions.
        /// </summary>
        private Boolean IsSubPrimaryContentUrl(String theContentUrl)
        {
            return theContentUrl.Equals(this.SubPrimaryContentUrl.ToString());
        }

        #endregion

		 #region Constructor

        public VoiceServiceRegionsContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        {

        }
        #endregion


        #region ContentHelper Overrides

        /// <summary>
        /// Runs the base checks first; each failed check below throws.
        /// </summary>
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            // For every content url that isn't the root areas content url, need to check a region was specified
            if (IsSubPrimaryContentUrl(theNavCmd.ContentUrl) == false)
            {
                // A missing RegionID argument makes the request invalid.
                if (theNavCmd.InitArgs.Keys.Contains(RegionID_ArgKey) == false)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }

                // Check Region ID is valid
                int theRegionID;
                // A RegionID that is not an integer, such as "abc", is rejected the same way.
                if (Int32.TryParse(theNavCmd.InitArgs[RegionID_ArgKey], out theRegionID) == false)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                // Check exists
                this.CheckRecordExists(CMSRecordType.Region, theRegionID);

                // Check RegionID is a child of the VoiceService inicated by VoiceServiceID
                int theVoiceServiceID = Int32.Parse(theNavCmd.InitArgs[VoiceServiceID_ArgKey]);

                // {0} is the voice service ID, {1} the region ID, {2} the region-voice-service
                // table, {3} the voice service table and {4} its ID column. A row comes back only
                // if the region is linked through SubVoiceServiceID to a voice service whose
                // VoiceServiceID is the requested one.
                String sql = String.Format("SELECT DISTINCT TOP(1) {3}.{4} FROM {2} LEFT JOIN {3} ON {3}.{4}={2}.[SubVoiceServiceID] WHERE {2}.[RegionID]={1} AND {3}.[VoiceServiceID]={0}",
                    theVoiceServiceID, theRegionID, SQLTableAttribute.GetSQLTable(CMSRecordType.RegionVoiceService), SQLTableAttribute.GetSQLTable(CMSRecordType.VoiceService), SQLTableAttribute.GetIDColumn(CMSRecordType.VoiceService));
                DataTable parentTable = SqlHelper.ExecuteQueryCommand(sql);

                // No matching row means the region does not belong to this voice service.
                if (parentTable.Rows.Count == 0)
                {
                    throw new RowDoesNotExistException(String.Format(Resources.Error.RecordDoesntExist, UIDescriptionAttribute.GetString(CMSRecordType.RegionVoiceService)));
                }
            }
        }

        /// <summary>
        /// Relies on validation having passed, since int.Parse throws on a missing or non-numeric
        /// RegionID.
        /// </summary>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            if (IsSubPrimaryContentUrl(theNavCmd.ContentUrl) == false)
            {
                RegionID = int.Parse(theNavCmd.InitArgs[RegionID_ArgKey]);
            }
            // The region is already in view state when base initialisation runs.
            base.Initialise(theNavCmd);
        }

        /// <summary>
        /// For the two listed URLs, Add throws ArgumentException if the caller's dictionary already
        /// has a RegionID key.
        /// </summary>
        public override string BuildContentNavigationUrl(String theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            // Check to see if this is a URL that doesn't include ID arg
		    if (theBaseContentUrl == ContentUrl.VoiceServiceRegionLanMixing.ToString()
		        || theBaseContentUrl == ContentUrl.VoiceServiceRegionSipTrunks.ToString())
		    {
		        // Uses the region held in view state, which is -1 if none has been stored.
		        theInitArgs.Add(RegionID_ArgKey, RegionID.ToString());
		    }

            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        /// <summary>
        /// For the regions list, the current region is passed as SelectID and
        /// selectRecordOnNavigation is not used. Other URLs go to the base implementation.
        /// </summary>
        public override string BuildClientClickNavigationCommand(String theBaseContentUrl, IDictionary<string, string> theInitArgs, Boolean selectRecordOnNavigation)
        {
            // If this is a sub primary url
            if (IsSubPrimaryContentUrl(theBaseContentUrl))
            {
                // Add the selected region id as an argument
                theInitArgs.Add("SelectID", RegionID.ToString());
                return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));

            }
            else
            {
                return base.BuildClientClickNavigationCommand(theBaseContentUrl, theInitArgs, selectRecordOnNavigation);
            }
        }

        /// <summary>
        /// The region name is added after the base prefix components.
        /// </summary>
        public override void BuildSecondaryTitleBarTextPrefix()
        {
            // Add the base prefix
            base.BuildSecondaryTitleBarTextPrefix();

            // Add the Region Name to the prefix also.
            this.ContentControl.AddTitleTextComponent(GetRegionName());
        }
		
		#endregion

        #region Public Methods

        /// <summary>
        /// Looks up the name of the Region record whose ID is the current RegionID.
        /// </summary>
        public string GetRegionName()
        {
            return SqlHelper.GetRecordName(CMSRecordType.Region, RegionID);
        }
		
		#endregion
	}
}
