using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;

using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Regions
{
    /// <summary>
    /// Content Helper for the VoiceServices Region page.
    /// </summary>
    public class RegionVoiceServicesContentHelper : RegionsContentHelper
    {
        #region Private Constants

        /// <summary>
        /// These ViewState keys keep the selected voice service and its mode across postbacks.
        /// </summary>
        private const string
            VoiceServiceID_ViewStateKey = "vsID",
            VoiceServiceMode_ViewStateKey = "vsMode";
        #endregion

        #region Public Constants
        /// <summary>
        /// These are the argument names carried in navigation URLs to and from the voice service
        /// sub pages.
        /// </summary>
        public const string
            VoiceServiceID_ArgKey = "VSID",
            VoiceServiceMode_ArgKey = "VSMode";
        #endregion

        #region Constructors
#pragma warning disable IDE0060
        public RegionVoiceServicesContentHelper(ContentControl theContentControl, StateBag theViewState)
						: base(theContentControl, theViewState)
		{
		}
        #endregion

        #region Content Management Members

        /// <summary>
        /// Gets the URL that associated secondary primary content controls should use to package
        /// and save state without overwriting the state of the supplied content control's content.
        /// </summary>
        public override string SecondaryPrimaryContentUrl { get { return ContentUrl.RegionVoiceServices.ToString(); } }

        #endregion

        #region Undo/Redo

        #region Public Properties

        public int VoiceServiceID
        {
            get
            {
                // When no ID is stored, -1 is returned, meaning no voice service is selected.
                if (ViewState[VoiceServiceID_ViewStateKey] == null)
                    return -1; //Zero value vsID in not valid in DB
                else
                    return Convert.ToInt32(ViewState[VoiceServiceID_ViewStateKey]);
            }

            set { ViewState[VoiceServiceID_ViewStateKey] = value; }
        }

        public eVoiceServiceMode VoiceServiceMode
        {
            get
            {
                // When no mode is stored, Empty is returned, meaning no voice service is selected.
                if (ViewState[VoiceServiceMode_ViewStateKey] == null)
                    return eVoiceServiceMode.None; // Empty is not a valid mode. ie invalid in DB.
                else
                    return (eVoiceServiceMode)ViewState[VoiceServiceMode_ViewStateKey];
            }

            set { ViewState[VoiceServiceMode_ViewStateKey] = value; }
        }

        #endregion

        #region Public Methods
        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            // We only check primary args.
            base.ValidateInitialisationArguments(theNavCmd);

            // Pages that share this page's state do not carry VSID or VSMode, so only other
            // navigations are checked.
            if (!IsSecondaryPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // Ensure the navigation command contains required args.
                if (!theNavCmd.InitArgs.Keys.Contains(RegionVoiceServicesContentHelper.VoiceServiceID_ArgKey) ||
                    !theNavCmd.InitArgs.Keys.Contains(RegionVoiceServicesContentHelper.VoiceServiceMode_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }

                // Check the voice service ID arg value.
                int vsID;
                // A VSID that is not an integer is rejected before any database lookup.
                if (!int.TryParse(theNavCmd.InitArgs[RegionVoiceServicesContentHelper.VoiceServiceID_ArgKey], out vsID))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }

                CheckRecordExists(CMSRecordType.VoiceService, vsID);

                // Check the voice service mode arg value.
                Enum.Parse(typeof(eVoiceServiceMode), theNavCmd.InitArgs[RegionVoiceServicesContentHelper.VoiceServiceMode_ArgKey]);

                // Ensures that the supplied vsId is associated with the supplied regionId.
                int iRegion_ID = int.Parse(theNavCmd.InitArgs[RegionsContentHelper.RegionID_ArgKey]);
                // Confirms that the voice service has a sub voice service assigned to this region.
                // Both values are parsed integers. No rows means that pairing does not exist.
                DataTable dt = SqlHelper.ExecuteQueryCommand(@String.Format("SELECT DISTINCT TOP(1) {3}.{4} FROM {2} LEFT JOIN {3} ON {3}.{4}={2}.[SubVoiceServiceID] WHERE {2}.[RegionID]={1} AND {3}.[VoiceServiceID]={0}",
                                                   vsID, iRegion_ID,
                                                   SQLTableAttribute.GetSQLTable(CMSRecordType.RegionVoiceService),
                                                   SQLTableAttribute.GetSQLTable(CMSRecordType.SubVoiceService),
                                                   SQLTableAttribute.GetIDColumn(CMSRecordType.SubVoiceService)));

                // An empty result is reported as a missing region sub voice service record.
                if (dt.Rows.Count == 0)
                    throw new RowDoesNotExistException(String.Format(Resources.Error.RecordDoesntExist, UIDescriptionAttribute.GetString(CMSRecordType.RegionVoiceService)));
            }
        }

        public override void Initialise(NavigationCommand theNavCmd)
        {
            // We only initialise the VoiceService when transitioning to a primary region view. Otherwise
            // we keep the state of the current VoiceService selection.
            if (!IsSecondaryPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                // Initialise the region sub-voice service id and mode.
                VoiceServiceID = int.Parse(theNavCmd.InitArgs[RegionVoiceServicesContentHelper.VoiceServiceID_ArgKey]);
                // VSMode is written as the enum's integer value, for example "2". Enum.Parse
                // accepts that numeric form as well as the member name.
                VoiceServiceMode = (eVoiceServiceMode)Enum.Parse(typeof(eVoiceServiceMode),
                                                                                    theNavCmd.InitArgs[RegionVoiceServicesContentHelper.VoiceServiceMode_ArgKey]);

                // At this point don't re-initialise the regionId because it
                // has already been initialised with regionId argKey of the request.
            }

            // The base initialises the region afterwards, so the region set from the request is
            // kept.
            base.Initialise(theNavCmd);
        }

        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            // Only the LAN mixing and SIP trunk pages need the selected service, so only they get
            // VSID and VSMode appended.
            if (theBaseContentUrl == ContentUrl.RegionVoiceServiceLanMixing.ToString()
                || theBaseContentUrl == ContentUrl.RegionVoiceServiceSipTrunks.ToString())
            {
                // Append any default arguments required.
                theInitArgs.Add(RegionVoiceServicesContentHelper.VoiceServiceID_ArgKey, VoiceServiceID.ToString());
                // The mode is sent as an integer so ValidateInitialisationArguments and Initialise
                // can parse it back.
                theInitArgs.Add(RegionVoiceServicesContentHelper.VoiceServiceMode_ArgKey, ((int)VoiceServiceMode).ToString());
            }

            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            if (IsSecondaryPrimaryContentUrl(theBaseContentUrl))
            {
                // SelectID lets the page being navigated to select the same voice service again.
                theInitArgs.Add("SelectID", VoiceServiceID.ToString());
                return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
            }

            return base.BuildClientClickNavigationCommand(theBaseContentUrl, theInitArgs, selectRecordOnNavigation);
        }

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();
            // The title has the region prefix from the base, followed by the selected voice
            // service's name.
            ContentControl.AddTitleTextComponent(GetVoiceServiceName());
        }

        public string GetVoiceServiceName()
        {
            // The name is read by VoiceServiceID, so a selection must be stored before the title
            // is built.
            return SqlHelper.GetRecordName(CMSRecordType.VoiceService, VoiceServiceID);
        }
        #endregion
#pragma warning restore IDE0060
        #endregion
    }
}
