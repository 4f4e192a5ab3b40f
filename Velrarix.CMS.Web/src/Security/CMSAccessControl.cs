/*
 * Decides whether the logged-in CMS administrator may see or change a content area, download file,
 * or per-site action. It does this by building an access control list of role names with write
 * permissions and matching that list against the administrator's roles from
 * CMSRoles.GetRolesForAdministrator. GetAccessForContent and GetAccessForDownload turn a
 * ContentUrl or DownloadType into such a list, and the Can… helpers build small per-site lists
 * themselves. Each of them passes the list, with the permission the action needs, to
 * DoesAdministratorHaveAccess. Site restrictions arrive as record ids, which become per-site role
 * names through CMSRoles.RoleNames.RoleNameForSite. Fixed lists live once in the nested
 * DefaultAccess class and are handed out by reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Security
{
    /// <summary>
    /// Contains access control information for the CMS.
    /// It is the root object for controlling administrator access to the different areas of the CMS.
    /// </summary>
    internal static class CMSAccessControl
    {
        /// <summary>
        /// The SiteID used as the restricted record id that corresponds to the
        /// Site role where the site ID is NULL. This role is used to limit access for
        /// Network Services and gateways marked as "Any Site".
        /// </summary>
        private const int kRestrictedNullSiteId = 0;

        /// <summary>
        /// The default permissions in which to download a file (or files).
        /// This is the most restricted level.
        /// </summary>
        internal const eWritePermission DefaultDownloadPermission = eWritePermission.FullAccess;

        /// <summary>
        /// The default permissions in which to import a file (or files)
        /// This is the most restricted level.
        /// </summary>
        internal const eWritePermission DefaultImportPermission = eWritePermission.FullAccess;

        /// <summary>
        /// Guards the two site-restricted branches of GetAccessForContent: each restricted id is
        /// checked here before it becomes a role name, and only -1 is rejected, so 0 and other
        /// negative ids pass through; -1 is also the value GetAllowedSiteIds writes when no site is
        /// allowed.
        /// </summary>
        private static void CheckRecordId(ContentUrl theContentUrl, int recordId)
        {
            if (recordId == -1)
            {
                throw new BadLogicException(String.Format("Cannot get access control list for content URL {0} without a record Id", theContentUrl.ToString()));
            }
        }

        /// <summary>
        /// Determines if an administrator has sufficient permission to access content with the
        /// supplied access control list and required write permission
        /// </summary>
        /// <param name="requiredWritePermission">The required write permission</param>
        /// <param name="rolesWithAccess">The access control list containing the supplied write permission</param>
        /// <returns>
        /// <c>true</c> if the administrator has sufficient access; <c>false</c> otherwise.
        /// </returns>
        /// <remarks>
        /// When the required permission is None, this only determines if the administrator has access to that content.
        /// </remarks>
        internal static bool DoesAdministratorHaveAccess(eWritePermission requiredWritePermission, AccessControlList rolesWithAccess)
        {
            // If unrestricted access then the administrator is automatically allowed
            // to access the content.
            if (rolesWithAccess.Items.Contains(new RoleAccessLevel("UnrestrictedAccess",
                                                                   eWritePermission.FullAccess)))
            {
                // Any list holding the UnrestrictedAccess entry, as
                // DefaultAccess.UnrestrictedAccess does for Home, admits every caller before roles
                // are loaded, whatever permission is required; the match goes through
                // Items.Contains and so depends on how RoleAccessLevel compares for equality.
                return true;
            }

            // Roles are fetched once per call and copied into a List so that both Exists, for the
            // AnySite test, and Contains, for plain names, can be used on them.
            var adminRoles = new List<string>(CMSRoles.GetRolesForAdministrator());

            // The first entry that both meets the required permission and matches a held role
            // returns true, so entry order never changes the answer; for example, with FullAccess
            // required, an entry "System Administrator" at FullAccess passes the permission test
            // because the comparison includes equality.
            foreach (var item in rolesWithAccess.Items)
            {
                // Careful here! The item's access level may be set to none since that's the most-minimum filter we impose on
                // roles having at least the required write permission which here also may be eWritePermission.None.
                // This means that if the role itself has access policy of eWritePermission.None we will erroneously
                // return true even though the role access policy should have failed validation because it's  eWritePermission.None.
                // In effect, the access policy of the role itself needs to be at least as restrictive as the required
                // write permission.
                if (item.WritePermission >= requiredWritePermission)
                {
                    // AnySite is never matched by name: it is satisfied by holding any role for
                    // which CMSRoles.IsSiteRole is true, so one site role opens every area whose
                    // list carries AnySite at a high enough level.
                    if (item.RoleName.Equals("AnySite"))
                    {
                        // This access control list has an item which provides access to any site.
                        // If this administrator has a site role, the administrator is allowed access.
                        if (adminRoles.Exists(CMSRoles.IsSiteRole))
                        {
                            return true;
                        }
                    }
                    else if (adminRoles.Contains(item.RoleName))
                    {
                        // Plain role names match by exact, case-sensitive string comparison, the
                        // default for List<string>.Contains.
                        return true;
                    }
                }
            }

            // An empty list, as returned for RegionLinks, SB534NIntegration, or the request pages
            // when debugging is off, always ends here and denies everyone except through no path
            // at all.
            return false;
        }

        /// <summary>
        /// Splits the list so that non-site entries are tried together, where any one match grants
        /// access, while every site entry must be granted on its own. Example: list {Site A
        /// FullAccess, Site B FullAccess}, administrator holding only Site A's role, FullAccess
        /// required: the non-site check fails, Site A passes, Site B fails, so the result is false.
        /// </summary>
        internal static bool DoesAdministratorHaveAccessToAllRestrictedSites(eWritePermission requiredWritePermission,
                                                                             AccessControlList rolesWithAccess)
        {
            var siteRoles = new List<RoleAccessLevel>();
            var otherRoles = new List<RoleAccessLevel>();

            foreach (var role in rolesWithAccess.Items)
            {
                if (CMSRoles.IsSiteRole(role.RoleName))
                {
                    siteRoles.Add(role);
                }
                else
                {
                    otherRoles.Add(role);
                }
            }

            // A qualifying non-site role, such as System Administrator, settles the answer at
            // once, no matter how many sites the list names; site entries are left out of this
            // call so a site role cannot win here.
            if (CMSAccessControl.DoesAdministratorHaveAccess(requiredWritePermission,
                                                             new AccessControlList(otherRoles.ToArray())))
            {
                return true;
            }

            // With no site roles in the list there is nothing left to grant access, so the
            // method returns false.
            if (siteRoles.Count == 0)
            {
                return false;
            }

            // Each site entry is wrapped in its own one-item list and checked alone; the first
            // site the administrator cannot reach returns false without looking at the rest.
            foreach (RoleAccessLevel oneSite in siteRoles)
            {
                if (!CMSAccessControl.DoesAdministratorHaveAccess(requiredWritePermission,
                                                                  new AccessControlList(oneSite)))
                {
                    return false;
                }
            }

            // Reached only when the list had at least one site entry and every one of them was
            // granted.
            return true;
        }


        /// <summary>
        /// For each site the administrator needs that site's role or System Administrator, both
        /// listed at FullAccess, while only AmendOnly is asked for. An empty collection returns
        /// true because the loop never runs, and the first failing site stops the loop.
        /// </summary>
        internal static bool CanAdministratorMarkDevicesOutOfService(ICollection<int> siteIds)
        {
            foreach (var siteId in siteIds)
            {
                // A fresh two-entry list is built for every site id, so System Administrator alone
                // satisfies all sites.
                if (!CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.AmendOnly, new AccessControlList(new RoleAccessLevel(CMSRoles.RoleNames.RoleNameForSite(siteId), eWritePermission.FullAccess), new RoleAccessLevel("System Administrator", eWritePermission.FullAccess))))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// No restricted ids are passed, so the content URL's unrestricted list applies; for
        /// CloudBaseServers that list carries AnySite at FullAccess.
        /// </summary>
        internal static bool CanAdministratorMarkServersOutOfService(ContentUrl contentUrl)
        {
            return CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.AmendOnly, CMSAccessControl.GetAccessForContent(contentUrl));
        }

        /// <summary>
        /// Upload asks for FullAccess against the content's own unrestricted list, so a role listed
        /// only at None, such as System Reader on most pages, is filtered out unless None meets
        /// FullAccess.
        /// </summary>
        internal static bool CanAdministratorUploadFileToContent(ContentUrl theContentUrl)
        {
            return CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.FullAccess, CMSAccessControl.GetAccessForContent(theContentUrl));
        }

        /// <summary>
        /// Same per-site shape as CanAdministratorMarkDevicesOutOfService but asks for FullAccess;
        /// an empty collection returns true and the first failing site returns false.
        /// </summary>
        internal static bool CanAdministratorDownloadFirmware(ICollection<int> siteIds)
        {
            foreach (var siteId in siteIds)
            {
                if (!CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.FullAccess, new AccessControlList(new RoleAccessLevel(CMSRoles.RoleNames.RoleNameForSite(siteId), eWritePermission.FullAccess), new RoleAccessLevel("System Administrator", eWritePermission.FullAccess))))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same per-site FullAccess check as firmware download, applied to certificate download; an
        /// empty collection returns true.
        /// </summary>
        internal static bool CanAdministratorDownloadCertificates(ICollection<int> siteIDs)
        {
            foreach (var siteID in siteIDs)
            {
                if (!CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.FullAccess, new AccessControlList(new RoleAccessLevel(CMSRoles.RoleNames.RoleNameForSite(siteID), eWritePermission.FullAccess), new RoleAccessLevel("System Administrator", eWritePermission.FullAccess))))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same per-site FullAccess loop again, for log upload; an empty collection returns true.
        /// </summary>
        internal static bool CanAdministratorUploadLogs(ICollection<int> siteIds)
        {
            foreach (var siteId in siteIds)
            {
                // Upload of device log for device or network service requires full access to site.
                if (!CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.FullAccess, new AccessControlList(new RoleAccessLevel(CMSRoles.RoleNames.RoleNameForSite(siteId),
                                                                                                                                             eWritePermission.FullAccess),
                                                                                                                    new RoleAccessLevel("System Administrator",
                                                                                                                                        eWritePermission.FullAccess))))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Determines whether the currently logged in user has full access to the supplied site.
        /// </summary>
        /// <param name="siteId">The Site ID, or null for no site.</param>
        /// <returns>
        ///   <c>true</c> if the administrator can edit device diagnostics; otherwise, <c>false</c>.
        /// </returns>
        internal static bool CanAdministratorConfigureDeviceDiagnostics(int? siteId)
        {
            // A null site does not go through RoleNameForSite; the literal role name "NoSite0" is
            // used instead, so for a null site only a role of exactly that name or System
            // Administrator passes.
            if (!CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.FullAccess, new AccessControlList(new RoleAccessLevel(siteId == null ? "NoSite0" : CMSRoles.RoleNames.RoleNameForSite((int)siteId), eWritePermission.FullAccess), new RoleAccessLevel("System Administrator", eWritePermission.FullAccess))))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines if the currently logged in administrator has access to view the supplied URL.
        /// </summary>
        /// <param name="theContentUrl">The ContentUrl </param>
        /// <returns>
        /// <c>true</c> if the administrator can view the content; otherwise, <c>false</c>.
        /// </returns>
        internal static bool CanAdministratorAccessContent(ContentUrl theContentUrl)
        {
            // An empty restriction list makes site-aware content fall back to its unrestricted
            // list, which for site content carries AnySite.
            return CanAdministratorAccessContent(theContentUrl,
                                                 new List<int>());
        }

        /// <summary>
        /// Determines if the administrator has access for administrators to view the
        /// content if the content is to be restricted based on collections and servers.
        /// </summary>
        /// <param name="theRestrictedRecordIds">List of record IDs that identify the sites the content is restricted to</param>
        /// <returns>
        /// <c>true</c> if the administrator can view the content; otherwise, <c>false</c>.
        /// </returns>
        internal static bool CanAdministratorAccessContent(ContentUrl theContentUrl,
                                                           ICollection<int> theRestrictedRecordIds)
        {
            // Required permission None means this only asks whether the administrator appears in
            // the list at all, not whether they may write.
            return CMSAccessControl.DoesAdministratorHaveAccess(eWritePermission.None, CMSAccessControl.GetAccessForContent(theContentUrl, theRestrictedRecordIds));
        }

        internal static AccessControlList GetAccessForContent(ContentUrl theContentUrl)
        {
            // Same empty-restriction fallback as the one-argument CanAdministratorAccessContent.
            return CMSAccessControl.GetAccessForContent(theContentUrl, new List<int>());
        }

        /// <summary>
        /// Every ContentUrl must have a case here, since the default throws; a new enum member
        /// therefore needs a case before any page using it can be checked. Restricted ids are read
        /// only by Sites and by the gateway and device group; every other case ignores them. Shared
        /// DefaultAccess lists are returned by reference, while the other cases build a new list on
        /// each call.
        /// </summary>
        internal static AccessControlList GetAccessForContent(ContentUrl theContentUrl,
                                                              ICollection<int> theRestrictedRecordIds)
        {
            switch (theContentUrl)
            {
                case ContentUrl.Home:
                    // Home returns the UnrestrictedAccess list, which DoesAdministratorHaveAccess
                    // admits through its first check.
                    return CMSAccessControl.DefaultAccess.UnrestrictedAccess;

                case ContentUrl.None:
                case ContentUrl.MyAccount:
                case ContentUrl.SystemInformation:
                case ContentUrl.TermsOfUse:
                    // AllRoles names every fixed role at None plus AnySite, so any administrator
                    // with one of those roles or any site role can reach these pages.
                    return CMSAccessControl.DefaultAccess.AllRoles;

                case ContentUrl.Licensing:
                    // Licensing lists only System Administrator; System Reader is not included.
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole);

                case ContentUrl.RegionLinks:
                case ContentUrl.SB534NIntegration:
                    // An empty list, which no administrator can satisfy.
                    return new AccessControlList();

                case ContentUrl.SyncAutomation:
                case ContentUrl.Maintenance:
                case ContentUrl.SystemServices:
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole);

                case ContentUrl.CommsRequests:
                case ContentUrl.DeviceRequests:
                    // Visibility of the request pages follows DebuggingAccessControl.IsOnOrHigher
                    // at call time: when it is on, System Administrator and System Reader get in;
                    // otherwise the list is empty.
                    if (DebuggingAccessControl.IsOnOrHigher)
                    {
                        return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole);
                    }
                    else
                    {
                        return new AccessControlList();
                    }

                case ContentUrl.SystemPreferences:
                    // System Reader and User Administrator appear here at AmendOnly, above the
                    // None level System Reader has in the shared lists.
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole,
                                                 new RoleAccessLevel("System Reader", eWritePermission.AmendOnly),
                                                 new RoleAccessLevel("User Administrator", eWritePermission.AmendOnly));

                case ContentUrl.Administrators:
                case ContentUrl.AdministratorRoles:
                case ContentUrl.SecurityRoles:
                case ContentUrl.SecurityRoleAdministrators:
                case ContentUrl.AuditLog:
                case ContentUrl.APIAccounts:
                    // These security pages list only Security Administrator, so System
                    // Administrator is not admitted through this list.
                    return new AccessControlList(new RoleAccessLevel("Security Administrator", eWritePermission.FullAccess));

                case ContentUrl.CorporateDirectory:
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole,
                                                 CMSAccessControl.DefaultAccess.SystemReaderRole,
                                                 new RoleAccessLevel("User Administrator", eWritePermission.FullAccess));

                case ContentUrl.MergeUsers:
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole,
                                                 new RoleAccessLevel("User Administrator", eWritePermission.FullAccess));

                case ContentUrl.UserTemplates:
                case ContentUrl.Users:
                case ContentUrl.UserGroupMemberships:
                case ContentUrl.UserVoiceServicePermissions:
                case ContentUrl.UserPBXAppearancePermissions:
                case ContentUrl.UserOwnedPBXAppearances:
                case ContentUrl.UserIntercomSpeakerChannels:
                case ContentUrl.UserAlerts:
                case ContentUrl.UserPersonalDirectory:
                case ContentUrl.UserTurretKeyLayout:
                case ContentUrl.UserDefaults:
                case ContentUrl.UserPolicies:
                case ContentUrl.UserPolicyUsers:
                case ContentUrl.KeyPageLayout:
                case ContentUrl.KeyPageUsers:
                case ContentUrl.UserSpeedDials:
                case ContentUrl.UserTurretTileLayout:
                case ContentUrl.UserCloudBaseCollectionPermissions:
                    // All user pages share the single UsersContent instance.
                    return CMSAccessControl.DefaultAccess.UsersContent;

                case ContentUrl.UserGroups:
                case ContentUrl.UserGroupUserMemberships:
                case ContentUrl.UserGroupVoiceServicePermissions:
                case ContentUrl.UserGroupAppearancePermissions:
                case ContentUrl.UserGroupCloudBaseCollectionPermissions:
                    // Group pages use the same UsersContent list as user pages.
                    return CMSAccessControl.DefaultAccess.UsersContent;

                case ContentUrl.Domains:
                case ContentUrl.DomainUserMemberships:
                case ContentUrl.DomainDomainMemberships:
                    // Domain pages also use UsersContent.
                    return CMSAccessControl.DefaultAccess.UsersContent;

                case ContentUrl.UserAccountMappings:
                case ContentUrl.ActiveDirectoryDomains:
                    // User Administrator appears at None here, below its FullAccess on the other
                    // user pages.
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole,
                                                 CMSAccessControl.DefaultAccess.SystemReaderRole,
                                                 new RoleAccessLevel("User Administrator", eWritePermission.None));

                case ContentUrl.VoiceServices:
                case ContentUrl.VoiceServiceRegions:
                case ContentUrl.VoiceServiceRegionLanMixing:
                case ContentUrl.VoiceServiceRegionSipTrunks:
                case ContentUrl.VoiceServiceUserPermissions:
                case ContentUrl.VoiceServiceGroupPermissions:
                case ContentUrl.VoiceServiceConfiguredConnections:
                case ContentUrl.VoiceServiceConfiguredGateways:
                case ContentUrl.VoiceServiceAssignedUsers:
                   // Voice service pages admit only System Administrator and System Reader; no
                   // site role is listed.
                   return CMSAccessControl.DefaultAccess.VoiceServicesContent;

                case ContentUrl.NetworkServices:
                    // AnySite at None lets any site role view network services without gaining a
                    // higher write level here.
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole, new RoleAccessLevel("AnySite", eWritePermission.None));

                case ContentUrl.Sites:
                    // With no ids, the shared SitesContent list applies, with AnySite at
                    // AmendOnly. With ids, each becomes its own site role at AmendOnly. Example:
                    // ids {3, 7} give System Administrator, System Reader, RoleNameForSite(3) and
                    // RoleNameForSite(7); DoesAdministratorHaveAccess accepts either site role,
                    // while DoesAdministratorHaveAccessToAllRestrictedSites needs both.
                    if (theRestrictedRecordIds.Count == 0)
                    {
                        return CMSAccessControl.DefaultAccess.SitesContent;
                    }
                    else
                    {
                        var items = new List<RoleAccessLevel>();
                        items.Add(CMSAccessControl.DefaultAccess.SystemAdministratorRole);
                        items.Add(CMSAccessControl.DefaultAccess.SystemReaderRole);
                        foreach (var id in theRestrictedRecordIds)
                        {
                            // An id of -1 throws here before any role name is built from it.
                            CheckRecordId(theContentUrl, id);
                            items.Add(new RoleAccessLevel(CMSRoles.RoleNames.RoleNameForSite(id), eWritePermission.AmendOnly));
                        }

                        return new AccessControlList(items.ToArray());
                    }

                case ContentUrl.Regions:
                case ContentUrl.RegionVoiceServices:
                case ContentUrl.RegionVoiceServiceLanMixing:
                case ContentUrl.RegionVoiceServiceSipTrunks:
                case ContentUrl.RegionWebRTCGateways:
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole);

                case ContentUrl.Gateways:
                case ContentUrl.Deskstations:
                case ContentUrl.DeviceChannels:
                case ContentUrl.IG330Channels:
                case ContentUrl.NetworkServiceDevices:
                case ContentUrl.NetworkServiceCloudBaseCollections:
                case ContentUrl.DevicePolicyDevices:
                case ContentUrl.DevicePolicyCloudBaseCollections:
                case ContentUrl.DevicePolicyCloudBaseServers:
                case ContentUrl.VLANPolicyDevices:
                case ContentUrl.CloudBaseCollections:
                case ContentUrl.CloudBaseServers:
                case ContentUrl.CloudBaseCollectionUserPermissions:
                case ContentUrl.CloudBaseCollectionGroupPermissions:
                    {
                        // Same two-way split as Sites, but the AnySite entry and each per-site
                        // role are at FullAccess.
                        if (theRestrictedRecordIds.Count == 0)
                        {
                            return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole, new RoleAccessLevel("AnySite", eWritePermission.FullAccess));
                        }
                        else
                        {
                            var items = new List<RoleAccessLevel>();
                            items.Add(CMSAccessControl.DefaultAccess.SystemAdministratorRole);
                            items.Add(CMSAccessControl.DefaultAccess.SystemReaderRole);
                            foreach (var id in theRestrictedRecordIds)
                            {
                                CheckRecordId(theContentUrl, id);
                                // A content URL that references this site can be modified
                                // by an administrator with full access to the site
                                items.Add(new RoleAccessLevel(CMSRoles.RoleNames.RoleNameForSite(id),
                                                              eWritePermission.FullAccess));
                            }

                            return new AccessControlList(items.ToArray());
                        }
                    }

                case ContentUrl.NetworkServiceRegions:
                    // Network service regions use the same System Administrator and System Reader
                    // list as regions.
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole);

                case ContentUrl.DeviceConnections:
                    // Device connections use the same two-role list.
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole);

                case ContentUrl.PBXs:
                case ContentUrl.DialPlan:
                case ContentUrl.SipTrunk:
                case ContentUrl.SipPolicies:
                case ContentUrl.SipPolicySipTrunks:
                case ContentUrl.SipPolicyPbxs:
                case ContentUrl.RTPConnections:
                    // The SIP and PBX pages share SipPbxContent, with AnySite at None.
                    return CMSAccessControl.DefaultAccess.SipPbxContent;

                case ContentUrl.PBXAppearances:
                    // PBX appearances give AnySite FullAccess, unlike the other PBX pages where it
                    // is None.
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole, new RoleAccessLevel("AnySite", eWritePermission.FullAccess));

                case ContentUrl.PBXAppearanceUserPermissions:
                case ContentUrl.PBXAppearanceGroupPermissions:
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole);

                case ContentUrl.DevicePolicies:
                case ContentUrl.DeviceDefaults:
                    // Device policies and defaults let site roles view at None.
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole, new RoleAccessLevel("AnySite", eWritePermission.None));

                case ContentUrl.Reports:
				case ContentUrl.ReportOutput:
                    return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, CMSAccessControl.DefaultAccess.SystemReaderRole);

                default:
                    // An unknown URL throws BadLogicException naming it rather than returning an
                    // empty list.
                    throw new BadLogicException(String.Format("Cannot get access control list for unknown content URL {0}", theContentUrl.ToString()));
            }
        }

        /// <summary>
        /// Each export maps either to a fixed list or to the list of the content page it exports,
        /// so the delegated ones follow any change in GetAccessForContent; an unknown type throws.
        /// </summary>
        internal static AccessControlList GetAccessForDownload(DownloadType theDownloadType)
        {
            switch (theDownloadType)
            {
                case DownloadType.CorporateDirectoryExport:
                    {
                        return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole);
                    }

                case DownloadType.PersonalDirectoryExport:
                    {
                        // Personal directory export reuses the UserPersonalDirectory list, which
                        // is the shared UsersContent.
                        return CMSAccessControl.GetAccessForContent(ContentUrl.UserPersonalDirectory);
                    }

                case DownloadType.FormsSecurityExport:
                case DownloadType.WindowsSecurityExport:
                    {
                        // Both security exports use the Administrators page list, that is Security
                        // Administrator only.
                        return CMSAccessControl.GetAccessForContent(ContentUrl.Administrators);
                    }

                case DownloadType.APIAccountSecurityExport:
                    {
                        return CMSAccessControl.GetAccessForContent(ContentUrl.APIAccounts);
                    }

                case DownloadType.ICSExport:
                    {
                        return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole);
                    }

                case DownloadType.AuditLogExport:
                    {
                        return CMSAccessControl.GetAccessForContent(ContentUrl.AuditLog);
                    }

                case DownloadType.ReportExport:
                    {
                        // System Reader is at FullAccess for report export, higher than its None
                        // on Reports pages, so a FullAccess check such as
                        // DefaultDownloadPermission can pass for readers.
                        return new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole, new RoleAccessLevel("System Reader", eWritePermission.FullAccess));
                    }

                default:
                    throw new BadLogicException(String.Format("Cannot get access control list for unknown download type {0}", theDownloadType.ToString()));
            }
        }

        public static string GetAllowedSiteIds(ContentUrl theContentUrl)
        {
            // None asks which sites the administrator can view at all.
            return CMSAccessControl.GetAllowedSiteIds(theContentUrl, eWritePermission.None);
        }

        /// <summary>
        /// Gets a comma-delimited string with the set of site ids at which the currently logged in user has the supplied access
        /// </summary>
        /// <returns>A comma-delimited string with the set of site ids at which the user has the supplied access</returns>
        /// <remarks>If the user has no access to any site, a special value of -1 is returned to indicate that the user has no access</remarks>
        public static string GetAllowedSiteIds(ContentUrl theContentUrl, eWritePermission permission)
        {
            // All site ids come from one SELECT whose column and table names are read from
            // SQLTableAttribute for CMSRecordType.Site, with no parameters. The first column of
            // each row is cast to int, so the id column must hold ints.
            var siteIds = (from DataRow r in SqlHelper.ExecuteQueryCommand(String.Format("SELECT {0} FROM {1}", SQLTableAttribute.GetIDColumn(CMSRecordType.Site), SQLTableAttribute.GetSQLTable(CMSRecordType.Site)), null).Rows
                           select (int)r[0]).ToList();

            // Capacity is the full site count, the most that can be allowed.
            var allowedIds = new List<int>(siteIds.Count);

            foreach (var siteId in siteIds)
            {
                // Each site is tested alone through a one-id restricted list, and every test
                // reloads the administrator's roles. For a content URL that ignores restricted
                // ids, the same list is tested every time, so either all sites or none come back.
                if (CMSAccessControl.DoesAdministratorHaveAccess(permission, CMSAccessControl.GetAccessForContent(theContentUrl, new List<int>() {siteId})))
                {
                    allowedIds.Add(siteId);
                }
            }

            if (allowedIds.Count == 0)
            {
                // When nothing is allowed, -1 is added so the string is never empty; -1 is the
                // same id CheckRecordId refuses.
                allowedIds.Add(-1);
            }

            // Formatting is done by Utils.IntegersToString; the remarks above describe the result
            // as comma-delimited.
            return Utils.IntegersToString(allowedIds.AsReadOnly());
        }

        public static int GetRestrictedRecordIdForSiteId(int? siteId)
        {
            // Null maps to 0, the record id for the null-site role, and any other value passes
            // through unchanged, so the result alone cannot tell null from a real site id of 0.
            return siteId == null ? CMSAccessControl.kRestrictedNullSiteId : (int)siteId;
        }

        /// <summary>
        /// Holds the fixed roles and lists, built once when the type is first used and shared by
        /// every caller. Static initializers run in declaration order, so SystemAdministratorRole
        /// and SystemReaderRole must stay above the lists that use them, or those lists would hold
        /// null entries.
        /// </summary>
        private class DefaultAccess
        {
            /// <summary>
            /// The only shared entry at FullAccess; used in most lists.
            /// </summary>
            internal static readonly RoleAccessLevel SystemAdministratorRole = new RoleAccessLevel("System Administrator",
                                                                                                   eWritePermission.FullAccess);
            /// <summary>
            /// System Reader at None: present in a list, but filtered out by any check whose
            /// required level exceeds None.
            /// </summary>
            internal static readonly RoleAccessLevel SystemReaderRole = new RoleAccessLevel("System Reader",
                                                                                            eWritePermission.None);

            internal static readonly AccessControlList UnrestrictedAccess = new AccessControlList(new RoleAccessLevel("UnrestrictedAccess",
                                                                                                                      eWritePermission.FullAccess));

            /// <summary>
            /// AllRoles builds its own System Administrator entry at None instead of reusing the
            /// FullAccess SystemAdministratorRole, so on these pages that role has no write level.
            /// </summary>
            internal static readonly AccessControlList AllRoles = new AccessControlList(new RoleAccessLevel("System Administrator",
                                                                                                            eWritePermission.None),
                                              SystemReaderRole,
                                              new RoleAccessLevel("Security Administrator", eWritePermission.None),
                                              new RoleAccessLevel("User Administrator", eWritePermission.None),
                                              new RoleAccessLevel("AnySite", eWritePermission.None));

            /// <summary>
            /// User Administrator has FullAccess on every page that returns this list.
            /// </summary>
            internal static readonly AccessControlList UsersContent = new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole,
                                                                                                  CMSAccessControl.DefaultAccess.SystemReaderRole,
                                                                                                  new RoleAccessLevel("User Administrator",
                                                                                                  eWritePermission.FullAccess));

            internal static readonly AccessControlList VoiceServicesContent = new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole,
                                                                                                         CMSAccessControl.DefaultAccess.SystemReaderRole);

            /// <summary>
            /// Used only for Sites with no restricted ids; AnySite at AmendOnly lets any site role
            /// reach the sites page.
            /// </summary>
            internal static readonly AccessControlList SitesContent = new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole,
                                                                                             CMSAccessControl.DefaultAccess.SystemReaderRole,
                                                                                             new RoleAccessLevel("AnySite",
                                                                                                  eWritePermission.AmendOnly));

            /// <summary>
            /// Site roles can view SIP and PBX pages but hold only None there.
            /// </summary>
            internal static readonly AccessControlList SipPbxContent = new AccessControlList(CMSAccessControl.DefaultAccess.SystemAdministratorRole,
                                                                                                    CMSAccessControl.DefaultAccess.SystemReaderRole,
                                                                                                    new RoleAccessLevel("AnySite", eWritePermission.None));
        }
    }
}
