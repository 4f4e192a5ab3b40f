namespace Velrarix.CMS.Business.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to When record duration indicates the user in this device was not recorded to the device and the VR Engine(s) is used to record CloudBase &apos;Always record channels&apos; from this device then the user will not be recorded to CloudBase..
        /// </summary>
        internal static string VR_AlwayRecordUserNotBeRecorded_Cloudbase {
            get {
                return ResourceManager.GetString("VR_AlwayRecordUserNotBeRecorded_Cloudbase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When record duration indicates the user in this device was not recorded to the device and the VR Engine(s) is used to record &apos;Always record channels&apos; from this device then the user will not be recorded into channels enabled for &apos;Always record&apos; //.
        /// </summary>
        internal static string VR_AlwayRecordUserNotBeRecorded_Device {
            get {
                return ResourceManager.GetString("VR_AlwayRecordUserNotBeRecorded_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When record duration indicates the user was not recorded to a device but the VR Engine(s) is used to record enabled &apos;Always record&apos; channels for this user then the user will not be recorded into channels enabled for Always record &apos;.
        /// </summary>
        internal static string VR_AlwayRecordUserNotBeRecorded_User {
            get {
                return ResourceManager.GetString("VR_AlwayRecordUserNotBeRecorded_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When record duration indicates policy with the user was recorded and a policy with no user and a higher priority indicates the user would not be recorded the user would not be recorded to the channel(s) enabled &apos;Always record&apos; .
        /// </summary>
        internal static string VR_AlwayRecordUserWouldNotBeRecorded_Policy {
            get {
                return ResourceManager.GetString("VR_AlwayRecordUserWouldNotBeRecorded_Policy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When record duration indicates would not be recorded to a device with no user and a higher priority indicates the user with have been recorded then the user would not be recorded. ///.
        /// </summary>
        internal static string VR_AlwayRecordUserWouldNotBeRecorded_Recorder {
            get {
                return ResourceManager.GetString("VR_AlwayRecordUserWouldNotBeRecorded_Recorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When record duration indicates would not be recorded to a device with no user and a higher priority indicates the user who have been recorded then the user would not be recorded..
        /// </summary>
        internal static string VR_AlwayRecordUserWouldNotBeRecorded_User {
            get {
                return ResourceManager.GetString("VR_AlwayRecordUserWouldNotBeRecorded_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10ms.
        /// </summary>
        internal static string VRAudioPacketSize10ms {
            get {
                return ResourceManager.GetString("VRAudioPacketSize10ms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 20ms.
        /// </summary>
        internal static string VRAudioPacketSize20ms {
            get {
                return ResourceManager.GetString("VRAudioPacketSize20ms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30ms.
        /// </summary>
        internal static string VRAudioPacketSize30ms {
            get {
                return ResourceManager.GetString("VRAudioPacketSize30ms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 40ms.
        /// </summary>
        internal static string VRAudioPacketSize40ms {
            get {
                return ResourceManager.GetString("VRAudioPacketSize40ms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 50ms.
        /// </summary>
        internal static string VRAudioPacketSize50ms {
            get {
                return ResourceManager.GetString("VRAudioPacketSize50ms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 60ms.
        /// </summary>
        internal static string VRAudioPacketSize60ms {
            get {
                return ResourceManager.GetString("VRAudioPacketSize60ms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        internal static string VRAudioSourceAll {
            get {
                return ResourceManager.GetString("VRAudioSourceAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Handset 1.
        /// </summary>
        internal static string VRAudioSourceHandset1 {
            get {
                return ResourceManager.GetString("VRAudioSourceHandset1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Handset 2.
        /// </summary>
        internal static string VRAudioSourceHandset2 {
            get {
                return ResourceManager.GetString("VRAudioSourceHandset2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hands Free Intercom.
        /// </summary>
        internal static string VRAudioSourceHandsfreeIntercom {
            get {
                return ResourceManager.GetString("VRAudioSourceHandsfreeIntercom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker Channel 1.
        /// </summary>
        internal static string VRAudioSourceSpeakerChannel1 {
            get {
                return ResourceManager.GetString("VRAudioSourceSpeakerChannel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker Channel 2.
        /// </summary>
        internal static string VRAudioSourceSpeakerChannel2 {
            get {
                return ResourceManager.GetString("VRAudioSourceSpeakerChannel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker Channel 3.
        /// </summary>
        internal static string VRAudioSourceSpeakerChannel3 {
            get {
                return ResourceManager.GetString("VRAudioSourceSpeakerChannel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker Channel 4.
        /// </summary>
        internal static string VRAudioSourceSpeakerChannel4 {
            get {
                return ResourceManager.GetString("VRAudioSourceSpeakerChannel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker Channel 5.
        /// </summary>
        internal static string VRAudioSourceSpeakerChannel5 {
            get {
                return ResourceManager.GetString("VRAudioSourceSpeakerChannel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker Channel 6.
        /// </summary>
        internal static string VRAudioSourceSpeakerChannel6 {
            get {
                return ResourceManager.GetString("VRAudioSourceSpeakerChannel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker Channel 7.
        /// </summary>
        internal static string VRAudioSourceSpeakerChannel7 {
            get {
                return ResourceManager.GetString("VRAudioSourceSpeakerChannel7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker Channel 8.
        /// </summary>
        internal static string VRAudioSourceSpeakerChannel8 {
            get {
                return ResourceManager.GetString("VRAudioSourceSpeakerChannel8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WAN Channel Source could not be found..
        /// </summary>
        internal static string WanChannelSourceNotFound {
            get {
                return ResourceManager.GetString("WanChannelSourceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WAN Link destinations could not be found, either the WAN Link does not exists or the GUID is invalid.
        /// </summary>
        internal static string WanLinkDoesntExist {
            get {
                return ResourceManager.GetString("WanLinkDoesntExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3rdParty.
        /// </summary>
        internal static string WanLinkType3rdParty {
            get {
                return ResourceManager.GetString("WanLinkType3rdParty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        internal static string WanLinkTypeGateway {
            get {
                return ResourceManager.GetString("WanLinkTypeGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver.
        /// </summary>
        internal static string WanLinkTypeReceiver {
            get {
                return ResourceManager.GetString("WanLinkTypeReceiver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay.
        /// </summary>
        internal static string WanLinkTypeRelay {
            get {
                return ResourceManager.GetString("WanLinkTypeRelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address cannot be the same between this gateway link and another relay link associated to this channel..
        /// </summary>
        internal static string WanLinkUniqueAddress {
            get {
                return ResourceManager.GetString("WanLinkUniqueAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port cannot be the same between this gateway link and another relay link associated to this channel..
        /// </summary>
        internal static string WanLinkUniqueGatewayPort {
            get {
                return ResourceManager.GetString("WanLinkUniqueGatewayPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WebRTC Gateway could not be found, either the WebRTC Gateway does not exists or the GUID is invalid..
        /// </summary>
        internal static string WebRTCGatewayDoesntExist {
            get {
                return ResourceManager.GetString("WebRTCGatewayDoesntExist", resourceCulture);
            }
        }
    }
}
