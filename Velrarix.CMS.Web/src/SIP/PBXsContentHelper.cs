/*
 * Keeps a PBX sub-page's routing arguments (a PBX record id and its PBXType) in view state so they
 * survive post back, and puts them back into every onward navigation URL. The expected order is
 * ValidateInitialisationArguments to check the incoming arguments, then Initialise to store them
 * and configure the enclosing PBXsNavigationBar, after which PbxId and PbxType feed URL building,
 * the title bar and the PBX name lookup. The primary PBX list URL carries no arguments and skips
 * all of this. Static helpers pick grid icons by PBX type, find the PBX behind a SIP trunk, and
 * set a navigation link's attention-required flag from two database checks.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Collections.Generic;
using System.Threading.Tasks;

using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.DataAccess.Exceptions;
using Resources;

using ListItem = System.Web.UI.WebControls.ListItem;

namespace Velrarix.CMS.Web.SIP
{
    public class PBXsContentHelper : DomainContentHelper
    {
        private const string PbxID_ViewStateKey = "PbxID";
        public const string PbxType_ViewStateKey = "PbxType";

        /// <summary>
        /// Each argument key equals its view-state key, so one name labels the value both in the
        /// URL arguments and in view state.
        /// </summary>
        public const string PbxID_ArgKey = PbxID_ViewStateKey;
        public const string PbxType_ArgKey = PbxType_ViewStateKey;

        #region Constructor

        public PBXsContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        #endregion

        #region DomainContentHelper Overrides

        public override string PrimaryContentUrl
        {
            get { return ContentUrl.PBXs.ToString(); }
        }

        #endregion

        #region Specific Routing Arguments

        /// <summary>
        /// Gives -1 when nothing is stored, as on the primary list page, where Initialise stores
        /// nothing.
        /// </summary>
        public int PbxId
        {
            get
            {
                if (ViewState[PbxID_ViewStateKey] != null)
                {
                    return Convert.ToInt32(ViewState[PbxID_ViewStateKey]);
                }

                return -1;
            }

            set
            {
                ViewState[PbxID_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// Falls back to PBXType.Default when unset; the stored enum is read back through
        /// Convert.ToInt32 before the cast.
        /// </summary>
        public PBXType PbxType
        {
            get
            {
                if (ViewState[PbxType_ViewStateKey] == null)
                {
                    return PBXType.Default;
                }
                return (PBXType)Convert.ToInt32(ViewState[PbxType_ViewStateKey]);
            }

            set
            {
                ViewState[PbxType_ViewStateKey] = value;
            }
        }

        #endregion

        #region Content Navigation Methods

        public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
        {
            base.ValidateInitialisationArguments(theNavCmd);

            // The primary URL needs no routing arguments, but every other PBX page must carry both
            // keys.
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                if (!theNavCmd.InitArgs.Keys.Contains(PbxID_ArgKey) ||
                !theNavCmd.InitArgs.Keys.Contains(PbxType_ArgKey))
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }

                // A non-numeric id gives a FormatException, and a type naming no member gives an
                // ArgumentException; both are turned into InvalidNavigationRequestException.
                // Enum.Parse also accepts the numeric text that BuildContentNavigationUrl writes
                // for the type.
                try
                {
                    int pbxId = Int32.Parse(theNavCmd.InitArgs[PbxID_ArgKey]);
                    CheckRecordExists(CMSRecordType.PBX, pbxId);

                    //Parse type to check valid
                    Enum.Parse(typeof(PBXType), theNavCmd.InitArgs[PbxType_ArgKey]);
                }
                catch (FormatException)
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
                catch (ArgumentException)//Raised if not a string of a member of PBXType enum
                {
                    throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
                }
            }
        }

        /// <summary>
        /// Stores routing info in ViewState to ensure that routing args will persist on post back.
        /// Also set information required for initialising the PBXsNavigationBar.
        /// </summary>
        public override void Initialise(NavigationCommand theNavCmd)
        {
            if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
            {
                //Loads the routing parameters into the Viewstate.
                PbxId = Int32.Parse(theNavCmd.InitArgs[PbxID_ArgKey]);
                // These parses have no error handling of their own, so the arguments must already
                // have passed ValidateInitialisationArguments.
                PbxType = (PBXType)Enum.Parse(typeof(PBXType), theNavCmd.InitArgs[PbxType_ArgKey]);

                //Set up the nav bar
                PBXsNavigationBar subNavBar = ContentControl.ContentNavBar.Parent as PBXsNavigationBar;
                // The content nav bar's parent must be a PBXsNavigationBar, or the as cast gives
                // null and this line throws. Setting the type enables or disables the ICS-only
                // buttons.
                subNavBar.PbxType = PbxType;
            }

            base.Initialise(theNavCmd);
        }

        // Overriden to include routing arguments
        public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
        {
            if (!IsPrimaryContentUrl(theBaseContentUrl))
            {
                // Dictionary Add throws if the caller already supplied either key. The type is
                // written as its integer, so a stored type of 3 becomes "3".
                theInitArgs.Add(PbxID_ArgKey, PbxId.ToString());
                theInitArgs.Add(PbxType_ArgKey, ((int)PbxType).ToString());
            }

            return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
        }

        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            if (selectRecordOnNavigation)
            {
                // The target page selects the current PBX; this is -1 when no PBX id is in view
                // state.
                theInitArgs.Add(ContentControl.RecordIDToSelect_ArgKey, PbxId.ToString());
            }

            // The URL is built first so it includes the routing arguments, then it is wrapped as a
            // client-side click command.
            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        #endregion

        #region Title Bar Overrides

        public override void BuildSecondaryTitleBarTextPrefix()
        {
            base.BuildSecondaryTitleBarTextPrefix();

            ContentControl.AddTitleTextComponent(TitleBar.PBXsText);
            // The name is looked up by PbxId each time the title is built.
            ContentControl.AddTitleTextComponent(GetPbxName());
        }

        #endregion

        #region PBX Accessor Methods

        public string GetPbxName()
        {
            return SqlHelper.GetRecordName(CMSRecordType.PBX, PbxId);
        }

        /// <summary>
        /// Returns the id and type of the PBX a SIP trunk belongs to. If the trunk load gives null
        /// or raises RowDoesNotExistException, it returns (-1, ICS), whose type differs from the
        /// Default fallback of the PbxType property.
        /// </summary>
        public static (int pbxId, PBXType pbxType) GetPbxIdAndPbxTypeForSipTrunk(int sipTrunkId) 
        {
            using (BusinessProcess.Settings businessProcess = new BusinessProcess.Settings())
            {
                try
                {
                    SipTrunkTableModel sipTrunkRecord = businessProcess.GetSipTrunkRepository().Load(sipTrunkId);
                    if (sipTrunkRecord != null)
                    {
                        PBX pbx = businessProcess.GetSIP_PBXDomain().LoadPBX(sipTrunkRecord.PbxId);
                        return (pbxId: pbx.Id, pbxType: pbx.PBXType);
                    }
                }
                catch (RowDoesNotExistException)
                {
                }
            }

            return (-1, PBXType.ICS);
        }

        #endregion

        #region Menu Bar Content Url Methods

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            return ContentUrl.PBXs;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Maps each listed PBXType to its grid icon; any other value throws BadLogicException.
        /// </summary>
        public static string GetPbxGridIconByType(PBXType theType)
        {
            switch (theType)
            {
                case PBXType.Default:
                    return Grid.PBXImgUrl;
                case PBXType.Asterisk:
                    return Grid.PBXAsteriskImgUrl;
                case PBXType.Cisco:
                    return Grid.PBXCiscoImgUrl;
                case PBXType.Avaya:
                    return Grid.PBXAvayaImgUrl;
                case PBXType.ICS:
                    return Grid.PBXICSImgUrl;
                case PBXType.Mitel:
                    return Grid.PBXMitelImgUrl;
                default:
                    throw new BadLogicException("Unexpected pbx type in GetPbxGridIconByType");
            }
        }

        public static string GetSipTrunkGridIconByDestinationType(PBXType destinationPBXType)
        {
            // A trunk whose destination is an ICS PBX gets the product trunk icon; every other
            // destination gets the generic one.
            return (destinationPBXType == PBXType.ICS) ? Grid.VelrarixSipTrunkImgUrl : Grid.SipTrunkImgUrl;
        }

        /// <summary>
        /// Both checks run only for the PBXs link and only when the administrator may access that
        /// content. Otherwise the flag ends false and the tooltip empty.
        /// </summary>
        public static async Task UpdatedAttentionRequiredIcon(NavigationLink navLink) 
        {
            bool zbResult = false;
            string tooltip = string.Empty;
            
            if (navLink.ContentUrl == ContentUrl.PBXs && CMSAccessControl.CanAdministratorAccessContent(ContentUrl.PBXs))
            {
                //check to see if any ICS has sync issues
                var r = await Task.Run(() =>SqlHelperBase.GetValueFromQueryCommand(
                    "SELECT COUNT(*) " +
                    "FROM [PBX] pbx INNER JOIN " +
                    "        [PBXComms] pbxcomms ON pbxcomms.[PBXID] = pbx.[ID] " +
                    "WHERE (pbx.[PBXType] = @pbxType) AND " +
                    "((pbx.OutOfService = 0) AND (pbxcomms.SyncInProgress = 1 OR pbxcomms.OutOfSync = 1))", 
                    new System.Data.SqlClient.SqlParameter[]{
                        new System.Data.SqlClient.SqlParameter("@pbxType", (int)PBXType.ICS)
                    })
                );

                // The count covers in-service ICS PBXs whose comms row shows a sync in progress or
                // out of sync. For example, 2 such PBXs set the flag and a tooltip built from 2
                // and the out-of-sync text.
                if (r != null && (int)r > 0) {
                    zbResult = true;
                    tooltip = string.Format(iManager.AttentionRequiredTooltip, (int)r, iManager.ICSStatus_OutOfSync);
                }

                //check to see if any ICS has RTP Config warnings
                var r2 = await Task.Run(() => SqlHelperBase.GetValueFromQueryCommand("SELECT dbo.[ICSRTPConnectionWarningAlert](null) "));
                // The second scalar comes from a database function and counts ICS RTP connection
                // warnings; any positive value also sets the flag.
                if (r2 != null && (int)r2 > 0)
                {
                    zbResult = true;
                    // With the "{1}{0}" format the separator comes first. A line break is added
                    // only when the sync check already wrote text, so when both checks fire the
                    // tooltip has two lines.
                    tooltip += string.Format("{1}{0}", 
                        string.Format(iManager.AttentionRequiredTooltip, (int)r2, iManager.IncompleteRTPConnectionsConfigurationText),
                        (tooltip.Length > 0 ? "\r\n" : string.Empty));
                }
            }
            // Both values are always assigned, so a link that no longer needs attention is
            // cleared.
            navLink.AttentionRequiredVisible = zbResult;
            navLink.AttentionRequiredTooltip = tooltip;
        }
       

        #endregion
    }
}
