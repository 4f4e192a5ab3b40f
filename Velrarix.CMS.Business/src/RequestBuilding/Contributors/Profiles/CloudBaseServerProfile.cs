/*
 * Builds the full configuration request for one cloud base server from the collection it belongs
 * to. The constructor loads that collection once and uses its policy and service ids to create a
 * fixed, ordered list of child contributors. Build first writes the server's own settings (region,
 * site, SIP port, collection switches, identity, DSP and codec peers). It then lets each child
 * contributor write its keys through the same builder delegate, and finally adds the IP mode when
 * the firmware allows it. All output is key and value pairs passed to the delegate; nothing is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding.Contributors.NetworkServices;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies;
using System.Collections.ObjectModel;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.RequestBuilding.Contributors.Region;
using Site = Velrarix.CMS.BusinessModel.Site;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    /// <summary>
    /// Class for CMS CloudBaseServerProfile 
    /// </summary>
    internal class CloudBaseServerProfile : IContributor
    {
        /// <summary>
        /// Source of the business processes used while building to load regions, sites, PBXs, peer
        /// servers and the CMS GUID.
        /// </summary>
        private BusinessProcessFactory _factory;
        private CloudBaseServer _server;
        /// <summary>
        /// Collection the server belongs to, loaded once in the constructor and read both by the
        /// settings methods and for the ids handed to child contributors.
        /// </summary>
        private CloudBaseCollection _collection;
        /// <summary>
        /// Child contributors in the order their keys are written; Build walks this list after the
        /// server's own settings.
        /// </summary>
        private List<IContributor> _additionalContributors;

        /// <summary>
        /// Expects server.CollectionId to name a loadable collection, because every child
        /// contributor below is created from fields of that collection, so the load must come
        /// first.
        /// </summary>
        public CloudBaseServerProfile(BusinessProcessFactory factory, CloudBaseServer server)
        {
            _factory = factory;
            _server = server;
            _collection = _factory.CloudBaseCollections.LoadCollection(server.CollectionId);
            _additionalContributors = new List<IContributor>();
            _additionalContributors.Add(new VLANContributor(factory, _collection));
            _additionalContributors.Add(new MediaSbRtpContributor(factory, _collection.MediaSbRtpId, _server.DeviceType));
            _additionalContributors.Add(new MediaRtpSipContributor(factory, _collection.MediaRtpSipId, _server.DeviceType, _server.Id));
            _additionalContributors.Add(new CMSConnectionContributor(factory, _collection.CMSConnectionId, server.ClientPolling));
            _additionalContributors.Add(new CallLoggingContributor(factory, _collection.CallLoggingId, _server.DeviceType, server.SoftwareVersion));

            _additionalContributors.Add(new CMSCommunicationsServerContributor(_collection.Id, factory.CloudBaseCollections, factory.NetworkServices, _server.DeviceType, server.SoftwareVersion));

            _additionalContributors.Add(new DevicePolicies.SnmpContributors.SnmpPolicyAllManagersContributor(_collection.SnmpId, factory, default(Int32?), server.DeviceType, server.SoftwareVersion, server.IP6Address));

            _additionalContributors.Add(new PrimaryNTPServerContributor(_collection.NTPServerAddressId, factory.NetworkServices, _server.DeviceType, server.SoftwareVersion));
            _additionalContributors.Add(new BackupNTPServerContributor(_collection.BackupNTPServerAddressId, factory.NetworkServices, _server.DeviceType, server.SoftwareVersion));
            _additionalContributors.Add(new DiagnosticServerContributor(_collection.DiagnosticServerAddressId, factory.NetworkService_FileServer, _server.DeviceType, server.SoftwareVersion));
            _additionalContributors.Add(new SysLogServerContributor(_collection.SysLogServerAddressId, factory.NetworkServices, _server.DeviceType, server.SoftwareVersion));
            _additionalContributors.Add(new ComITServerContributor(_collection.ComITServerId, _factory.NetworkServices));
            // Make a contributor for the recording server type
            _additionalContributors.Add(new TurretRecordingContributor(factory, _collection.RecordingId, _server.DeviceType));

            // Add new contributor for multicast as well
            _additionalContributors.Add(new MulticastControlChannelContributor(factory, server.DeviceType, _collection.RegionId));


        }

        /// <summary>
        /// Output order: the server's own settings first, then each child contributor's keys in
        /// list order, then IP_ENABLE where it applies.
        /// </summary>
        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            BuildiCBSettings(builder);

            foreach (IContributor contributor in _additionalContributors)
            {
                contributor.Build(builder);
            }

            // Firmware that passes the IPv6 compatibility check is sent an explicit IP4 mode; for
            // other firmware no IP_ENABLE key is written at all.
            if (FirmwareCompatability.IsDeviceIP6Compatible(_server.DeviceType, _server.SoftwareVersion))
            {
                builder(CommsData.IP_ENABLE, CommsValueAttribute.GetString(IPEnableMode.IP4));
            }
        }

        /// <summary>
        /// Writes the server- and collection-level keys. Most keys here are written even when the
        /// data behind them is missing (empty peer addresses, fixed region values), so the device
        /// receives them in every request.
        /// </summary>
        private void BuildiCBSettings(ContributorBuilderDelegate builder)
        {
            BuildRegionSettings(builder);
            BuildSiteSettings(builder);
            BuildSipPortNumber(builder);

            builder(CommsData.LIVE_UPDATES, (string)(OnOffBool)_collection.EnableLiveUpdates);
            builder(CommsData.SERVICE_AUTODISCOVERY, (string)(OnOffBool)_collection.EnableAutoDiscovery);
            builder(CommsData.SERVICE_SSH, (string)(OnOffBool)_collection.EnableSSHAccess);
            builder(CommsData.TIMEZONE, CommsValueAttribute.GetString(_collection.NTPTimezone));
            builder(CommsData.CM_DSP_DIALTONE_COUNTRY, CommsValueAttribute.GetString(_collection.Locale));

            builder(CommsData.CM_SERVER_LOCATION, _collection.Name);
            builder(CommsData.DHCP_SERVER_TIMEOUT, _collection.DHCPTimeout.ToString());
            builder(CommsData.DOMAIN_NAME_VIA_DHCP, (string)(OnOffBool)_collection.DomainViaDHCP);
            // The domain name is only sent when the device is not told to take it from DHCP; with
            // DomainViaDHCP true the DOMAIN_NAME key is left out.
            if (!_collection.DomainViaDHCP)
            {
                builder(CommsData.DOMAIN_NAME, _collection.DNSDomain);
            }

            builder(CommsData.CM_SERVER_NAME, _server.Name);
            builder(CommsData.CM_SERVER_ROLES, _server.ServerRolesCommsValue.ToString());

            Guid cmsGUID = _factory.SystemConfiguration.GetCmsGUID();
            // The collection id is the CMS GUID in its default hyphenated text form, a dash, then
            // the numeric collection id; for example collection 7 gives "<guid>-7".
            string collectionName = string.Format("{0}-{1}", cmsGUID.ToString(), _server.CollectionId);
            builder(CommsData.COLLECTION_ID, collectionName);

            // Port keys are only written for the roles this server actually has.
            if(_server.IsDSPServer)
            {
                builder(CommsData.CM_DSP_SERVER_PORT, _server.DSPServerPort.ToString());
            }
            if (_server.IsCodecServer)
            {
                builder(CommsData.CM_CODEC_SERVER_PORT, _server.CodecServerPort.ToString());
            }
            
            // Peer addresses start as empty strings so both keys are still written when no peer is
            // set or the peer has no IP address.
            var primaryDSPAddressPort = "";
            var backupDSPAddressPort = "";
            if(_server.PrimaryDSPServerId != null)
            {
                // LoadServer returns this server itself when it names itself as its own primary,
                // instead of loading it again.
                CloudBaseServer primaryServer = LoadServer(_server.PrimaryDSPServerId.Value);
                if (primaryServer.IPAddress != null)
                {
                    primaryDSPAddressPort = $"{primaryServer.IPAddress.ToString()}:{primaryServer.DSPServerPort.ToString()}";
                    
                }
            }
            if (_server.BackupDSPServerId != null)
            {
                CloudBaseServer backupServer = LoadServer(_server.BackupDSPServerId.Value);
                if (backupServer.IPAddress != null)
                {
                    backupDSPAddressPort = $"{backupServer.IPAddress.ToString()}:{backupServer.DSPServerPort.ToString()}";
                    
                }
            }
            builder(CommsData.CM_PRIMARY_DSP_SERVER_ADDRESS, primaryDSPAddressPort);
            builder(CommsData.CM_BACKUP_DSP_SERVER_ADDRESS, backupDSPAddressPort);
            var primaryCodecAddressPort = "";
            var backupCodecAddressPort = "";
            if (_server.PrimaryCodecServerId != null)
            {
                // Same pattern as the DSP peers, but each peer contributes its codec server port.
                CloudBaseServer primaryServer = LoadServer(_server.PrimaryCodecServerId.Value);
                if (primaryServer.IPAddress != null)
                {
                    primaryCodecAddressPort = $"{primaryServer.IPAddress.ToString()}:{primaryServer.CodecServerPort.ToString()}";
                }
            }
            if (_server.BackupCodecServerId != null)
            {
                CloudBaseServer backupServer = LoadServer(_server.BackupCodecServerId.Value);
                if (backupServer.IPAddress != null)
                {
                    backupCodecAddressPort = $"{backupServer.IPAddress.ToString()}:{backupServer.CodecServerPort.ToString()}";
                }
            }

            builder(CommsData.CM_PRIMARY_CODEC_SERVER_ADDRESS, primaryCodecAddressPort);
            builder(CommsData.CM_BACKUP_CODEC_SERVER_ADDRESS, backupCodecAddressPort);

            builder(CommsData.CM_RESERVED_RECORDING_RESOURCES, _server.ReservedRecordingResources.ToString());
            builder(CommsData.DSP_SERVER_RESOURCE_LIMIT, _server.DSPServerResourceLimit.ToString());
            builder(CommsData.DEVICE_SYNC, "OK");
        }

        /// <summary>
        /// With a region, its id and three flags come from the loaded region; without one, the id
        /// is empty and the flags take fixed values, so the same four keys are always written. The
        /// intercom flag goes through TrueFalseBool while the other two use OnOffBool.
        /// </summary>
        private void BuildRegionSettings(ContributorBuilderDelegate builder)
        {
            if (_collection.RegionId != null)
            {
                BusinessModel.Region region = _factory.Region.LoadRegion(_collection.RegionId.Value);
                builder(CommsData.SB_REGION_ID, region.Id.ToString());
                builder(CommsData.UI_P2P_HAS_PRIORITY, (string)(OnOffBool)region.P2PPriority);
                builder(CommsData.UI_IGMP_AUTO_LEAVE, (string)(OnOffBool)region.IGMPAutoLeave);
                builder(CommsData.UI_REMOTE_INTERCOM_SUPPORT, (string)(TrueFalseBool)region.IntercomDMVS);
            }
            else
            {
                builder(CommsData.SB_REGION_ID, string.Empty);
                builder(CommsData.UI_P2P_HAS_PRIORITY, "ON");
                builder(CommsData.UI_IGMP_AUTO_LEAVE, "ON");
                builder(CommsData.UI_REMOTE_INTERCOM_SUPPORT, "FALSE");
            }
        }

        /// <summary>
        /// The ICS location depends only on whether the collection's site is remote; a collection
        /// with no site is treated like a non-remote site.
        /// </summary>
        private void BuildSiteSettings(ContributorBuilderDelegate builder)
        {
            if (_collection.SiteId != null)
            {
                Site site = _factory.Site.LoadSite(_collection.SiteId.Value);
                builder(CommsData.UI_ICS_LOCATION, Site.GetCommsValueForICSLocation(site.RemoteSite));
            }
            else
            {
                builder(CommsData.UI_ICS_LOCATION, Site.GetCommsValueForICSLocation(false));
            }
        }

        /// <summary>
        /// Uses the port of the first listed PBX as the SIP message port, and 5060 when no PBX
        /// exists; when several PBXs exist, only the first is consulted.
        /// </summary>
        private void BuildSipPortNumber(ContributorBuilderDelegate builder)
        {
            ReadOnlyCollection<PBX> pbxs = _factory.SipPbx.ListPBXs();

            var port = (pbxs.Count == 0) ? "5060" : pbxs[0].Port.ToString();
            builder(CommsData.MTFIF_SIP_IC_MSG_PORT, port);
        }

        /// <summary>
        /// Returns the profile's own server object when the id matches it, so a server that names
        /// itself as a peer reuses the in-memory instance; any other id is loaded through
        /// CloudBaseServers.
        /// </summary>
        private BusinessModel.CloudBaseServer LoadServer(int serverId)
        {
            if (serverId == _server.Id)
            {
                return _server;
            }
            else
            {
                return _factory.CloudBaseServers.LoadServer(serverId);
            }
        }
    }
}
