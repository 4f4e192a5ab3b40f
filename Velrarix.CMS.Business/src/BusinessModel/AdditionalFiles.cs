/*
 * Declares the enumerations and interfaces the business model shares; none of them holds
 * behaviour. Many enum members carry a CommsValue attribute with a short text code. Many also
 * carry a UIDescription attribute that names the Properties.Resources resource set and a key, so
 * one member ties together an integer value, a text code and a display string. The updater
 * interfaces each expose events typed by a specific EventArgs class, so objects can announce
 * changes to subscribers without knowing who they are. Several enums leave gaps, skip zero or put
 * their default somewhere unexpected, which matters for casts and for unset fields.
 */
using System;
using System.Collections.ObjectModel;

namespace Velrarix.CMS.BusinessModel
{
	/// <summary>
	/// Static maps to the code OFF and Dhcp to ON, and the ordinals 0 and 1 follow the same sense,
	/// so a zero default reads as Static.
	/// </summary>
	public enum IPAllocationMode
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "IPAllocationModeStatic")]
        [CommsValue("OFF")]
        Static = 0,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "IPAllocationModeDHCP")]
        [CommsValue("ON")]
        Dhcp = 1
    }

    /// <summary>
    /// Internal, so only code in this assembly can implement this interface or subscribe through
    /// it; each update carries a PBX_RTPConnectionLinkEventArgs.
    /// </summary>
    internal interface IPBX_RTPConnectionLinkUpdater
    {
        event EventHandler<PBX_RTPConnectionLinkEventArgs> PBX_RTPConnectionLinkUpdate;
    }

    /// <summary>
    /// Numbering starts at 1, so default(IPEnableMode), which is 0, is not a named member and has
    /// no CommsValue to look up; an uninitialised field holds this unnamed value.
    /// </summary>
    public enum IPEnableMode
    {
        [CommsValue("IP4")]
        IP4 = 1,
        [CommsValue("IP6")]
        IP6 = 2,
        [CommsValue("PREFER_IP4")]
        PreferIP4 = 3,
        [CommsValue("PREFER_IP6")]
        PreferIP6 = 4
    }

    /// <summary>
    /// PageNumber is a short here, while ISpeakerPage declares it as an int, so moving a number
    /// between the two needs a widening or narrowing conversion. PolicyId is nullable, so readers
    /// must handle null. RowVersion is a string with no setter through this interface.
    /// </summary>
    public interface IPage
    {
        short PageNumber { get; }
        string PageName { get; set; }
        bool ReadOnly { get; set; }
        bool AllowAlertEditing { get; }
        string RowVersion { get; }
        int? PolicyId { get; }
    }

    /// <summary>
    /// Declares only PbxAddressUpdateICS, which uses the same PbxUpdateEventArgs as several
    /// IPbxUpdater events, so one handler method can be attached to both.
    /// </summary>
    public interface IPbxAddressUpdater
    {
        event EventHandler<PbxUpdateEventArgs> PbxAddressUpdateICS;
    }

    /// <summary>
    /// This and the other internal updater interfaces can be referenced only inside this assembly,
    /// unlike the public ones such as IPbxUpdater and IUserUpdater.
    /// </summary>
    internal interface IPbxAppearanceUpdater
    {
        event EventHandler<PbxAppearanceUpdateEventArgs> PbxAppearanceUpdate;
    }

    /// <summary>
    /// Groups eleven PBX change events. Five of them (PbxUpdateDevice, PbxDeviceFailoverModeUpdate,
    /// PbxUpdateICS, SecondaryPbxUpdateICS, BackupPbxUpdate) share PbxUpdateEventArgs, so a handler
    /// attached to several of them cannot tell which one fired from the argument type alone.
    /// </summary>
    public interface IPbxUpdater
    {
        event EventHandler<PbxUpdateEventArgs> PbxUpdateDevice;
        event EventHandler<PbxUpdateEventArgs> PbxDeviceFailoverModeUpdate;
        event EventHandler<PbxRegistrarAddressUpdateEventArgs> PbxRegistrarAddressUpdate;
        event EventHandler<PbxDestinationUpdateEventArgs> PbxDestinationUpdate;
        event EventHandler<PbxUpdateEventArgs> PbxUpdateICS;
        event EventHandler<PbxUpdateEventArgs> SecondaryPbxUpdateICS;
        event EventHandler<PbxUpdateEventArgs> BackupPbxUpdate;
        event EventHandler<PbxSipSignallingProtocolEventArgs> PbxSipSignallingProtocolUpdate;
        event EventHandler<PbxRegistrationPeriodEventArgs> PbxRegistrationPeriodUpdate;
        event EventHandler<PbxRegistrationDelayUpdateEventArgs> PbxRegistrationDelayUpdate;
        event EventHandler<PbxRegistrationTimeoutUpdateEventArgs> PbxRegistrationTimeoutUpdate;
    }

    internal interface IPermissionUpdater
    {
        event EventHandler<PermissionUpdateEventArgs> PermissionUpdate;
    }

    internal interface IPersonalDirectorySubEntryUpdater
    {
        event EventHandler<PersonalDirectorySubEntryUpdateEventArgs> PersonalDirectorySubEntryUpdate;
    }

    internal interface IPersonalDirectoryUpdater
    {
        event EventHandler<PersonalDirectoryUpdateEventArgs> PersonalDirectoryUpdate;
    }

    /// <summary>
    /// CallLoggingId can be set by any caller, but RecordingId has only a getter here; its setter
    /// is declared on the internal IRecordingCapableUpdater.
    /// </summary>
    public interface IRecordingCapable
    {
        int CallLoggingId { get; set; }
        int RecordingId { get; }

        /// <summary>
        /// streamNumber is a byte, so the signature limits stream numbers to 0 through 255.
        /// </summary>
        DeviceRecordingStream GetDeviceRecordingStream(byte streamNumber);
    }

    /// <summary>
    /// A class that implements both this interface and IRecordingCapable can satisfy them with one
    /// RecordingId property that has both a getter and a setter.
    /// </summary>
    internal interface IRecordingCapableUpdater
    {
        int RecordingId { set; }
    }

    internal interface IRegionUpdater
    {
        event EventHandler<RegionUpdateEventArgs> RegionUpdate;
    }

    public interface IRegionVoiceServiceSipTrunkUpdater
    {
        event EventHandler<RegionVoiceServiceSipTrunkUpdateEventArgs> RegionVoiceServiceSipTrunkUpdate;
    }

    /// <summary>
    /// General and IG330 region voice service changes arrive on separate events with separate
    /// argument types, so a subscriber that needs both must attach twice.
    /// </summary>
    public interface IRegionVoiceServiceUpdater
    {
        event EventHandler<RegionVoiceServiceUpdateEventArgs> RegionVoiceServiceUpdate;
        event EventHandler<IG330RegionVoiceServiceUpdateEventArgs> IG330RegionVoiceServiceUpdate;
    }

    public interface ISeatable
    {
        User SeatedUser { get; set; }
    }

    internal interface ISipTrunkUpdater
    {
        event EventHandler<SipTrunkUpdateEventArgs> SipTrunkUpdate;
    }

    public interface ISiteUpdater
    {
        event EventHandler<SiteUpdateEventArgs> SiteUpdate;
    }

    internal interface ISpeakerKeyUpdater
    {
        event EventHandler<SpeakerKeyUpdateEventArgs> SpeakerKeyUpdate;
    }

    /// <summary>
    /// IsPolicy is a plain flag here, whereas IPage exposes a nullable PolicyId, so the two page
    /// kinds record policy membership differently.
    /// </summary>
    public interface ISpeakerPage
    {
        int PageNumber { get; }

        string Name { get; set; }

        string RowVersion { get; }

        bool IsPolicy { get; }
    }

    internal interface ISpeakerPageUpdater
    {
        event EventHandler<SpeakerPageUpdateEventArgs> SpeakerPageUpdate;
    }

    internal interface ISpeedDialUpdater
    {
        event EventHandler<SpeedDialUpdateEventArgs> SpeedDialUpdate;
    }

    internal interface IUserChannelUpdater
    {
        event EventHandler<UserChannelUpdateEventArgs> UserChannelUpdate;
    }

    public interface IUserDeviceUpdater
    {
        event EventHandler<UserDeviceUpdateEventArgs> UserDeviceUpdate;
    }

    /// <summary>
    /// To be implemented by any class that provides a user interface and enables/disables a submenu
    /// </summary>
    public interface IUserInterfaceProvider
    {
        /// <summary>
        /// Control enabling a submenu
        /// </summary>
        bool SubMenuEnabled { get; set; }
    }

    public interface IUserPBXAppUpdater
    {
        event EventHandler<UserPBXAppUpdateEventArgs> UserPBXAppUpdate_evt;
    }

    /// <summary>
    /// Exposes six recording ids, all read-only through this interface, so their values and any
    /// setters belong to the implementing class.
    /// </summary>
    public interface IUserRecordingPolicies 
    {
        int ITurretRecordingId { get; }

        int AYRERecordingId { get; }

        int ARIARecordingId { get; }

        int ID712RecordingId { get; }

        int SE708RecordingId { get; }

        int ID704RecordingId { get; }
    }

    public interface IUserUpdater
    {
        event EventHandler<UserUpdateEventArgs> UserUpdate;
    }

    internal interface IUserVoiceServiceUpdater
    {
        event EventHandler<UserVoiceServiceUpdateEventArgs> UserVoiceServiceUpdate;
    }

    public interface IVoiceServiceUpdater
    {
        event EventHandler<VoiceServiceUpdateEventArgs> VoiceServiceUpdate;
    }

	/// <summary>
	/// Both methods return the same XmlFiles type, so which files each one builds, all of them or a
	/// partial profile set, is decided entirely by the implementer.
	/// </summary>
	internal interface IXmlFileCapable
	{
		RequestBuilding.XmlFileBuilder.XmlFiles GetAllFiles();

        RequestBuilding.XmlFileBuilder.XmlFiles GetPartialProfileFiles();
    }

    /// <summary>
    /// Extends IGatewayCapable with gateway mode, WAN channel and audio-mute members. WanChannels
    /// is a ReadOnlyCollection, so callers cannot add or remove channels through it.
    /// ConfigureWanChannel and AssignWanSourceChannel are the members that take a voice service and
    /// yield a channel or a channel number.
    /// </summary>
    public interface I_iSeriesGatewayCapable : IGatewayCapable
    {
        int Id { get; }

        ReadOnlyCollection<WanDeviceChannel> WanChannels { get; }

        GatewayMode GatewayMode { get; set; }

        int MediaRtpGatewayId { get; set; }

        bool TransmitAudioMuted { get; set; }

        bool ReceiveAudioMuted { get; set; }

        bool StatsAveragingEnabled { get; set; }

        eVoiceServiceMode LanMixerMode { get; set; }

        /// <summary>
        /// SupportsGatewayMode tests a single mode. IsCompatibleGatewayMode instead compares this
        /// gateway against another one, and because it takes the interface type, any implementer
        /// can be passed to it.
        /// </summary>
        bool SupportsGatewayMode(GatewayMode gatewayMode);

        GatewayMode GetGatewayModeForProfile();

        WanDeviceChannel ConfigureWanChannel(VoiceService voiceService);

        /// <summary>
        /// WanSourceChannel and AssignWanSourceChannel both take a voice service id and return an
        /// int channel number; only the second has a name that implies allocation, so check the
        /// implementer before calling it repeatedly.
        /// </summary>
        int WanSourceChannel(int voiceServiceId);

        void SetSbRTPTxOnClearedConnection(int sourceChannelNumber, int connectionChannelNumber);

        int AssignWanSourceChannel(int voiceServiceId);

        bool GatewayIsOff();

        bool IsCompatibleGatewayMode(I_iSeriesGatewayCapable otherGateway);

        /// <summary>
        /// This overload is chosen only when the argument's static type is I_iSeriesGatewayCapable.
        /// Calls through object go to object.Equals instead, so the two can give different answers
        /// unless the implementer makes them agree.
        /// </summary>
        bool Equals(I_iSeriesGatewayCapable other);
    }

    /// <summary>
    /// Has no CommsValue attributes, and the enum is not marked Flags, so All is its own value 2
    /// and not a bitwise combination of TFTP (0) and HTTP (1).
    /// </summary>
    public enum IcsFileTransferOptions
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "IcsFileTransferOptions_TFTP")]
        TFTP = 0,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "IcsFileTransferOptions_HTTP")]
        HTTP = 1,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "IcsFileTransferOptions_All")]
        All = 2
    }

    /// <summary>
    /// The same codes carry different numbers in MicrophoneType: INTERNAL is 0 here but 4 there,
    /// and GOOSENECK is 1 here but 0 there. An integer cast between the two enums therefore lands
    /// on the wrong member; match on the code or the name instead.
    /// </summary>
    public enum Id808HandsFreeMicrophoneType
    {
        [CommsValue("INTERNAL")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "InternalMicrophone")]
        Internal = 0,

        [CommsValue("GOOSENECK")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "Gooseneck")]
        Gooseneck = 1,

        [CommsValue("GN_EXCLUSIVE")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "GooseneckExclusive")]
        GooseneckExclusive = 2
    }

    public enum Id808IntercomAudioDevice
    {
        [CommsValue("HANDSFREE")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "Handsfree")]
        Handsfree = 0,

        [CommsValue("HANDSET")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "Handset")]
        Handset = 1
    }

    /// <summary>
    /// Values 0 to 3 carry the same codes and numbers as the first four MicrophoneType members, so
    /// a cast between the two agrees for these values. MicrophoneType's Internal (4) has no
    /// counterpart here.
    /// </summary>
    public enum Id808MicrophoneType
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "Gooseneck")]
        [CommsValue("GOOSENECK")]
        Gooseneck = 0,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "Handset1")]
        [CommsValue("HANDSET1")]
        Handset1 = 1,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "Handset2")]
        [CommsValue("HANDSET2")]
        Handset2 = 2,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "Id808MicrophoneTypeDefaultHandset")]
        [CommsValue("ASSIGN")]
        Assign = 3
    }

    /// <summary>
    /// The numbers start at 1 and match the codes "1" and "2", so the default value 0 is unnamed.
    /// </summary>
    public enum Id924HeadsetHandsetAssociation
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "Handset1")]
        [CommsValue("1")]
        Handset1 = 1,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "Handset2")]
        [CommsValue("2")]
        Handset2 = 2
    }

    /// <summary>
    /// Members take implicit values 0 to 4 in declaration order, so inserting or reordering members
    /// changes the numbers of every member after the change.
    /// </summary>
    public enum IntegrationActionType
    {
        SB534Integrate,
        BreakSB534Integration,
        SB534Synchronise,
        SB534SynchroniseFailureEmailTest,
        LDAPSyncFailureEmailTest
    }

    /// <summary>
    /// Always is bit 1 and OnBusy is bit 2, so both together make 3. Off is 0, and HasFlag(Off)
    /// returns true for every value, so test for Off by comparing with zero and test the other bits
    /// with a mask.
    /// </summary>
    [Flags]
    public enum IntercomCallForwardingMode
    {
        Off = 0,
        Always = 1 << 0,
        OnBusy = 1 << 1
    }

    /// <summary>
    /// None is -1, so the default value 0 is Global; a field that was never set reads as Global,
    /// not None.
    /// </summary>
    public enum IntercomDirectory
    {
        [CommsValue("NONE")]
        None = -1,

        [CommsValue("GLOBAL")]
        Global = 0,

        [CommsValue("PERSONAL")]
        Personal = 1,

        [CommsValue("SITES")]
        Sites = 2,

        [CommsValue("GROUP")]
        Group = 3,

        [CommsValue("CHANNELS")]
        Channels = 4,

        [CommsValue("SPEEDDIALS")]
        SpeedDials = 5
    }

    /// <summary>
    /// The single-letter codes are reused with other meanings: "c" is Channel here but Corporate in
    /// KeyDirectoryRef, and "d" is Default here but DualLineMode in KeyLineMode. A code must
    /// therefore be read together with its enum.
    /// </summary>
    public enum KeyAppearanceRef
    {
        [CommsValue("n")]
        None = 0,

        [CommsValue("d")]
        Default = 1,

        [CommsValue("l")]
        Line = 2,

        [CommsValue("c")]
        Channel = 3
    }

    public enum KeyDirectoryRef
    {
        [CommsValue("n")]
        None = 0,

        [CommsValue("c")]
        Corporate = 1,

        [CommsValue("p")]
        Personal = 2,

        [CommsValue("g")]
        GroupCall = 3
    }

    /// <summary>
    /// Values run from 0 to 53 with 11, 12 and 13 unused, so casting one of those integers gives an
    /// unnamed value. The default 0 is NotAvailable, not the separate None member.
    /// </summary>
    public enum KeyEntryType
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryNotAvailable")]
        [CommsValue("na")]
        NotAvailable = 0,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryUnassigned")]
        [CommsValue("ua")]
        Unassigned = 1,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntrySoftFunction")]
        [CommsValue("sf")]
        SoftFunction = 2,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntrySpeedDial")]
        [CommsValue("sd")]
        SpeedDial = 3,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryLineAppearance")]
        [CommsValue("la")]
        LineAppearance = 4,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryCallAppearance")]
        [CommsValue("ca")]
        CallAppearance = 5,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryHoot")]
        [CommsValue("ha")]
        HootAppearance = 6,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryARD")]
        [CommsValue("aa")]
        ARDAppearance = 7,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryMRD")]
        [CommsValue("ma")]
        MRDAppearance = 8,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryDynamicKey")]
        [CommsValue("dk")]
        DynamicKey = 9,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntrySpeakerChannel")]
        [CommsValue("sg")]
        SpeakerChannel = 10,

        /// <summary>
        /// Numbering jumps from 10 to 14 here; the gap means the sequence is not contiguous, so a
        /// range check on a raw integer cannot by itself prove a value is named.
        /// </summary>
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryShortcutToPage")]
        [CommsValue("ps")]
        PageShortcut = 14,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryMenuShortcut")]
        [CommsValue("ms")]
        MenuShortcut = 15,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryPaginatingKey")]
        [CommsValue("pk")]
        PaginatingKey = 16,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryHandset1Softkey")]
        [CommsValue("h1")]
        HS1Softkey = 17,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryHandset2Softkey")]
        [CommsValue("h2")]
        HS2Softkey = 18,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryFloatKey")]
        [CommsValue("fl")]
        FloatKey = 19,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntrySoftGroupTalk")]
        [CommsValue("gt")]
        SoftGroupTalk = 20,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryVPWAppearance")]
        [CommsValue("va")]
        VPWAppearance = 21,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryAvayaPWAppearance")]
        [CommsValue("apw")]
        AvayaPWAppearance = 22,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryIntercomAppearance")]
        [CommsValue("ia")]
        IntercomAppearance = 23,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyEntryFunction")]
        [CommsValue("fk")]
        Function = 24,

        /// <summary>
        /// The entry types from 25 on have no resource text; each has its own comms code. Those
        /// from 36 on are the types the communications service reads from device key messages.
        /// </summary>
        [CommsValue("bxl")]
        BXLAppearance = 25,

        [CommsValue("aaa")]
        AAAppearance = 26,

        [CommsValue("av")]
        AvayaAppearance = 27,

        [CommsValue("vga")]
        VPWGroupAppearance = 28,

        [CommsValue("iga")]
        IntercomGroupAppearance = 29,

        [CommsValue("eag")]
        ExecAssistantGroup = 30,

        [CommsValue("cdapw")]
        CDAvayaPWAppearance = 31,

        [CommsValue("sapw")]
        SoftAvayaPWAppearance = 32,

        [CommsValue("spd")]
        SoftPagingDestinationNEW = 33,

        [CommsValue("pd")]
        PagingDestinationNEW = 34,

        [CommsValue("vsa")]
        VoiceServiceAppearance = 35,

        /// <summary>
        /// This None is 36, not 0, so code that tests for "no entry" must decide whether it means
        /// None, NotAvailable (0) or Unassigned (1).
        /// </summary>
        [CommsValue("no")]
        None = 36,

        [CommsValue("ln")]
        Line = 37,

        [CommsValue("fe")]
        Feature = 38,

        [CommsValue("pkd")]
        PagedKeyDisplay = 39,

        [CommsValue("st")]
        Status = 40,

        [CommsValue("di")]
        Direct = 41,

        [CommsValue("dl")]
        DynamicLine = 42,

        [CommsValue("ac")]
        AttendantConsole = 43,

        [CommsValue("db")]
        DoorbellLine = 44,

        [CommsValue("qu")]
        Queue = 45,

        [CommsValue("pr")]
        Presence = 46,

        [CommsValue("gr")]
        Group = 47,

        [CommsValue("li")]
        Listen = 48,

        [CommsValue("fb")]
        FastBusy = 49,

        [CommsValue("ap")]
        Application = 50,

        [CommsValue("ow")]
        OpenWorksApplication = 51,

        /// <summary>
        /// SharedLine is the last member with a CommsValue. The member after it has none, so any
        /// lookup of a comms code must cope with a missing attribute.
        /// </summary>
        [CommsValue("sl")]
        SharedLine = 52,

        /// <summary>
        /// A factory-set button of an iE801 expansion unit; the web site's tile layout labels it
        /// from the user's iE801 settings.
        /// </summary>
        iE801Factory = 53
    }

    /// <summary>
    /// Codes are single letters, s for SingleLineMode and d for DualLineMode, with the ordinals 0
    /// and 1.
    /// </summary>
    public enum KeyLineMode
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyModeSingleLine")]
        [CommsValue("s")]
        SingleLineMode = 0,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyModeDualLine")]
        [CommsValue("d")]
        DualLineMode = 1
    }

    /// <summary>
    /// Has no attributes. Its values 0 to 12 are explicit and contiguous, and NoLink is the zero
    /// default.
    /// </summary>
    public enum KeyLinkType
    {
        NoLink = 0,
        PersonalDirectory = 1,
        CorporateDirectory = 2,
        VoiceService = 3,
        PBXAppearance = 4,
        PBXApp_PD = 5,
        PBXApp_CD = 6,
        CorporateDirectorySubEntry = 7,
        DirectoryEntry = 8,
        DirectorySubEntry = 9,
        Feature = 10,
        PersonalDirectorySubEntry = 11,
        Presence = 12
    }

    /// <summary>
    /// The values are implicit 0, 1 and 2 in declaration order.
    /// </summary>
    public enum KeyPagePolicyActionType
    {
        CopyPolicyKeys,
        DeletePolicyKeys,
        DeletePolicyKeysKeepAliases
    }

    /// <summary>
    /// Each member's resource key and CSS class are numbered one higher than its name. Default (0)
    /// uses KeyStyle1 and iD808_KE_Style1, Style1 (1) uses KeyStyle2 and iD808_KE_Style2, and
    /// LastStyle (15) uses KeyStyle16 and iD808_KE_Style16. The sixteen values are contiguous from
    /// 0, so LastStyle is the upper bound for a range check.
    /// </summary>
    public enum KeyStyle
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle1")]
        [Common.CssStyle("iD808_KE_Style1")]
        Default = 0,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle2")]
        [Common.CssStyle("iD808_KE_Style2")]
        Style1 = 1,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle3")]
        [Common.CssStyle("iD808_KE_Style3")]
        Style2 = 2,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle4")]
        [Common.CssStyle("iD808_KE_Style4")]
        Style3 = 3,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle5")]
        [Common.CssStyle("iD808_KE_Style5")]
        Style4 = 4,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle6")]
        [Common.CssStyle("iD808_KE_Style6")]
        Style5 = 5,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle7")]
        [Common.CssStyle("iD808_KE_Style7")]
        Style6 = 6,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle8")]
        [Common.CssStyle("iD808_KE_Style8")]
        Style7 = 7,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle9")]
        [Common.CssStyle("iD808_KE_Style9")]
        Style8 = 8,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle10")]
        [Common.CssStyle("iD808_KE_Style10")]
        Style9 = 9,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle11")]
        [Common.CssStyle("iD808_KE_Style11")]
        Style10 = 10,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle12")]
        [Common.CssStyle("iD808_KE_Style12")]
        Style11 = 11,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle13")]
        [Common.CssStyle("iD808_KE_Style13")]
        Style12 = 12,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle14")]
        [Common.CssStyle("iD808_KE_Style14")]
        Style13 = 13,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle15")]
        [Common.CssStyle("iD808_KE_Style15")]
        Style14 = 14,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyStyle16")]
        [Common.CssStyle("iD808_KE_Style16")]
        LastStyle = 15
    }

    /// <summary>
    /// TapLatch is 0, so it is the value an unset field holds.
    /// </summary>
    public enum LatchingType
    {
        [CommsValue("TAP_LATCH")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LatchingTypeTapLatch")]
        TapLatch = 0,

        [CommsValue("PUSH_TO_LATCH")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LatchingTypePushToLatch")]
        PushToLatch = 1
    }

    /// <summary>
    /// The codes are the zero-based ordinals as text, while the resource keys count from 1. For
    /// example, Scheme1 is 0, sends "0" and uses the key TurretLedScheme1.
    /// </summary>
    public enum LedScheme
    {
        [CommsValue("0")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "TurretLedScheme1")]
        Scheme1 = 0,

        [CommsValue("1")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "TurretLedScheme2")]
        Scheme2 = 1
    }

    /// <summary>
    /// The stored value is the ordinal 0 to 3, not the code. OneQuarter is 0 but sends "9", and
    /// Mute is 3 but sends "m", so parsing the code as a number works for only three of the four
    /// members.
    /// </summary>
    public enum LocalDippingLevelReduction
    {
        [CommsValue("9")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "ALRMinus9dB")]
        OneQuarter = 0,

        [CommsValue("15")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "ALRMinus15dB")]
        OneHalf = 1,

        [CommsValue("21")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "ALRMinus21dB")]
        ThreeQuarters = 2,

        [CommsValue("m")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "ALRMute")]
        Mute = 3
    }

    /// <summary>
    /// Off is 0 and sends OFF, so an unset field reads as Off.
    /// </summary>
    public enum LocalMuting
    {
        [CommsValue("OFF")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LocalMutingOff")]
        Off = 0,

        [CommsValue("DUPLEX")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LocalMutingDuplex")]
        Duplex = 1,

        [CommsValue("SIMPLEX")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LocalMutingSimplex")]
        Simplex = 2
    }

    /// <summary>
    /// Success is 0 and the other members count up implicitly, so DeviceOutOfService ends at 12 and
    /// reordering members changes their numbers.
    /// </summary>
    public enum LogOnOffStatus
    {
        [CommsValue("OK")]
        Success = 0,
        /// <summary>
        /// Five members (UserDoesNotExist, UserPasswordIncorrect, UserSeatingConflict,
        /// UserNotUpdatedInSB534N and DeviceInLimbo) share the code InvalidUser. The code alone
        /// therefore cannot tell them apart, and converting from text back to this enum cannot
        /// recover which one was meant.
        /// </summary>
        [CommsValue("InvalidUser")]
        UserDoesNotExist,
        [CommsValue("LockedOut")]
        UserLockedOut,
        [CommsValue("InvalidUser")]
        UserPasswordIncorrect,
        [CommsValue("InvalidUser")]
        UserSeatingConflict,
        [CommsValue("InvalidUser")]
        UserNotUpdatedInSB534N,
        [CommsValue("InvalidUser")]
        DeviceInLimbo,
        [CommsValue("InvalidRecordingCfg")]
        InvalidRecordingConfiguration,
        [CommsValue("IncompleteRecordingCfg")]
        IncompleteRecordingConfiguration,
        [CommsValue("RecordingPortsAllocFailed")]
        RecordingPortsAllocationFailed,
        [CommsValue("RecordingPortsConflict")]
        RecordingPortsAllocationConflict,
        [CommsValue("LicenceCountExceeded")]
        LicenceCountExceeded,
        [CommsValue("OutOfService")]
        DeviceOutOfService
    }

    /// <summary>
    /// Each value is a single choice numbered 0 to 9, and the enum is not marked Flags, so All (9)
    /// is a value of its own and not a combination of the others.
    /// </summary>
    public enum LoggingFilter
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LoggingFilter_Off"), CommsValue("OFF")]
        Off = 0,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LoggingFilter_CallsBasic"), CommsValue("CALLS_BASIC")]
        CallsBasic = 1,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LoggingFilter_CallsAll"), CommsValue("CALLS_ALL")]
        CallsAll = 2,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LoggingFilter_ConfigurationBasic"), CommsValue("CONFIG_BASIC")]
        ConfigurationBasic = 3,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LoggingFilter_ConfigurationAll"), CommsValue("CONFIG_ALL")]
        ConfigurationAll = 4,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LoggingFilter_Keys"), CommsValue("KEYS")]
        Keys = 5,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LoggingFilter_Cache"), CommsValue("CACHE")]
        Cache = 6,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LoggingFilter_Menu"), CommsValue("MENU")]
        Menu = 7,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LoggingFilter_Other"), CommsValue("OTHER")]
        Other = 8,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "LoggingFilter_All"), CommsValue("ALL")]
        All = 9
    }

    /// <summary>
    /// The values are implicit 0 to 3 in declaration order.
    /// </summary>
    public enum MaintenanceActionType
    {
        Backup,
        DataMaintenance,
        CompleteMaintenance,
        MaintenanceFailureEmailTest
    }

    /// <summary>
    /// Has no CommsValue attributes; the explicit values 0 to 4 are contiguous, with Directory as
    /// the default.
    /// </summary>
    public enum MenuShortcut
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "DirectoryShortcut")]
        Directory = 0,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "CallRegisterShortcut")]
        CallRegister = 1,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "CallForwardShortcut")]
        CallForward = 2,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "SpeakerPageShortcut")]
        SpeakerPage = 3,

        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "MissedCallsShortcut")]
        MissedCalls = 4
    }

    /// <summary>
    /// None is 0 and has no UIDescription, so code that shows a resource text for each member must
    /// handle None without one. The other members count up to 4.
    /// </summary>
    public enum MergeUserAction
    {
        None,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "MergeActionCancelled")]
        Cancelled,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "MergeActionAddEntry")]
        AddEntry,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "MergeActionAddIntercomSubEntry")]
        AddIntercomSubEntry,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "MergeActionUpdateIntercomSubEntry")]
        UpdateIntercomSubEntry
    }

    /// <summary>
    /// Only Standard is numbered; Moderate and High follow implicitly as 1 and 2.
    /// </summary>
    public enum MicrophoneSensitivity
    {
        [CommsValue("STANDARD")]
        Standard = 0,

        [CommsValue("MODERATE")]
        Moderate,

        [CommsValue("HIGH")]
        High
    }

    /// <summary>
    /// Only Gooseneck is numbered; the others follow as 1 to 4, which puts Internal at 4, after
    /// Assign.
    /// </summary>
    public enum MicrophoneType
    {
        [CommsValue("GOOSENECK")]
        Gooseneck = 0,

        [CommsValue("HANDSET1")]
        Handset1,

        [CommsValue("HANDSET2")]
        Handset2,

        [CommsValue("ASSIGN")]
        Assign,

        [CommsValue("INTERNAL")]
        Internal
    }

    /// <summary>
    /// MoveCall is 0 and sends MOVE, so it is the default; BridgeHandset is 1 and sends BRIDGE.
    /// </summary>
    public enum MoveToIdleHandset
    {
        [CommsValue("MOVE")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "MoveToIdleHandsetMoveCall")]
        MoveCall = 0,

        [CommsValue("BRIDGE")]
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "MoveToIdleHandsetBridgeHandset")]
        BridgeHandset = 1
    }
}
