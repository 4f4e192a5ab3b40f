namespace Velrarix.CMS.Business.Properties {
    internal partial class Resources {
        
        internal static string TE_Network {
            get {
                return ResourceManager.GetString("TE_Network", resourceCulture);
            }
        }
        
        internal static string TestToneFreq1000Hz {
            get {
                return ResourceManager.GetString("TestToneFreq1000Hz", resourceCulture);
            }
        }
        
        internal static string TestToneFreq1004Hz {
            get {
                return ResourceManager.GetString("TestToneFreq1004Hz", resourceCulture);
            }
        }
        
        internal static string TestToneFreq1020Hz {
            get {
                return ResourceManager.GetString("TestToneFreq1020Hz", resourceCulture);
            }
        }
        
        internal static string TestToneFreq1500Hz {
            get {
                return ResourceManager.GetString("TestToneFreq1500Hz", resourceCulture);
            }
        }
        
        internal static string TestToneFreq2000Hz {
            get {
                return ResourceManager.GetString("TestToneFreq2000Hz", resourceCulture);
            }
        }
        
        internal static string TestToneFreq200Hz {
            get {
                return ResourceManager.GetString("TestToneFreq200Hz", resourceCulture);
            }
        }
        
        internal static string TestToneFreq3000Hz {
            get {
                return ResourceManager.GetString("TestToneFreq3000Hz", resourceCulture);
            }
        }
        
        internal static string TestToneFreq300Hz {
            get {
                return ResourceManager.GetString("TestToneFreq300Hz", resourceCulture);
            }
        }
        
        internal static string TestToneFreq3200Hz {
            get {
                return ResourceManager.GetString("TestToneFreq3200Hz", resourceCulture);
            }
        }
        
        internal static string TestToneFreq3400Hz {
            get {
                return ResourceManager.GetString("TestToneFreq3400Hz", resourceCulture);
            }
        }
        
        internal static string TestToneFreq500Hz {
            get {
                return ResourceManager.GetString("TestToneFreq500Hz", resourceCulture);
            }
        }
        
        internal static string TestToneLevel0dBm {
            get {
                return ResourceManager.GetString("TestToneLevel0dBm", resourceCulture);
            }
        }
        
        internal static string TestToneLevelMinus12dBm {
            get {
                return ResourceManager.GetString("TestToneLevelMinus12dBm", resourceCulture);
            }
        }
        
        internal static string TestToneLevelMinus15dBm {
            get {
                return ResourceManager.GetString("TestToneLevelMinus15dBm", resourceCulture);
            }
        }
        
        internal static string TestToneLevelMinus20dBm {
            get {
                return ResourceManager.GetString("TestToneLevelMinus20dBm", resourceCulture);
            }
        }
        
        internal static string TestToneLevelMinus30dBm {
            get {
                return ResourceManager.GetString("TestToneLevelMinus30dBm", resourceCulture);
            }
        }
        
        internal static string TestToneLevelMinus3dBm {
            get {
                return ResourceManager.GetString("TestToneLevelMinus3dBm", resourceCulture);
            }
        }
        
        internal static string TestToneLevelMinus40dBm {
            get {
                return ResourceManager.GetString("TestToneLevelMinus40dBm", resourceCulture);
            }
        }
        
        internal static string TestToneLevelMinus50dBm {
            get {
                return ResourceManager.GetString("TestToneLevelMinus50dBm", resourceCulture);
            }
        }
        
        internal static string TestToneLevelMinus6dBm {
            get {
                return ResourceManager.GetString("TestToneLevelMinus6dBm", resourceCulture);
            }
        }
        
        internal static string TestToneLevelMinus9dBm {
            get {
                return ResourceManager.GetString("TestToneLevelMinus9dBm", resourceCulture);
            }
        }
        
        internal static string TileOverlap {
            get {
                return ResourceManager.GetString("TileOverlap", resourceCulture);
            }
        }
        
        internal static string TimeFormat12Hour {
            get {
                return ResourceManager.GetString("TimeFormat12Hour", resourceCulture);
            }
        }
        
        internal static string TimeFormat24Hour {
            get {
                return ResourceManager.GetString("TimeFormat24Hour", resourceCulture);
            }
        }
        
        internal static string TimezoneAdelaide {
            get {
                return ResourceManager.GetString("TimezoneAdelaide", resourceCulture);
            }
        }
        
        internal static string TimezoneAmsterdam {
            get {
                return ResourceManager.GetString("TimezoneAmsterdam", resourceCulture);
            }
        }
        
        internal static string TimezoneAnchorage {
            get {
                return ResourceManager.GetString("TimezoneAnchorage", resourceCulture);
            }
        }
        
        internal static string TimezoneAsiaIstanbul {
            get {
                return ResourceManager.GetString("TimezoneAsiaIstanbul", resourceCulture);
            }
        }
        
        internal static string TimezoneAthens {
            get {
                return ResourceManager.GetString("TimezoneAthens", resourceCulture);
            }
        }
        
        internal static string TimezoneAtlantic {
            get {
                return ResourceManager.GetString("TimezoneAtlantic", resourceCulture);
            }
        }
        
        internal static string TimezoneAuckland {
            get {
                return ResourceManager.GetString("TimezoneAuckland", resourceCulture);
            }
        }
        
        internal static string TimezoneBaghdad {
            get {
                return ResourceManager.GetString("TimezoneBaghdad", resourceCulture);
            }
        }
        
        internal static string TimezoneBahrain {
            get {
                return ResourceManager.GetString("TimezoneBahrain", resourceCulture);
            }
        }
        
        internal static string TimezoneBangkok {
            get {
                return ResourceManager.GetString("TimezoneBangkok", resourceCulture);
            }
        }
        
        internal static string TimezoneBarbados {
            get {
                return ResourceManager.GetString("TimezoneBarbados", resourceCulture);
            }
        }
        
        internal static string TimezoneBeirut {
            get {
                return ResourceManager.GetString("TimezoneBeirut", resourceCulture);
            }
        }
        
        internal static string TimezoneBerlin {
            get {
                return ResourceManager.GetString("TimezoneBerlin", resourceCulture);
            }
        }
        
        internal static string TimezoneBrisbane {
            get {
                return ResourceManager.GetString("TimezoneBrisbane", resourceCulture);
            }
        }
        
        internal static string TimezoneBrussels {
            get {
                return ResourceManager.GetString("TimezoneBrussels", resourceCulture);
            }
        }
        
        internal static string TimezoneBudapest {
            get {
                return ResourceManager.GetString("TimezoneBudapest", resourceCulture);
            }
        }
        
        internal static string TimezoneBuenos_Aires {
            get {
                return ResourceManager.GetString("TimezoneBuenos_Aires", resourceCulture);
            }
        }
        
        internal static string TimezoneCanberra {
            get {
                return ResourceManager.GetString("TimezoneCanberra", resourceCulture);
            }
        }
        
        internal static string TimezoneCaracas {
            get {
                return ResourceManager.GetString("TimezoneCaracas", resourceCulture);
            }
        }
        
        internal static string TimezoneCayman {
            get {
                return ResourceManager.GetString("TimezoneCayman", resourceCulture);
            }
        }
        
        internal static string TimezoneCentral {
            get {
                return ResourceManager.GetString("TimezoneCentral", resourceCulture);
            }
        }
        
        internal static string TimezoneChicago {
            get {
                return ResourceManager.GetString("TimezoneChicago", resourceCulture);
            }
        }
        
        internal static string TimezoneCosta_Rica {
            get {
                return ResourceManager.GetString("TimezoneCosta_Rica", resourceCulture);
            }
        }
        
        internal static string TimezoneDamascus {
            get {
                return ResourceManager.GetString("TimezoneDamascus", resourceCulture);
            }
        }
        
        internal static string TimezoneDarwin {
            get {
                return ResourceManager.GetString("TimezoneDarwin", resourceCulture);
            }
        }
        
        internal static string TimezoneDenver {
            get {
                return ResourceManager.GetString("TimezoneDenver", resourceCulture);
            }
        }
        
        internal static string TimezoneDetroit {
            get {
                return ResourceManager.GetString("TimezoneDetroit", resourceCulture);
            }
        }
        
        internal static string TimezoneDubai {
            get {
                return ResourceManager.GetString("TimezoneDubai", resourceCulture);
            }
        }
        
        internal static string TimezoneDublin {
            get {
                return ResourceManager.GetString("TimezoneDublin", resourceCulture);
            }
        }
        
        internal static string TimezoneEastern {
            get {
                return ResourceManager.GetString("TimezoneEastern", resourceCulture);
            }
        }
        
        internal static string TimezoneEl_Salvador {
            get {
                return ResourceManager.GetString("TimezoneEl_Salvador", resourceCulture);
            }
        }
        
        internal static string TimezoneEuropeIstanbul {
            get {
                return ResourceManager.GetString("TimezoneEuropeIstanbul", resourceCulture);
            }
        }
        
        internal static string TimezoneFiji {
            get {
                return ResourceManager.GetString("TimezoneFiji", resourceCulture);
            }
        }
        
        internal static string TimezoneGibraltar {
            get {
                return ResourceManager.GetString("TimezoneGibraltar", resourceCulture);
            }
        }
        
        internal static string TimezoneHalifax {
            get {
                return ResourceManager.GetString("TimezoneHalifax", resourceCulture);
            }
        }
        
        internal static string TimezoneHobart {
            get {
                return ResourceManager.GetString("TimezoneHobart", resourceCulture);
            }
        }
        
        internal static string TimezoneHong_Kong {
            get {
                return ResourceManager.GetString("TimezoneHong_Kong", resourceCulture);
            }
        }
        
        internal static string TimezoneHonolulu {
            get {
                return ResourceManager.GetString("TimezoneHonolulu", resourceCulture);
            }
        }
        
        internal static string TimezoneIndianapolis {
            get {
                return ResourceManager.GetString("TimezoneIndianapolis", resourceCulture);
            }
        }
        
        internal static string TimezoneJakarta {
            get {
                return ResourceManager.GetString("TimezoneJakarta", resourceCulture);
            }
        }
        
        internal static string TimezoneJamaica {
            get {
                return ResourceManager.GetString("TimezoneJamaica", resourceCulture);
            }
        }
        
        internal static string TimezoneKabul {
            get {
                return ResourceManager.GetString("TimezoneKabul", resourceCulture);
            }
        }
        
        internal static string TimezoneKarachi {
            get {
                return ResourceManager.GetString("TimezoneKarachi", resourceCulture);
            }
        }
        
        internal static string TimezoneKolkata {
            get {
                return ResourceManager.GetString("TimezoneKolkata", resourceCulture);
            }
        }
        
        internal static string TimezoneKuala_Lumpur {
            get {
                return ResourceManager.GetString("TimezoneKuala_Lumpur", resourceCulture);
            }
        }
        
        internal static string TimezoneKuwait {
            get {
                return ResourceManager.GetString("TimezoneKuwait", resourceCulture);
            }
        }
        
        internal static string TimezoneLisbon {
            get {
                return ResourceManager.GetString("TimezoneLisbon", resourceCulture);
            }
        }
        
        internal static string TimezoneLondon {
            get {
                return ResourceManager.GetString("TimezoneLondon", resourceCulture);
            }
        }
        
        internal static string TimezoneLos_Angeles {
            get {
                return ResourceManager.GetString("TimezoneLos_Angeles", resourceCulture);
            }
        }
        
        internal static string TimezoneMadrid {
            get {
                return ResourceManager.GetString("TimezoneMadrid", resourceCulture);
            }
        }
        
        internal static string TimezoneMakassar {
            get {
                return ResourceManager.GetString("TimezoneMakassar", resourceCulture);
            }
        }
        
        internal static string TimezoneMelbourne {
            get {
                return ResourceManager.GetString("TimezoneMelbourne", resourceCulture);
            }
        }
        
        internal static string TimezoneMexico_City {
            get {
                return ResourceManager.GetString("TimezoneMexico_City", resourceCulture);
            }
        }
        
        internal static string TimezoneMidway {
            get {
                return ResourceManager.GetString("TimezoneMidway", resourceCulture);
            }
        }
        
        internal static string TimezoneMontevideo {
            get {
                return ResourceManager.GetString("TimezoneMontevideo", resourceCulture);
            }
        }
        
        internal static string TimezoneMoscow {
            get {
                return ResourceManager.GetString("TimezoneMoscow", resourceCulture);
            }
        }
        
        internal static string TimezoneMountain {
            get {
                return ResourceManager.GetString("TimezoneMountain", resourceCulture);
            }
        }
        
        internal static string TimezoneNew_York {
            get {
                return ResourceManager.GetString("TimezoneNew_York", resourceCulture);
            }
        }
        
        internal static string TimezoneNewfoundland {
            get {
                return ResourceManager.GetString("TimezoneNewfoundland", resourceCulture);
            }
        }
        
        internal static string TimezonePacific {
            get {
                return ResourceManager.GetString("TimezonePacific", resourceCulture);
            }
        }
        
        internal static string TimezoneParis {
            get {
                return ResourceManager.GetString("TimezoneParis", resourceCulture);
            }
        }
        
        internal static string TimezonePerth {
            get {
                return ResourceManager.GetString("TimezonePerth", resourceCulture);
            }
        }
        
        internal static string TimezonePhnom_Penh {
            get {
                return ResourceManager.GetString("TimezonePhnom_Penh", resourceCulture);
            }
        }
        
        internal static string TimezonePhoenix {
            get {
                return ResourceManager.GetString("TimezonePhoenix", resourceCulture);
            }
        }
        
        internal static string TimezonePuerto_Rico {
            get {
                return ResourceManager.GetString("TimezonePuerto_Rico", resourceCulture);
            }
        }
        
        internal static string TimezoneQatar {
            get {
                return ResourceManager.GetString("TimezoneQatar", resourceCulture);
            }
        }
        
        internal static string TimezoneQueensland {
            get {
                return ResourceManager.GetString("TimezoneQueensland", resourceCulture);
            }
        }
        
        internal static string TimezoneRiyadh {
            get {
                return ResourceManager.GetString("TimezoneRiyadh", resourceCulture);
            }
        }
        
        internal static string TimezoneRome {
            get {
                return ResourceManager.GetString("TimezoneRome", resourceCulture);
            }
        }
        
        internal static string TimezoneSaigon {
            get {
                return ResourceManager.GetString("TimezoneSaigon", resourceCulture);
            }
        }
        
        internal static string TimezoneSanto_Domingo {
            get {
                return ResourceManager.GetString("TimezoneSanto_Domingo", resourceCulture);
            }
        }
        
        internal static string TimezoneSeoul {
            get {
                return ResourceManager.GetString("TimezoneSeoul", resourceCulture);
            }
        }
        
        internal static string TimezoneShanghai {
            get {
                return ResourceManager.GetString("TimezoneShanghai", resourceCulture);
            }
        }
        
        internal static string TimezoneSingapore {
            get {
                return ResourceManager.GetString("TimezoneSingapore", resourceCulture);
            }
        }
        
        internal static string TimezoneSt_Johns {
            get {
                return ResourceManager.GetString("TimezoneSt_Johns", resourceCulture);
            }
        }
        
        internal static string TimezoneStockholm {
            get {
                return ResourceManager.GetString("TimezoneStockholm", resourceCulture);
            }
        }
        
        internal static string TimezoneSydney {
            get {
                return ResourceManager.GetString("TimezoneSydney", resourceCulture);
            }
        }
        
        internal static string TimezoneTaipei {
            get {
                return ResourceManager.GetString("TimezoneTaipei", resourceCulture);
            }
        }
        
        internal static string TimezoneTehran {
            get {
                return ResourceManager.GetString("TimezoneTehran", resourceCulture);
            }
        }
        
        internal static string TimezoneTel_Aviv {
            get {
                return ResourceManager.GetString("TimezoneTel_Aviv", resourceCulture);
            }
        }
        
        internal static string TimezoneTokyo {
            get {
                return ResourceManager.GetString("TimezoneTokyo", resourceCulture);
            }
        }
        
        internal static string TimezoneToronto {
            get {
                return ResourceManager.GetString("TimezoneToronto", resourceCulture);
            }
        }
        
        internal static string TimezoneVancouver {
            get {
                return ResourceManager.GetString("TimezoneVancouver", resourceCulture);
            }
        }
        
        internal static string TimezoneVienna {
            get {
                return ResourceManager.GetString("TimezoneVienna", resourceCulture);
            }
        }
        
        internal static string TimezoneWarsaw {
            get {
                return ResourceManager.GetString("TimezoneWarsaw", resourceCulture);
            }
        }
        
        internal static string TimezoneWinnipeg {
            get {
                return ResourceManager.GetString("TimezoneWinnipeg", resourceCulture);
            }
        }
        
        internal static string TimezoneZurich {
            get {
                return ResourceManager.GetString("TimezoneZurich", resourceCulture);
            }
        }
        
        internal static string ToneLevel1 {
            get {
                return ResourceManager.GetString("ToneLevel1", resourceCulture);
            }
        }
        
        internal static string ToneLevel10 {
            get {
                return ResourceManager.GetString("ToneLevel10", resourceCulture);
            }
        }
        
        internal static string ToneLevel2 {
            get {
                return ResourceManager.GetString("ToneLevel2", resourceCulture);
            }
        }
        
        internal static string ToneLevel3 {
            get {
                return ResourceManager.GetString("ToneLevel3", resourceCulture);
            }
        }
        
        internal static string ToneLevel4 {
            get {
                return ResourceManager.GetString("ToneLevel4", resourceCulture);
            }
        }
        
        internal static string ToneLevel5 {
            get {
                return ResourceManager.GetString("ToneLevel5", resourceCulture);
            }
        }
        
        internal static string ToneLevel6 {
            get {
                return ResourceManager.GetString("ToneLevel6", resourceCulture);
            }
        }
        
        internal static string ToneLevel7 {
            get {
                return ResourceManager.GetString("ToneLevel7", resourceCulture);
            }
        }
        
        internal static string ToneLevel8 {
            get {
                return ResourceManager.GetString("ToneLevel8", resourceCulture);
            }
        }
        
        internal static string ToneLevel9 {
            get {
                return ResourceManager.GetString("ToneLevel9", resourceCulture);
            }
        }
        
        internal static string TooManyGateways3Mesh {
            get {
                return ResourceManager.GetString("TooManyGateways3Mesh", resourceCulture);
            }
        }
        
        internal static string TooManyGateways5Mesh {
            get {
                return ResourceManager.GetString("TooManyGateways5Mesh", resourceCulture);
            }
        }
        
        internal static string TrackingStatsRetentionOutOfRange {
            get {
                return ResourceManager.GetString("TrackingStatsRetentionOutOfRange", resourceCulture);
            }
        }
        
        internal static string TranslationServiceDoesntExist {
            get {
                return ResourceManager.GetString("TranslationServiceDoesntExist", resourceCulture);
            }
        }
        
        internal static string TransportProtocolTCP {
            get {
                return ResourceManager.GetString("TransportProtocolTCP", resourceCulture);
            }
        }
        
        internal static string TransportProtocolUDP {
            get {
                return ResourceManager.GetString("TransportProtocolUDP", resourceCulture);
            }
        }
        
        internal static string TrunkLoopback_LineLocal {
            get {
                return ResourceManager.GetString("TrunkLoopback_LineLocal", resourceCulture);
            }
        }
        
        internal static string TrunkLoopback_LineRemote {
            get {
                return ResourceManager.GetString("TrunkLoopback_LineRemote", resourceCulture);
            }
        }
        
        internal static string TrunkLoopback_None {
            get {
                return ResourceManager.GetString("TrunkLoopback_None", resourceCulture);
            }
        }
        
        internal static string TrunkLoopback_PayloadRemote {
            get {
                return ResourceManager.GetString("TrunkLoopback_PayloadRemote", resourceCulture);
            }
        }
        
        internal static string TrunkLoopback_PayloadRemoteChannel {
            get {
                return ResourceManager.GetString("TrunkLoopback_PayloadRemoteChannel", resourceCulture);
            }
        }
        
        internal static string TurretLedScheme1 {
            get {
                return ResourceManager.GetString("TurretLedScheme1", resourceCulture);
            }
        }
        
        internal static string TurretLedScheme2 {
            get {
                return ResourceManager.GetString("TurretLedScheme2", resourceCulture);
            }
        }
        
        internal static string TurretRecordingDoesntExist {
            get {
                return ResourceManager.GetString("TurretRecordingDoesntExist", resourceCulture);
            }
        }
        
        internal static string UdpSipSignallingException {
            get {
                return ResourceManager.GetString("UdpSipSignallingException", resourceCulture);
            }
        }
        
        internal static string UdpSipSignallingPolicyException {
            get {
                return ResourceManager.GetString("UdpSipSignallingPolicyException", resourceCulture);
            }
        }
        
        internal static string UdpSipSignallingProtocolException {
            get {
                return ResourceManager.GetString("UdpSipSignallingProtocolException", resourceCulture);
            }
        }
        
        internal static string UIModeOptions_Broker {
            get {
                return ResourceManager.GetString("UIModeOptions_Broker", resourceCulture);
            }
        }
        
        internal static string UIModeOptions_General {
            get {
                return ResourceManager.GetString("UIModeOptions_General", resourceCulture);
            }
        }
        
        internal static string UnableToAllocateHost {
            get {
                return ResourceManager.GetString("UnableToAllocateHost", resourceCulture);
            }
        }
        
        internal static string UnableToEditKeyEntry {
            get {
                return ResourceManager.GetString("UnableToEditKeyEntry", resourceCulture);
            }
        }
        
        internal static string Unassigned {
            get {
                return ResourceManager.GetString("Unassigned", resourceCulture);
            }
        }
        
        internal static string UniqueCMSHostnameConstraintViolated {
            get {
                return ResourceManager.GetString("UniqueCMSHostnameConstraintViolated", resourceCulture);
            }
        }
        
        internal static string UniquePortOverrideDetected {
            get {
                return ResourceManager.GetString("UniquePortOverrideDetected", resourceCulture);
            }
        }
        
        internal static string UnseatingInvalidDevice {
            get {
                return ResourceManager.GetString("UnseatingInvalidDevice", resourceCulture);
            }
        }
        
        internal static string UnseatingInvalidUser {
            get {
                return ResourceManager.GetString("UnseatingInvalidUser", resourceCulture);
            }
        }
        
        internal static string UQ_CloudBaseServer_MACAddress {
            get {
                return ResourceManager.GetString("UQ_CloudBaseServer_MACAddress", resourceCulture);
            }
        }
        
        internal static string UQ_Device_MACAddress {
            get {
                return ResourceManager.GetString("UQ_Device_MACAddress", resourceCulture);
            }
        }
        
        internal static string UserAppearancePermissionNotValid {
            get {
                return ResourceManager.GetString("UserAppearancePermissionNotValid", resourceCulture);
            }
        }
        
        internal static string UserChannelKeyEntryDoesntExist {
            get {
                return ResourceManager.GetString("UserChannelKeyEntryDoesntExist", resourceCulture);
            }
        }
        
        internal static string UserDialNumberRemovedWhileSeated {
            get {
                return ResourceManager.GetString("UserDialNumberRemovedWhileSeated", resourceCulture);
            }
        }
        
        internal static string UserDoesntExist {
            get {
                return ResourceManager.GetString("UserDoesntExist", resourceCulture);
            }
        }
        
        internal static string UserGroupDoesntExist {
            get {
                return ResourceManager.GetString("UserGroupDoesntExist", resourceCulture);
            }
        }
        
        internal static string UserIntercomLogonCredentialsRemoved {
            get {
                return ResourceManager.GetString("UserIntercomLogonCredentialsRemoved", resourceCulture);
            }
        }
        
        internal static string UserIntercomLogonIdInvalid {
            get {
                return ResourceManager.GetString("UserIntercomLogonIdInvalid", resourceCulture);
            }
        }
        
        internal static string UserIntercomLogonIdRemovedWhileSeated {
            get {
                return ResourceManager.GetString("UserIntercomLogonIdRemovedWhileSeated", resourceCulture);
            }
        }
        
        internal static string UserIntercomLogonPinInvalid {
            get {
                return ResourceManager.GetString("UserIntercomLogonPinInvalid", resourceCulture);
            }
        }
        
        internal static string UserLogonDetailsRemovedWhileSeated {
            get {
                return ResourceManager.GetString("UserLogonDetailsRemovedWhileSeated", resourceCulture);
            }
        }
        
        internal static string UserLogonIdInvalid {
            get {
                return ResourceManager.GetString("UserLogonIdInvalid", resourceCulture);
            }
        }
        
        internal static string UserLogonNameChangedWhileSeated {
            get {
                return ResourceManager.GetString("UserLogonNameChangedWhileSeated", resourceCulture);
            }
        }
        
        internal static string UserLogonNameInvalid {
            get {
                return ResourceManager.GetString("UserLogonNameInvalid", resourceCulture);
            }
        }
        
        internal static string UserLogonPasswordInvalid {
            get {
                return ResourceManager.GetString("UserLogonPasswordInvalid", resourceCulture);
            }
        }
        
        internal static string UserLogonPasswordWithoutLogonName {
            get {
                return ResourceManager.GetString("UserLogonPasswordWithoutLogonName", resourceCulture);
            }
        }
        
        internal static string UserLogonPinInvalid {
            get {
                return ResourceManager.GetString("UserLogonPinInvalid", resourceCulture);
            }
        }
        
        internal static string UserLogonPinWithoutLogonId {
            get {
                return ResourceManager.GetString("UserLogonPinWithoutLogonId", resourceCulture);
            }
        }
        
        internal static string UserNotSeatedAtID808 {
            get {
                return ResourceManager.GetString("UserNotSeatedAtID808", resourceCulture);
            }
        }
        
        internal static string UserPolicyType_ID704Recording {
            get {
                return ResourceManager.GetString("UserPolicyType_ID704Recording", resourceCulture);
            }
        }
        
        internal static string UserPolicyType_ID712Recording {
            get {
                return ResourceManager.GetString("UserPolicyType_ID712Recording", resourceCulture);
            }
        }
        
        internal static string UserPolicyType_KeyPage {
            get {
                return ResourceManager.GetString("UserPolicyType_KeyPage", resourceCulture);
            }
        }
        
        internal static string UserPolicyType_Preferences {
            get {
                return ResourceManager.GetString("UserPolicyType_Preferences", resourceCulture);
            }
        }
        
        internal static string UserPolicyType_Privileges {
            get {
                return ResourceManager.GetString("UserPolicyType_Privileges", resourceCulture);
            }
        }
        
        internal static string UserPolicyType_SE708Recording {
            get {
                return ResourceManager.GetString("UserPolicyType_SE708Recording", resourceCulture);
            }
        }
        
        internal static string UserPolicyType_SpeakerPageNaming {
            get {
                return ResourceManager.GetString("UserPolicyType_SpeakerPageNaming", resourceCulture);
            }
        }
        
        internal static string UserPolicyType_TurretRecording {
            get {
                return ResourceManager.GetString("UserPolicyType_TurretRecording", resourceCulture);
            }
        }
        
        internal static string UserPolicyType_Voicemail {
            get {
                return ResourceManager.GetString("UserPolicyType_Voicemail", resourceCulture);
            }
        }
        
        internal static string ViewModeDetails {
            get {
                return ResourceManager.GetString("ViewModeDetails", resourceCulture);
            }
        }
        
        internal static string ViewModeLong {
            get {
                return ResourceManager.GetString("ViewModeLong", resourceCulture);
            }
        }
        
        internal static string ViewModeShort {
            get {
                return ResourceManager.GetString("ViewModeShort", resourceCulture);
            }
        }
        
        internal static string VirtualPageInvalidTilePlacement {
            get {
                return ResourceManager.GetString("VirtualPageInvalidTilePlacement", resourceCulture);
            }
        }
        
        internal static string VLANDoesntExist {
            get {
                return ResourceManager.GetString("VLANDoesntExist", resourceCulture);
            }
        }
        
        internal static string VlanNotEnabledOnTurret {
            get {
                return ResourceManager.GetString("VlanNotEnabledOnTurret", resourceCulture);
            }
        }
        
        internal static string VoicemailDoesntExist {
            get {
                return ResourceManager.GetString("VoicemailDoesntExist", resourceCulture);
            }
        }
        
        internal static string VoiceRecorderDoesntExist {
            get {
                return ResourceManager.GetString("VoiceRecorderDoesntExist", resourceCulture);
            }
        }
        
        internal static string VoiceServiceActiveOnDevice {
            get {
                return ResourceManager.GetString("VoiceServiceActiveOnDevice", resourceCulture);
            }
        }
        
        internal static string VoiceServiceAlreadyOnDeviceChannel {
            get {
                return ResourceManager.GetString("VoiceServiceAlreadyOnDeviceChannel", resourceCulture);
            }
        }
        
        internal static string VoiceServiceAlreadyOnRegion {
            get {
                return ResourceManager.GetString("VoiceServiceAlreadyOnRegion", resourceCulture);
            }
        }
        
        internal static string VoiceServiceDoesNotSupportLANMixing {
            get {
                return ResourceManager.GetString("VoiceServiceDoesNotSupportLANMixing", resourceCulture);
            }
        }
        
        internal static string VoiceServiceDoesntExist {
            get {
                return ResourceManager.GetString("VoiceServiceDoesntExist", resourceCulture);
            }
        }
        
        internal static string VoiceServiceExternalConnectionDoesNotSupportSipTrunks {
            get {
                return ResourceManager.GetString("VoiceServiceExternalConnectionDoesNotSupportSipTrunks", resourceCulture);
            }
        }
        
        internal static string VoiceServiceInvalidSipTrunkCallType {
            get {
                return ResourceManager.GetString("VoiceServiceInvalidSipTrunkCallType", resourceCulture);
            }
        }
        
        internal static string VoiceServiceInvalidSipTrunkIcsController {
            get {
                return ResourceManager.GetString("VoiceServiceInvalidSipTrunkIcsController", resourceCulture);
            }
        }
        
        internal static string VoiceServiceInvalidSipTrunkInboundAddress {
            get {
                return ResourceManager.GetString("VoiceServiceInvalidSipTrunkInboundAddress", resourceCulture);
            }
        }
        
        internal static string VoiceServiceInvalidSipTrunkOutboundAddress {
            get {
                return ResourceManager.GetString("VoiceServiceInvalidSipTrunkOutboundAddress", resourceCulture);
            }
        }
        
        internal static string VoiceServiceKeyEntryDoesntExist {
            get {
                return ResourceManager.GetString("VoiceServiceKeyEntryDoesntExist", resourceCulture);
            }
        }
        
        internal static string VoiceServiceMutingMode_Global {
            get {
                return ResourceManager.GetString("VoiceServiceMutingMode_Global", resourceCulture);
            }
        }
        
        internal static string VoiceServiceMutingMode_LocalTalker {
            get {
                return ResourceManager.GetString("VoiceServiceMutingMode_LocalTalker", resourceCulture);
            }
        }
        
        internal static string VoiceServiceMutingMode_Off {
            get {
                return ResourceManager.GetString("VoiceServiceMutingMode_Off", resourceCulture);
            }
        }
        
        internal static string VoiceServiceNotOnRegion {
            get {
                return ResourceManager.GetString("VoiceServiceNotOnRegion", resourceCulture);
            }
        }
        
        internal static string VoiceServiceNotValidForAppearanceKey {
            get {
                return ResourceManager.GetString("VoiceServiceNotValidForAppearanceKey", resourceCulture);
            }
        }
        
        internal static string VoiceServicePermissionNotValid {
            get {
                return ResourceManager.GetString("VoiceServicePermissionNotValid", resourceCulture);
            }
        }
        
        internal static string VoiceServicePrecedencesUsed {
            get {
                return ResourceManager.GetString("VoiceServicePrecedencesUsed", resourceCulture);
            }
        }
        
        internal static string VoiceServiceSipTrunkConflictError {
            get {
                return ResourceManager.GetString("VoiceServiceSipTrunkConflictError", resourceCulture);
            }
        }
        
        internal static string VoiceServiceSipTrunkInboundExists {
            get {
                return ResourceManager.GetString("VoiceServiceSipTrunkInboundExists", resourceCulture);
            }
        }
        
        internal static string VoiceServiceUnavailableOnSource {
            get {
                return ResourceManager.GetString("VoiceServiceUnavailableOnSource", resourceCulture);
            }
        }
        
        internal static string VoiceServiceUniqueMulticast {
            get {
                return ResourceManager.GetString("VoiceServiceUniqueMulticast", resourceCulture);
            }
        }
        
        internal static string VpwAddressInUse {
            get {
                return ResourceManager.GetString("VpwAddressInUse", resourceCulture);
            }
        }
        
        internal static string VPWAlreadySetupForUser {
            get {
                return ResourceManager.GetString("VPWAlreadySetupForUser", resourceCulture);
            }
        }
        
        internal static string VPWAppearance {
            get {
                return ResourceManager.GetString("VPWAppearance", resourceCulture);
            }
        }
        
        internal static string VpwNotAvailableForKey {
            get {
                return ResourceManager.GetString("VpwNotAvailableForKey", resourceCulture);
            }
        }
    }
}
