/*
 * Renders an image "go to" link that opens a chosen record's page in the CMS content area, or
 * opens a device or server web page at a network address. Page code calls one of the
 * ConfigureAsGoto* methods, or names a drop-down in AssociatedDropDownList so that OnPreRender
 * reads its selection and passes it to the matching ConfigureAsGoto* method for
 * NavigationTargetRecordType. The id-based methods set CanAdministratorClick from a
 * CMSAccessControl check. For a positive id they also set the tooltip and the onclick and href
 * navigation commands. Render reads CanAdministratorClick and hides the link when it is false, so
 * all configuration has to happen before rendering.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.Web.Devices;
using Velrarix.CMS.Web.DevicePolicies;
using Velrarix.CMS.Web.NetworkServices;
using Velrarix.CMS.Web.UserPolicies;
using Velrarix.CMS.Web.SIP;
using Velrarix.CMS.Web.SipPolicies;
using Velrarix.CMS.Web.SystemServices;
using System.Web.UI;
using System.Net;
using System.Net.Sockets;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// This is a HyperLink control for navigating content.
    /// </summary>
    public class CMSLink : HyperLink
    {
        #region ViewState Keys
        /// <summary>
        /// Keys under which the three properties below keep their values in this control's
        /// ViewState across postbacks; each key must stay distinct so the properties do not
        /// overwrite one another.
        /// </summary>
        private const string NavigationTargetRecordType_ViewStateKey = "NavTargetRecType";
        private const string NetWorkServiceNavigationByAddressRecord_ViewStateKey = "NetWorkServiceNavigationByAddressRecord";
        private const string CanAdministratorClick_ViewStateKey = "CanAdministratorClick";
        #endregion

        /// <summary>
        /// Kept in a plain field rather than ViewState, so it is not restored on postback and has
        /// to be assigned on every request for the drop-down path in OnPreRender to run.
        /// </summary>
        private string _associatedDropDownList;

        #region Public API
        /// <summary>
        /// Defines if the CMSLink will appear always visible or it will be hidden if the administrator has not permisions for the Content.
        /// </summary>
        public bool CanAdministratorClick
        {
            // An unset key reads as false, so a link that no ConfigureAsGoto* method has touched
            // is hidden by Render.
            get
            {
                // Default: false
                if (ViewState[CanAdministratorClick_ViewStateKey] == null)
                {
                    return false;
                }
                return Convert.ToBoolean(ViewState[CanAdministratorClick_ViewStateKey]);
            }
            // Written by every ConfigureAsGoto* method, either from an access check or
            // unconditionally. Kept in ViewState so the result survives a postback that does not
            // reconfigure the link.
            set { ViewState[CanAdministratorClick_ViewStateKey] = value; }
        }

        /// <summary>
        /// The record that this link is associated with
        /// </summary>
        public CMSRecordType NavigationTargetRecordType
        {
            // An unset key yields CMSRecordType.None. None has no case in the dispatch switch of
            // ConfigureLinkFromAssociatedDropList, so a drop-down with a positive selection and no
            // record type throws there.
            get
            {
                // Default: CMSRecordType.None
                if (ViewState[NavigationTargetRecordType_ViewStateKey] == null)
                {
                    return CMSRecordType.None;
                }
                // The value is stored as the boxed enum and read back through Convert.ToInt32 and
                // a cast, which works because an enum converts to its underlying integer.
                return (CMSRecordType)Convert.ToInt32(ViewState[NavigationTargetRecordType_ViewStateKey]);
            }

            // Also overwritten at PreRender when the associated drop-down is a
            // FileServerAddressDropDownList with an FTP or HTTP protocol.
            set { ViewState[NavigationTargetRecordType_ViewStateKey] = value; }
        }

        /// <summary>
        /// Consulted only for one group of network-service record types in the drop-down dispatch.
        /// True, the default when unset, passes the selected id as an address record id; false
        /// passes it as the service's own id.
        /// </summary>
        public bool NetWorkServiceNavigationByAddressRecord
        {
            get
            {
                // Default: true
                if (ViewState[NetWorkServiceNavigationByAddressRecord_ViewStateKey] == null)
                {
                    return true;
                }

                return Convert.ToBoolean(ViewState[NetWorkServiceNavigationByAddressRecord_ViewStateKey]);
            }

            set { ViewState[NetWorkServiceNavigationByAddressRecord_ViewStateKey] = value; }
        }

        /// <summary>
        /// The tooltip is overridden so that every assignment passes through the same processing.
        /// That includes the constructor's assignment and every tooltip set by the ConfigureAsGoto*
        /// methods.
        /// </summary>
        public override string ToolTip
        {
            get
            {
                return base.ToolTip;
            }
            set
            {
                // Every assigned tooltip goes through Utils.RemoveTag with the tag name "i" before
                // it reaches the base HyperLink; the getter returns the processed value.
                base.ToolTip = Utils.RemoveTag(value, "i");
            }
        }

        /// <summary>
        /// Id of the CMSDropDownList whose selection drives this link at PreRender; a null or empty
        /// value turns that path off and leaves explicit ConfigureAsGoto* calls in charge.
        /// </summary>
        public string AssociatedDropDownList
        {
            get
            {
                return _associatedDropDownList;
            }
            set
            {
                _associatedDropDownList = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CMSLink()
        {
            // Defaults for every instance: the cmsLink CSS class, a generic tooltip and the normal
            // arrow image. Because ImageUrl is set, HyperLink renders an img element inside the
            // anchor, and the hover handlers added in OnInit rely on that.
            CssClass = "cmsLink";
            this.ToolTip = Resources.iManager.GotoButtonTooltip;
            this.ImageUrl = "~/Images/gotoLink.png";
        }

        #region LinkLibraryPage
        /// <summary>
        /// Static so any HyperLink, not only a CMSLink, can be wired the same way. Both the onclick
        /// handler and the href attribute are built by NavigationCommand from the same URL and
        /// written straight into Attributes; NavigateUrl is not used on this path.
        /// </summary>
        public static void ConfigureLinkNavigation(HyperLink lnk, string navigationUrl)
        {
            lnk.Attributes["onclick"] = NavigationCommand.CreateClientClickJSNavCommand(navigationUrl);
            lnk.Attributes["href"] = NavigationCommand.CreateHyperLinkNavigateURLJSNavCommand(navigationUrl);
        }
        #endregion

        /// <summary>
        /// Shared final step of the id-based ConfigureAsGoto* methods once they have built their
        /// content navigation URL.
        /// </summary>
        public void ConfigureNavigation(string navigationUrl)
        {
            ConfigureLinkNavigation(this, navigationUrl);
        }
        #endregion
        #region Render on RestrictedAccess
        /// <summary>
        /// Override this function to implement a more specific RestrictedAccess render.
        /// </summary>
        protected virtual void RenderOnRestrictedAccess(HtmlTextWriter writer)
        {
            // Uses CSS visibility rather than removing the control, so the anchor is still written
            // and keeps its place in the layout. Render calls this just before base.Render, so it
            // replaces any visible value set during PreRender.
            Style["visibility"] = "hidden";
        }
        #endregion

        #region Private/Protected helpers
        /// <summary>
        /// If AssociatedDropDownList provided, we also do initialization based off of the dropdown selected value.
        /// 
        /// Ok, I know it would normally be fairly typical to attach a PreRender method to each dropdownlist,
        /// but trust me: there are SO many dropdownlists that it's insane to attach a PreRender method to each one,
        /// and have to pull in the correct GotoLink value for each one.
        /// </summary>
        /// <remarks>
        /// This is to support having a drop-down list performing a call-back and then the associated page be
        /// re-rendered.  ex:  AR Notifications' side panels
        /// </remarks>
        private void ConfigureLinkFromAssociatedDropList()
        {
            // With no drop-down named, the link keeps whatever an explicit ConfigureAsGoto* call
            // set earlier.
            if (String.IsNullOrEmpty(AssociatedDropDownList)) return;

            // Looked up through the parent's FindControl. If no control with that id can be found
            // from there, the result is null, the type test below fails and a BadLogicException is
            // thrown.
            Control dropDown = this.Parent.FindControl(AssociatedDropDownList);

            if (!(dropDown is CMSDropDownList))
            {
                throw new BadLogicException("Associated drop-list is not a CMSDropDownList");
            }

            // -1 stands for nothing usable selected. Only a value above zero leads to navigation,
            // so an empty SelectedValue or a missing custom id ends with the link hidden.
            int selectedDeviceId = -1;
            if (!String.IsNullOrEmpty((dropDown as CMSDropDownList).SelectedValue))
            {
                // The specialised drop-downs are tested first and each supplies the record id
                // through its own SelectedId or SelectedCustomId property; only other
                // CMSDropDownList types fall through to parsing SelectedValue.
                if (dropDown is FileServerAddressDropDownList)
                {
                    FileServerAddressDropDownList drop = ((FileServerAddressDropDownList) dropDown);
                    selectedDeviceId = drop.SelectedId;

                    // The file-server drop-down also decides the record type. FTP and HTTP switch
                    // NavigationTargetRecordType to the matching file-server address type, and
                    // that choice is then kept in ViewState. Any other protocol leaves the
                    // previous type in place.
                    switch (drop.SelectedProtocol)
                    {
                        case DeviceFileTransferProtocol.FTP:
                            NavigationTargetRecordType = CMSRecordType.FileServerAddressFTP;
                            break;
                        case DeviceFileTransferProtocol.HTTP:
                            NavigationTargetRecordType = CMSRecordType.FileServerAddressHTTP;
                            break;
                    }
                }
                else if (dropDown is CMSDualValueDropDownList)
                {
                    selectedDeviceId = ((CMSDualValueDropDownList)dropDown).SelectedId;
                }
                else if (dropDown is VoiceServiceDropDownList)
                {
                    selectedDeviceId = ((VoiceServiceDropDownList)dropDown).SelectedId;
                }
                else if (dropDown is PBXDropDownList)
                {
                    selectedDeviceId = ((PBXDropDownList)dropDown).SelectedId;
                }
                else if (dropDown is DirectoryEntryDropDownList)
                {
                    selectedDeviceId = ((DirectoryEntryDropDownList)dropDown).SelectedId;
                }
                else if (dropDown is KeyLayoutDropDownList)
                {
                    selectedDeviceId = ((KeyLayoutDropDownList)dropDown).SelectedId;
                }
                else if(dropDown is CasSignallingDropDownList)
                {
                    // A null custom id leaves selectedDeviceId at -1, so the link is hidden
                    // further down.
                    int? selectedCustomId = ((CasSignallingDropDownList)dropDown).SelectedCustomId;
                    if (selectedCustomId.HasValue)
                        selectedDeviceId = ((CasSignallingDropDownList)dropDown).SelectedCustomId.Value;
                }
                else
                {
                    // Fallback for every other CMSDropDownList, where SelectedValue must parse as
                    // an integer. For example, "42" gives 42; a non-numeric value makes int.Parse
                    // throw a FormatException.
                    selectedDeviceId = int.Parse((dropDown as CMSDropDownList).SelectedValue);
                }
            }

            if (selectedDeviceId > 0)
            {
                 // Made visible before dispatch. If the chosen ConfigureAsGoto* method then denies
                 // access, it clears CanAdministratorClick and Render hides the link again.
                 Style["visibility"] = "visible";
                 this.Text = Resources.iManager.GotoButtonTooltip;
                 // Each record type must reach exactly one ConfigureAsGoto* method. A type missing
                 // from this switch throws in the default branch, so a new record type needs its
                 // own case here.
                 switch (this.NavigationTargetRecordType)
                {
                    // Device-policy record types share one content page. The record type is
                    // converted to a DevicePolicyType so that the grid id and tooltip match the
                    // kind of policy.
                    case CMSRecordType.VirtualAppearance:
                    case CMSRecordType.Registrar:
                    case CMSRecordType.SipUserAgent:
                    case CMSRecordType.Proxy:
                    case CMSRecordType.StandaloneRouter:
                    case CMSRecordType.Gatekeeper:
                    case CMSRecordType.ProxyServer:
                    case CMSRecordType.StandaloneCBX:
                    case CMSRecordType.PlayMessageServer:
                    case CMSRecordType.ConferenceServer:
                    case CMSRecordType.ManagementPoint:
                    case CMSRecordType.Device:
                    case CMSRecordType.IIMS_Import:
                    case CMSRecordType.IP_CodecCfg:
                    case CMSRecordType.ContentMgmt:
                    case CMSRecordType.RoutingProxy:
                    case CMSRecordType.InformaCastSenderServer:
                    case CMSRecordType.DevicePolicy:
                    case CMSRecordType.AccessGateway:
                    case CMSRecordType.DevicePolicyFirmwareUpdate:
                    case CMSRecordType.MediaSbRTP:
                    case CMSRecordType.MediaRTPSIP:
                    case CMSRecordType.MediaRTPGateway:
                    case CMSRecordType.CMSConnection:
                    case CMSRecordType.IntercomEthernet:
                    case CMSRecordType.EthernetCascade:
                    case CMSRecordType.VLAN:
                    case CMSRecordType.T1_Trunk:
                    case CMSRecordType.E1_Trunk:
                    case CMSRecordType.CAS_Signalling:
                    case CMSRecordType.CallLogging:
                    case CMSRecordType.CustomTurretAudio:
                    case CMSRecordType.Snmp:
                    case CMSRecordType.CustomID712Audio:
                    case CMSRecordType.DeviceRecording:
                    case CMSRecordType.LogoffSchedule:
                    case CMSRecordType.MacAddressRange:
                        ConfigureAsGotoDevicePolicy(selectedDeviceId, DevicePoliciesContentHelper.ConvertCMSRecordTypeToDevicePolicyType(this.NavigationTargetRecordType));
                        break;
                    // Network-service record types whose selected id can be read either as an
                    // address record id or as the service's own id, depending on
                    // NetWorkServiceNavigationByAddressRecord.
                    case CMSRecordType.Address:
                    case CMSRecordType.Codec:
                    case CMSRecordType.JabberCustomer:
                    case CMSRecordType.JabberUser:
                    case CMSRecordType.AgentSipDevice:
                    case CMSRecordType.TTSAddress:
                    case CMSRecordType.QueuingSipDevice:
                    case CMSRecordType.FileServerAddressFTP:
                    case CMSRecordType.FileServerAddressHTTP:
                    case CMSRecordType.CMSServer:
                    case CMSRecordType.DNSServer:
                    case CMSRecordType.NTPServer:
                    case CMSRecordType.SFTPServer:
                    case CMSRecordType.SNMPManager:
                    case CMSRecordType.SNMPRelay:
                    case CMSRecordType.SoftClientWebServer:
                    case CMSRecordType.TFTPServer:
                    case CMSRecordType.TranslationService:
                    case CMSRecordType.VoiceRecorder:
                    case CMSRecordType.LDAPDirectory:
                    case CMSRecordType.SysLogServer:
                    case CMSRecordType.ComITServer:
                    case CMSRecordType.WebRTCGateway:
                    case CMSRecordType.RTPConnection:
                        // True passes the id in the theAddressId position and false in the theId
                        // position. ConfigureAsGotoNetworkService resolves the grid id through a
                        // different helper for each.
                        if (this.NetWorkServiceNavigationByAddressRecord)
                        {
                            ConfigureAsGotoNetworkService(null, selectedDeviceId, NetworkServicesContentHelper.ConvertCMSRecordTypeToNetworkServiceType(this.NavigationTargetRecordType));
                        }
                        else
                        {
                            ConfigureAsGotoNetworkService(selectedDeviceId, null, NetworkServicesContentHelper.ConvertCMSRecordTypeToNetworkServiceType(this.NavigationTargetRecordType));
                        }
                        break;
                    // These network-service types always pass the selected id as the service's own
                    // id, whatever NetWorkServiceNavigationByAddressRecord says.
                    case CMSRecordType.CallRecordingManager:
                    case CMSRecordType.RecordingSessionServer:
                    case CMSRecordType.RecordingStorageServer:
                    case CMSRecordType.DefaultGateway:
                    case CMSRecordType.SMTPServer:
                        ConfigureAsGotoNetworkService(selectedDeviceId, null, NetworkServicesContentHelper.ConvertCMSRecordTypeToNetworkServiceType(this.NavigationTargetRecordType));
                        break;
                    case CMSRecordType.PBXAppearance:
                        ConfigureAsGotoAppearance(selectedDeviceId);
                        break;
                    case CMSRecordType.Domain:
                        ConfigureAsGotoDomain(selectedDeviceId);
                        break;
                    case CMSRecordType.VoiceService:
                        ConfigureAsGotoVoiceService(selectedDeviceId);
                        break;
                    case CMSRecordType.PBX:
                        ConfigureAsGotoPBX(selectedDeviceId);
                        break;
                    // A SIP trunk link also needs its owning PBX, so the PBX id and type are
                    // looked up from the trunk id first.
                    case CMSRecordType.SipTrunk:
                        {
                            (int PbxId, PBXType PbxType) = PBXsContentHelper.GetPbxIdAndPbxTypeForSipTrunk(selectedDeviceId);
                            ConfigureAsGotoSipTrunk(selectedDeviceId, PbxId, PbxType);
                        }
                        break;
                    case CMSRecordType.Region:
                        ConfigureAsGotoRegion(selectedDeviceId);
                        break;
                    case CMSRecordType.Site:
                        ConfigureAsGotoSite(selectedDeviceId);
                        break;
                    case CMSRecordType.Devices:
                        {
                            // The device type chooses between the Deskstations and Gateways pages,
                            // and the site id feeds the site-restricted access check. Both are
                            // read from a DeviceInfo built from the selected id.
                            DeviceInfo deviceInfo = DevicesContentHelper.CreateDeviceInfoFromDeviceId(selectedDeviceId);

                            ConfigureAsGotoDevice(selectedDeviceId, deviceInfo.Type, deviceInfo.SiteId);
                        }
                        break;
                    case CMSRecordType.CorporateDirectory:
                        ConfigureAsGotoCorporateDirectory(selectedDeviceId);
                        break;
                    case CMSRecordType.PersonalDirectory:
                        // Note this is the exception where to perform the ID we need the selected user ID
                        ConfigureAsGotoPersonalDirectory(selectedDeviceId, (dropDown as DirectoryEntryDropDownList).UserId);
                        break;
                    // User-policy record types map to a UserPolicyType, which selects the grid id
                    // and the tooltip on the shared user-policies page.
                    case CMSRecordType.RecordingSessionPolicy:
                    case CMSRecordType.RecordingParticipationPolicy:
                    case CMSRecordType.RecordingUserPolicy:
                    case CMSRecordType.RecordingCollectionPolicy:
                    case CMSRecordType.FileServerPolicy:
                    case CMSRecordType.ConferencingPolicy:
                    case CMSRecordType.ConferencingServerCapabilitiesPolicy:
                    case CMSRecordType.FileServerCapabilitiesPolicy:
                    case CMSRecordType.WallPaperCapabilitiesPolicy:
                    case CMSRecordType.Privileges:
                    case CMSRecordType.Preferences:
                    case CMSRecordType.Voicemail:
                    case CMSRecordType.SpeakerPageNaming:
                    case CMSRecordType.TurretUserRecording:
                    case CMSRecordType.ID712UserRecording:
                    case CMSRecordType.SE708UserRecording:
                    case CMSRecordType.ID704UserRecording:
                        ConfigureAsGotoUserPolicy(selectedDeviceId, UserPoliciesContentHelper.ConvertCMSRecordTypeToUserPolicyType(this.NavigationTargetRecordType));
                        break;
                    case CMSRecordType.KeyPage:
                        ConfigureAsGotoKeyPagePolicy(selectedDeviceId);
                        break;
                    case CMSRecordType.CloudBaseCollection:
                        ConfigureAsGotoCloudBaseCollection(selectedDeviceId);
                        break;
                    case CMSRecordType.CloudBaseServer:
                        ConfigureAsGotoCloudBaseServer(selectedDeviceId);
                        break;
                    // SIP-policy record types map to a SipPolicyType in the same way for the
                    // SIP-policies page.
                    case CMSRecordType.InfoVisionServerListPolicy:
                    case CMSRecordType.IPClockConfigPolicy:
                    case CMSRecordType.InformaCastSenderPolicy:
                    case CMSRecordType.MessageOnHoldPolicy:
                    case CMSRecordType.SipTrunkPolicy:
                    case CMSRecordType.SpeakerSipTrunkPolicy:
                    case CMSRecordType.SipPolicy_MediaRtpSip:
                    case CMSRecordType.SipPolicy_Snmp:
                        ConfigureAsGotoSipPolicy(selectedDeviceId, SipPoliciesContentHelper.ConvertCMSRecordTypeToSipPolicyType(this.NavigationTargetRecordType));
                        break;
                    case CMSRecordType.ActiveDirectoryDomain:
                        ConfigureAsGotoActiveDirectoryDomain(selectedDeviceId);
                        break;
                    // Users and user templates share one method; the boolean selects the
                    // UserTemplates or Users page and access check.
                    case CMSRecordType.User:
                        ConfigureAsGotoUser(selectedDeviceId, false);
                        break;
                    case CMSRecordType.UserTemplate:
                        ConfigureAsGotoUser(selectedDeviceId, true);
                        break;
                    default:
                        throw new BadLogicException($"CMSLink not configured with supported RecordType: {NavigationTargetRecordType}");
                }
                // Returns early so the hidden style below does not override the configuration just
                // applied.
                return;
            }

            // Drop-down exists, but nothing selected in it to navigate.
            Style["visibility"] = "hidden";
        }

        /// <summary>
        /// Used when an address has no web page to open. Clearing CanAdministratorClick makes
        /// Render hide the link, and no URL is set.
        /// </summary>
        private void ConfigureAsGotoInertAddressUrl()
        {
            CanAdministratorClick = false;
        }

        /// <summary>
        /// Adds hover handlers that swap the anchor's first child image. This depends on the img
        /// rendered for ImageUrl being the anchor's first child. Page.ResolveUrl turns the
        /// application-relative paths into client paths, which needs the Page and so runs here
        /// rather than in the constructor.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Attributes["onMouseOver"] = "this.firstChild.src='" + Page.ResolveUrl("~/Images/gotoLinkHover.png") + "';";
            Attributes["onMouseOut"] = "this.firstChild.src='" + Page.ResolveUrl("~/Images/gotoLink.png") + "';";
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Runs before base.OnPreRender so the link reflects the drop-down's selection after
            // the postback and callback event handlers, which run earlier in the page lifecycle.
            ConfigureLinkFromAssociatedDropList();
            base.OnPreRender(e);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Visibility is decided at render time from the last value set by a ConfigureAsGoto*
            // call or by the drop-down pass. base.Render writes the anchor either way.
            if (!CanAdministratorClick)
            {
                RenderOnRestrictedAccess(writer);
            }
            base.Render(writer);
        }

        /// <summary>
        /// GotoLink for being sent to the given user id.
        /// </summary>
        /// <param name="theUserID">system user id</param>
        public void ConfigureAsGotoUser(int theUserID, bool isTemplate)
        {
            // The access check targets the same page the link opens: UserTemplates for a template,
            // Users otherwise.
            if (!CMSAccessControl.CanAdministratorAccessContent(isTemplate ? ContentUrl.UserTemplates : ContentUrl.Users))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;

            // Access is granted even for a zero or negative id. In that case no tooltip or
            // navigation is set, so the link stays visible with its constructor tooltip. The other
            // id-based methods below follow the same pattern.
            if (theUserID > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, isTemplate ? CMSRecordType.UserTemplate.GetString() : CMSRecordType.User.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                // SelectID carries the raw user id. For example, user 17 produces the argument
                // SelectID=17 for BuildContentNavigationUrl.
                urlArguments.Add("SelectID", theUserID.ToString());
                 
                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(isTemplate ? ContentUrl.UserTemplates.ToString() : ContentUrl.Users.ToString(), urlArguments);
                 
                this.ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// GotoLink for being sent to the given user id and a specific turret layout page.
        /// </summary>
        /// <param name="theUserID">theUserID</param>
        /// <param name="thePageNumber">Example(1,2,3,4, and 5)</param>
        public void ConfigureAsGotoUserTurretLayout(int theUserID, short thePageNumber, bool isTemplate)
        {
            // Access is checked against the turret key layout page for both users and templates;
            // isTemplate only travels along as a URL argument.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.UserTurretKeyLayout))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theUserID > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, Resources.TitleBar.UserTurretKeyLayoutText);

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("UserID", theUserID.ToString());
                // IsTemplate is sent as 1 or 0, so true becomes "1" rather than "True". PageNumber
                // is passed through as given.
                urlArguments.Add("IsTemplate", Convert.ToInt32(isTemplate).ToString());
                urlArguments.Add("PageNumber", thePageNumber.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.UserTurretKeyLayout.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// GotoLink for being sent to the given device id
        /// </summary>
        public void ConfigureAsGotoDevice(int theDeviceID, DeviceType theDeviceType, int? theSiteId)
        {
            // Starts as Home and changes only for the Deskstation and Gateway device classes.
            // Devices of any other class are checked against, and sent to, the Home content.
            ContentUrl url = ContentUrl.Home;
            switch (DeviceClassAttribute.GetDeviceClass(theDeviceType))
            {
                case DeviceClass.Deskstation:
                    url = ContentUrl.Deskstations;
                    break;
                case DeviceClass.Gateway:
                    url = ContentUrl.Gateways;
                    break;
            }

            // The site id is turned into a restricted record id and passed as a one-element list,
            // so the result can differ between devices at different sites. A null site id is
            // handed to GetRestrictedRecordIdForSiteId as it is.
            if (!CMSAccessControl.CanAdministratorAccessContent(url, new List<int> { CMSAccessControl.GetRestrictedRecordIdForSiteId(theSiteId) }))
            {
                CanAdministratorClick = false;
                return;
            }

            CanAdministratorClick = true;
            if (theDeviceID > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.Devices.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theDeviceID.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(url.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// GotoLink for being sent to the given Voice Service id
        /// </summary>
        public void ConfigureAsGotoVoiceService(int theVoiceServiceID)
        {
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.VoiceServices))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theVoiceServiceID > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.VoiceService.GetString());
                
                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theVoiceServiceID.ToString());
                 
                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.VoiceServices.ToString(), urlArguments);
                 
                this.ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// GotoLink for being sent to the given site id
        /// </summary>
        public void ConfigureAsGotoSite(int theSiteId)
        {
            // Unlike the region check below, access here is evaluated for this particular site id.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.Sites, new List<int> { theSiteId }))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theSiteId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.Site.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theSiteId.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.Sites.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// GotoLink for being sent to the given region id
        /// </summary>
        public void ConfigureAsGotoRegion(int theRegionId)
        {
            // Regions are checked against the Regions page as a whole, without a per-record id.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.Regions))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theRegionId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.Region.GetString()); ;

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theRegionId.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.Regions.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// GotoLink for being sent to the given group id
        /// </summary>
        public void ConfigureAsGotoGroup(int theGroupID)
        {
            // Group records open the UserGroups page, and the tooltip names the Group record type.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.UserGroups))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;

            if (theGroupID > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.Group.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theGroupID.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.UserGroups.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        public void ConfigureAsGotoPBX(int thePBXID)
        {
            // The PBX link is checked against, and opens, the PBXs page with the raw PBX id.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.PBXs))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (thePBXID > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.PBX.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", thePBXID.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.PBXs.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        public void ConfigureAsGotoSipTrunk(int theSipTrunkId, int thePbxId, PBXType thePbxType)
        {
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.SipTrunk))
            {
                CanAdministratorClick = false;
                return;
            }

            CanAdministratorClick = true;

            // Both ids must be positive. A trunk whose PBX lookup returns zero keeps
            // CanAdministratorClick true but gets no tooltip or navigation.
            if (theSipTrunkId > 0 && thePbxId > 0)
            {
                ToolTip = string.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.SipTrunk.GetString());

                var urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theSipTrunkId.ToString());
                urlArguments.Add("PbxID", thePbxId.ToString());
                // The PBX type is cast to Enum so that the ConvertToString extension produces the
                // argument text.
                urlArguments.Add("PbxType", ((Enum)thePbxType).ConvertToString());

                var navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.SipTrunk.ToString(), urlArguments);

                ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// GotoLink for being sent to the given appearance id
        /// </summary>
        /// <param name="theAppearanceID">appearance id</param>
        public void ConfigureAsGotoAppearance(int theAppearanceID)
        {
            // Appearance links are checked against, and open, the PBXAppearances page.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.PBXAppearances))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theAppearanceID > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.PBXAppearance.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theAppearanceID.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.PBXAppearances.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// Goto Link for being sent to a device's web page: Allows users to view device CPU utilization, device configuration, etc.
        /// </summary>
        /// <param name="theIPAddress"></param>
        public void ConfigureAsGotoDeviceAddress(string theIPAddress, DeviceType theDeviceType)
        {
            // Chooses http or https by device type. Device types without a listed on-board web
            // site take the inert path and are hidden.
            switch (theDeviceType)
            {
                case DeviceType.IP_Sound:
                case DeviceType.IP_Strobe:
                case DeviceType.IP_Strobe2:
                case DeviceType.VIP_SoundPoint:
                case DeviceType.IP_SoundPoint:
                case DeviceType.VIP_Strobe:
                    this.ConfigureAsGotoAddressUrl(false, theIPAddress, Resources.iManager.OnboardDeviceWebSite);
                    break;
                case DeviceType.Model9112:
                case DeviceType.Phone_InformaCastSender:
                    this.ConfigureAsGotoAddressUrl(true, theIPAddress, Resources.iManager.OnboardDeviceWebSite);
                    break;
                default:
                    ConfigureAsGotoInertAddressUrl();
                    break;
            }
        }

        /// <summary>
        /// Only Cisco PBX registrars get an https link; every other PBX type is hidden.
        /// </summary>
        public void ConfigureAsGotoRegistrarAddress(string theRegistrarAddress, PBXType thePbxType)
        {
            if (thePbxType == PBXType.Cisco)
            {
                this.ConfigureAsGotoAddressUrl(true, theRegistrarAddress, Resources.iManager.iCSWebSite);
            }
            else
            {
                ConfigureAsGotoInertAddressUrl();
            }
        }

        public void ConfigureAsGotoNetworkServiceAddress(string theNetworkServiceAddress, NetworkServiceType theNetworkServiceType)
        {
            // Only Proxy network services get an https link; any other service type is hidden.
            if (theNetworkServiceType == NetworkServiceType.Proxy)
            {
                this.ConfigureAsGotoAddressUrl(true, theNetworkServiceAddress, Resources.iManager.IGSWebSite);
            }
            else
            {
                ConfigureAsGotoInertAddressUrl();
            }
        }

        /// <summary>
        /// GotoLink for being sent to the given domain id
        /// </summary>
        public void ConfigureAsGotoDomain(int theDomainId)
        {
            // Domain links are checked against, and open, the Domains page with the raw domain id.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.Domains))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theDomainId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.Domain.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theDomainId.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.Domains.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// The three private wrappers below hand the grid-id lookup to the content helpers, so
        /// SelectID holds the grid's row id rather than the raw record id.
        /// </summary>
        private string GetGridIdForSystemService(SystemServiceType systemServiceType, int systemServiceID)
        {
            return SystemServicesContentHelper.GetGridIdForSystemService(systemServiceType, systemServiceID);
        }

        private string GetGridIdForNetworkService(NetworkServiceType networkServiceType, int networkServiceID)
        {
            return NetworkServicesContentHelper.GetGridIdForNetworkService(networkServiceType, networkServiceID);
        }

        private string GetGridIdForNetworkServiceFromAddress(NetworkServiceType networkServiceType, int networkServiceAddressID)
        {
            return NetworkServicesContentHelper.GetGridIdForNetworkServiceFromAddress(networkServiceType, networkServiceAddressID);
        }

        /// <summary>
        /// Both ids are nullable, and a null compares as not greater than zero. Passing null for
        /// one id and a positive value for the other selects the matching lookup. If both are
        /// positive, theId wins: (8, 5, type) resolves from service 8 and ignores address 5, while
        /// (null, 5, type) resolves from address record 5.
        /// </summary>
        public void ConfigureAsGotoNetworkService(int? theId, int? theAddressId, NetworkServiceType theType)
        {

            var url = ContentUrl.NetworkServices;
            if (!CMSAccessControl.CanAdministratorAccessContent(url))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if ((theId > 0) || (theAddressId > 0))
            {
                string toolTip;
                if (theType == NetworkServiceType.SpectraLink_IQW)
                {
                    //SpectraLink_IQW has two pages
                    toolTip = string.Format(Resources.iManager.GotoRecordAndPageButtonTooltip, theType.GetString(), Resources.Navigation.NetworkServicesText);
                }
                else
                {
                    // The other service types get the plain record tooltip naming only the type.
                    toolTip = string.Format(Resources.iManager.GotoRecordButtonTooltip, theType.GetString());
                }
                ToolTip = toolTip;

                var urlArguments = new Dictionary<string, string>();
                if (theId > 0)
                {
                    urlArguments.Add("SelectID", GetGridIdForNetworkService(theType, theId.Value));
                }
                else if (theAddressId > 0)
                {
                    urlArguments.Add("SelectID", GetGridIdForNetworkServiceFromAddress(theType, theAddressId.Value));
                }

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(url.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// Same flow as the network-service method but with a single required id. Authentication
        /// gets the record-and-page tooltip that also names the System Services page.
        /// </summary>
        public void ConfigureAsGotoSystemService(int theId, SystemServiceType theType)
        {

            var url = ContentUrl.SystemServices;
            if (!CMSAccessControl.CanAdministratorAccessContent(url))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theId > 0)
            {
                string toolTip;
                if (theType == SystemServiceType.Authentication)
                {
                    toolTip = string.Format(Resources.iManager.GotoRecordAndPageButtonTooltip, theType.GetString(), Resources.Navigation.SystemServicesText);
                }
                else
                {
                    toolTip = string.Format(Resources.iManager.GotoRecordButtonTooltip, theType.GetString());
                }
                ToolTip = toolTip;

                var urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", GetGridIdForSystemService(theType, theId));

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(url.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        public void ConfigureAsGotoDevicePolicy(int theId, DevicePolicyType theType)
        {
            // Device policies from every DevicePolicyType share the DevicePolicies page. SelectID
            // is the helper's grid id for the type and id.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.DevicePolicies))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, theType.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", DevicePoliciesContentHelper.GetGridIdForDevicePolicy(theType, theId));

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.DevicePolicies.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        public void ConfigureAsGotoCorporateDirectory(int theId)
        {
            // Corporate directory entries open with the raw entry id as SelectID.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.CorporateDirectory))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.CorporateDirectory.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theId.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.CorporateDirectory.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        public void ConfigureAsGotoPersonalDirectory(int theId, int theUserId)
        {
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.UserPersonalDirectory))
            {
                CanAdministratorClick = false;
                return;
            }

            CanAdministratorClick = true;

            // Both the entry id and the owning user's id are sent. Only the entry id is tested, so
            // a zero user id still produces a URL.
            if (theId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.PersonalDirectory.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theId.ToString());
                urlArguments.Add("UserID", theUserId.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.UserPersonalDirectory.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        public void ConfigureAsGotoUserPolicy(int theId, UserPolicyType theType)
        {
            // User policies share the UserPolicies page. The tooltip names the policy type, and
            // SelectID is the helper's grid id.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.UserPolicies))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, theType.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", UserPoliciesContentHelper.GetGridIdForUserPolicy(theType, theId));

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.UserPolicies.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        public void ConfigureAsGotoKeyPagePolicy(int theId)
        {
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.KeyPageLayout))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.KeyPage.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                // This page takes PolicyID rather than SelectID. Its value is the user-policy grid
                // id for the KeyPage type, not the raw id.
                urlArguments.Add("PolicyID", UserPoliciesContentHelper.GetGridIdForUserPolicy(UserPolicyType.KeyPage, theId));

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.KeyPageLayout.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        public void ConfigureAsGotoCloudBaseCollection(int theCollectionId)
        {
            // Cloud base collections open on their own page with the raw collection id.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.CloudBaseCollections))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theCollectionId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.CloudBaseCollection.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theCollectionId.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.CloudBaseCollections.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        public void ConfigureAsGotoCloudBaseServer(int theServerId)
        {
            // Cloud base servers open on their own page with the raw server id.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.CloudBaseServers))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (theServerId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.CloudBaseServer.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", theServerId.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.CloudBaseServers.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        /// <summary>
        /// Grants the click without any access check. It sets NavigateUrl and a new-window target
        /// directly instead of the onclick and href navigation commands, so callers choose http or
        /// https themselves.
        /// </summary>
        public void ConfigureAsGotoAddressUrl(bool https, string address, string tooltip)
        {
            CanAdministratorClick = true;
            // A null, empty or whitespace address leaves the link clickable but without a URL or a
            // new tooltip.
            if (!String.IsNullOrWhiteSpace(address) && !String.IsNullOrEmpty(address))
            {
                // The tooltip argument names the kind of web site inside the generic record
                // tooltip format.
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, tooltip);
                string format = "{0}://{1}/";
                if (IPAddress.TryParse(address, out var ipAdd) && ipAdd.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    format = "{0}://[{1}]/";
                }
                NavigateUrl = string.Format(format, https ? "https" : "http", address);
                // _blank opens the device or server page in a new browser window or tab.
                Target = "_blank";
            }
        }

        public void ConfigureAsGotoSipPolicy(int thePolicyId, SipPolicyType sipPolicyType)
        {
            // Access for every SIP policy type is decided by the SipPolicySipTrunks content check.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.SipPolicySipTrunks))
            {
                CanAdministratorClick = false;
                return;
            }
            CanAdministratorClick = true;
            if (thePolicyId > 0)
            {
                // The tooltip names the CMSRecordType converted back from the SipPolicyType, and
                // SelectID is the helper's grid id for that policy type.
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, SipPoliciesContentHelper.ConvertSipPolicyTypeToCMSRecordType(sipPolicyType).GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", SipPoliciesContentHelper.GetGridIdForSipPolicy(sipPolicyType, thePolicyId));

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.SipPolicies.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }

        public void ConfigureAsGotoActiveDirectoryDomain(int activeDirectoryDomainId)
        {
            // Active Directory domain links are checked against, and open, the
            // ActiveDirectoryDomains page with the raw id.
            if (!CMSAccessControl.CanAdministratorAccessContent(ContentUrl.ActiveDirectoryDomains))
            {
                CanAdministratorClick = false;
                return;
            }

            CanAdministratorClick = true;

            if (activeDirectoryDomainId > 0)
            {
                ToolTip = String.Format(Resources.iManager.GotoRecordButtonTooltip, CMSRecordType.ActiveDirectoryDomain.GetString());

                Dictionary<string, string> urlArguments = new Dictionary<string, string>();
                urlArguments.Add("SelectID", activeDirectoryDomainId.ToString());

                string navigationUrl = NavigationCommand.BuildContentNavigationUrl(ContentUrl.ActiveDirectoryDomains.ToString(), urlArguments);

                this.ConfigureNavigation(navigationUrl);
            }
        }
        #endregion
    }
}
