/*
 * Names every page the web content area can show and ties each one to the relative path of its
 * user control through a Url attribute, so a page chosen by enum value can be resolved to an .ascx
 * file. Members take implicit integers in declaration order, starting None = 0, Home = 1,
 * MyAccount = 2, so inserting or reordering members shifts the number of every later member, while
 * appending keeps existing numbers. No path carries a leading "~/".
 */
namespace Velrarix.CMS.Web
{
	public enum ContentUrl
	{
		/// <summary>
		/// None is the only member without a Url attribute, so it has no control path to resolve.
		/// </summary>
		None,
		[Url("Home/Home.ascx")]
		Home,
		[Url("Home/MyAccount.ascx")]
		MyAccount,
		[Url("System/Security/Administrators.ascx")]
		Administrators,
		[Url("System/Security/AdministratorRoles.ascx")]
		AdministratorRoles,
		[Url("System/Security/SecurityRoles.ascx")]
		SecurityRoles,
		[Url("System/Security/SecurityRoleAdministrators.ascx")]
		SecurityRoleAdministrators,
		[Url("System/AuditLog.ascx")]
		AuditLog,
		[Url("Users/CorporateDirectory/CorporateDirectories.ascx")]
		CorporateDirectory,
		[Url("Users/CorporateDirectory/MergeUsers.ascx")]
		MergeUsers,
		[Url("Users/Users/UserTemplates.ascx")]
		UserTemplates,
		/// <summary>
		/// Users.ascx also appears under Users/Policies and Users/Policies/KeyPages, so only the
		/// full path tells these pages apart, not the file name.
		/// </summary>
		[Url("Users/Users/Users.ascx")]
		Users,
		[Url("Users/Users/GroupMemberships/GroupMemberships.ascx")]
		UserGroupMemberships,
		/// <summary>
		/// Voice service permissions can be reached from either end: from the user side here, from
		/// the group side at UserGroupVoiceServicePermissions, and from the voice service side at
		/// VoiceServiceUserPermissions and VoiceServiceGroupPermissions. Each of these has its own
		/// control.
		/// </summary>
		[Url("Users/Users/Permissions/VoiceServicePermissions.ascx")]
		UserVoiceServicePermissions,
		[Url("Users/Users/Permissions/AppearancePermissions.ascx")]
		UserPBXAppearancePermissions,
		[Url("Users/Users/Turret/OwnedPBXAppearances/OwnedPBXAppearances.ascx")]
		UserOwnedPBXAppearances,
		[Url("Users/Users/Intercom/SpeakerChannels/SpeakerChannels.ascx")]
		UserIntercomSpeakerChannels,
		[Url("Users/Users/Turret/Alerts/Alerts.ascx")]
		UserAlerts,
		[Url("Users/Users/Turret/PersonalDirectory/PersonalDirectory.ascx")]
		UserPersonalDirectory,
		/// <summary>
		/// The key layout and the tile layout (UserTurretTileLayout) share the TurretLayout folder
		/// but are separate controls.
		/// </summary>
		[Url("Users/Users/Turret/TurretLayout/KeyLayout.ascx")]
		UserTurretKeyLayout,
		[Url("Users/Defaults/UserDefaults.ascx")]
		UserDefaults,
		[Url("Users/Groups/UserGroups.ascx")]
		UserGroups,
		[Url("Users/Groups/UserMemberships.ascx")]
		UserGroupUserMemberships,
		[Url("Users/Groups/VoiceServicePermissions.ascx")]
		UserGroupVoiceServicePermissions,
		[Url("Users/Groups/AppearancePermissions.ascx")]
		UserGroupAppearancePermissions,
		[Url("VoiceServices/VoiceServices.ascx")]
		VoiceServices,
		[Url("VoiceServices/Regions/Regions.ascx")]
		VoiceServiceRegions,
		/// <summary>
		/// Region LAN mixing and SIP trunks exist both under a voice service's Regions folder and
		/// on the region side (RegionVoiceServiceLanMixing, RegionVoiceServiceSipTrunks), as
		/// distinct controls.
		/// </summary>
		[Url("VoiceServices/Regions/RegionLanMixing.ascx")]
		VoiceServiceRegionLanMixing,
		[Url("VoiceServices/Regions/RegionSipTrunks.ascx")]
		VoiceServiceRegionSipTrunks,
		[Url("VoiceServices/UserPermissions.ascx")]
		VoiceServiceUserPermissions,
		[Url("VoiceServices/GroupPermissions.ascx")]
		VoiceServiceGroupPermissions,
		[Url("VoiceServices/ConfiguredConnections.ascx")]
		VoiceServiceConfiguredConnections,
		[Url("VoiceServices/ConfiguredGateways.ascx")]
		VoiceServiceConfiguredGateways,
		[Url("VoiceServices/AssignedUsers.ascx")]
		VoiceServiceAssignedUsers,
		[Url("Sites/Sites.ascx")]
		Sites,
		[Url("Regions/Regions.ascx")]
		Regions,
		[Url("Regions/VoiceServices.ascx")]
		RegionVoiceServices,
		[Url("Regions/VoiceServiceLanMixing.ascx")]
		RegionVoiceServiceLanMixing,
		[Url("Regions/VoiceServiceSipTrunks.ascx")]
		RegionVoiceServiceSipTrunks,
		[Url("Regions/WebRTCGateways.ascx")]
		RegionWebRTCGateways,
		[Url("Regions/RegionLinks.ascx")]
		RegionLinks,
		[Url("Devices/Gateways/Gateways.ascx")]
		Gateways,
		[Url("Devices/Deskstations/Deskstations.ascx")]
		Deskstations,
		[Url("Devices/Channels/Channels.ascx")]
		DeviceChannels,
		[Url("Devices/Connections/Connections.ascx")]
		DeviceConnections,
		/// <summary>
		/// IG330Channels sits in the same Devices/Channels folder as DeviceChannels but has its own
		/// control.
		/// </summary>
		[Url("Devices/Channels/IG330Channels.ascx")]
		IG330Channels,
		[Url("SIP/Pbxs.ascx")]
		PBXs,
		[Url("SIP/DialPlan.ascx")]
		DialPlan,
		[Url("SIP/SipTrunk.ascx")]
		SipTrunk,
		[Url("SIP/Appearances/Appearances.ascx")]
		PBXAppearances,
		[Url("SIP/Appearances/UserPermissions.ascx")]
		PBXAppearanceUserPermissions,
		[Url("SIP/Appearances/GroupPermissions.ascx")]
		PBXAppearanceGroupPermissions,
		[Url("NetworkServices/NetworkServices.ascx")]
		NetworkServices,
		[Url("NetworkServices/Devices.ascx")]
		NetworkServiceDevices,
		[Url("NetworkServices/Regions.ascx")]
		NetworkServiceRegions,
		[Url("NetworkServices/CloudBaseCollections.ascx")]
		NetworkServiceCloudBaseCollections,
		[Url("DevicePolicies/DevicePolicies.ascx")]
		DevicePolicies,
		[Url("DevicePolicies/Devices.ascx")]
		DevicePolicyDevices,
		[Url("DevicePolicies/CloudBaseCollections.ascx")]
		DevicePolicyCloudBaseCollections,
		[Url("DevicePolicies/CloudBaseServers.ascx")]
		DevicePolicyCloudBaseServers,
		/// <summary>
		/// The member name starts with VLANPolicy, but its control sits in the DevicePolicies
		/// folder with the other device policy pages.
		/// </summary>
		[Url("DevicePolicies/VLANDevices.ascx")]
		VLANPolicyDevices,
		[Url("Devices/Defaults/DeviceDefaults.ascx")]
		DeviceDefaults,
		/// <summary>
		/// The domain pages map into the Users/Partitions folder, so member names and folder names
		/// differ here.
		/// </summary>
		[Url("Users/Partitions/Domains.ascx")]
		Domains,
		[Url("Users/Partitions/UserMemberships.ascx")]
		DomainUserMemberships,
		[Url("Users/Partitions/DomainMemberships.ascx")]
		DomainDomainMemberships,
		[Url("Users/Policies/UserPolicies.ascx")]
		UserPolicies,
		[Url("Users/Policies/Users.ascx")]
		UserPolicyUsers,
		[Url("Users/Policies/KeyPages/KeyPageLayout.ascx")]
		KeyPageLayout,
		[Url("Users/Policies/KeyPages/Users.ascx")]
		KeyPageUsers,
		[Url("System/SystemPreferences.ascx")]
		SystemPreferences,
		[Url("System/Reports/Reports.ascx")]
		Reports,
		[Url("System/Reports/Output.ascx")]
		ReportOutput,
        /// <summary>
        /// UserSpeedDials is declared after ReportOutput although its control sits beside the other
        /// user intercom pages. Declaration position sets only its number, not any grouping.
        /// </summary>
        [Url("Users/Users/Intercom/SpeedDials/SpeedDials.ascx")]
        UserSpeedDials,
        [Url("System/System/SystemInformation.ascx")]
		SystemInformation,
		[Url("System/System/SyncAutomation.ascx")]
		SyncAutomation,
		[Url("System/System/SB534NIntegration.ascx")]
		SB534NIntegration,
		[Url("System/System/Maintenance.ascx")]
		Maintenance,
		[Url("Home/TermsOfUse.ascx")]
		TermsOfUse,
		[Url("System/Licensing.ascx")]
		Licensing,
		[Url("System/Debugging/CommsRequests.ascx")]
		CommsRequests,
		[Url("System/Debugging/DeviceRequests.ascx")]
		DeviceRequests,
		[Url("Devices/CloudBase/Collections.ascx")]
		CloudBaseCollections,
		[Url("Devices/CloudBase/Servers.ascx")]
		CloudBaseServers,
		[Url("Users/Users/Turret/TurretLayout/TileLayout.ascx")]
		UserTurretTileLayout,
		[Url("SipPolicies/SipPolicies.ascx")]
		SipPolicies,
		[Url("SipPolicies/SipTrunks.ascx")]
		SipPolicySipTrunks,
		[Url("SipPolicies/Pbxs.ascx")]
		SipPolicyPbxs,
		/// <summary>
		/// Cloud base collection permissions follow the same two-way pattern: collection-side user
		/// and group pages here, then group-side and user-side pages in the next two members.
		/// </summary>
		[Url("Devices/CloudBase/CollectionUserPermissions.ascx")]
        CloudBaseCollectionUserPermissions,
        [Url("Devices/CloudBase/CollectionGroupPermissions.ascx")]
        CloudBaseCollectionGroupPermissions,
        [Url("Users/Groups/CloudBaseCollectionPermissions.ascx")]
        UserGroupCloudBaseCollectionPermissions,
        [Url("Users/Users/Permissions/CloudBaseCollectionPermissions.ascx")]
        UserCloudBaseCollectionPermissions,
		[Url("SIP/RTPConnections.ascx")]
		RTPConnections,
		[Url("Users/ExternalAccounts/AccountMappings.ascx")]
		UserAccountMappings,
        [Url("Users/ExternalAccounts/ActiveDirectoryDomains.ascx")]
        ActiveDirectoryDomains,
        [Url("System/Security/APIAccounts.ascx")]
        APIAccounts,
        [Url("System/SystemServices/Services.ascx")]
        SystemServices,
	}
}
