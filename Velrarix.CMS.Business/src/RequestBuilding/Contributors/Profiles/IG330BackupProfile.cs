/*
 * Produces the configuration for an IG330 that acts as backup to a primary IG330. The backup emits
 * its own name and location plus IP and redundancy settings, and gateway and DNS settings when its
 * IP mode is static. It then runs a full IG330Profile built for the primary device through a
 * filtering delegate that drops every tag the backup sets itself. The primary device is loaded in
 * the constructor from the redundancy record's primary id, so construction depends on that
 * redundancy data.
 */
using Velrarix.CMS.Common.Exceptions;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.RequestBuilding.Contributors.Device;
using Velrarix.CMS.RequestBuilding.Contributors.NetworkServices;

using System.Collections.Generic;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    using Device = Velrarix.CMS.BusinessModel.Device;

    internal class IG330BackupProfile : IContributor
    {
        private BusinessProcessFactory _factory;

        private IG330 _ig330Device;
        private List<IContributor> _backupProfileContributors;

        private IContributor _primaryCompleteProfile;

        public IG330BackupProfile(BusinessProcessFactory factory, Device device)
        {
            _factory = factory;
            _ig330Device = device as IG330;

            // Constructing this profile for a non-backup IG330 throws BadLogicException.
            if (!_ig330Device.IsBackupDevice)
            {
                throw new BadLogicException("IG330BackupProfile expects a backup device");
            }

            _backupProfileContributors = new List<IContributor>();

            _backupProfileContributors.Add(new IPSettingsContributor(_ig330Device));
            _backupProfileContributors.Add(new DeviceRedundancyContributor(_factory, _ig330Device));

            // For a static IP the default gateway, primary DNS and backup DNS are added.
            if (_ig330Device.IPMode == IPAllocationMode.Static)
            {
                _backupProfileContributors.Add(new DefaultGatewayContributor(device.DefaultGatewayID, factory.NetworkServices, _ig330Device.Type, _ig330Device.FirmwareVersion));
                _backupProfileContributors.Add(new PrimaryDNSServerContributor(device.DNSServerAddressID, factory.NetworkServices, _ig330Device.Type, _ig330Device.FirmwareVersion));
                _backupProfileContributors.Add(new BackupDNSServerContributor(device.BackupDNSServerAddressID, factory.NetworkServices, _ig330Device.Type, _ig330Device.FirmwareVersion));
            }

            // The primary's profile is built once here, so Build only has to forward through the
            // filter.
            Device primaryDevice = factory.Device.LoadByID(_ig330Device.Redundancy.PrimaryDeviceId);
            _primaryCompleteProfile = new IG330Profile(factory, primaryDevice);
        }

        /// <summary>
        /// An explicit interface implementation, so Build is callable only through an IContributor
        /// reference.
        /// </summary>
        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            builder.Invoke("UNIT_NAME", _ig330Device.UnitName);
            builder.Invoke("UNIT_LOCATION", _ig330Device.Location);

            foreach (var contributor in _backupProfileContributors)
            {
                contributor.Build(builder);
            }

            // This runs last; because overlapping tags are filtered out, the primary never emits a
            // competing value for a tag the backup already set.
            CopyRemainingSettingsFromPrimaryDevice(builder);
        }

        /// <summary>
        /// UNIT_NAME and UNIT_LOCATION are listed literally because Build emits them directly
        /// rather than through a contributor; any tag matched by none of these checks is taken from
        /// the primary.
        /// </summary>
        public static bool IsTagConfigurableForBackupDevice(string tag)
        {
            if (tag == "UNIT_NAME" ||
                tag == "UNIT_LOCATION" ||
                IPSettingsContributor.ContainsTag(tag) ||
                DefaultGatewayContributor.ContainsTag(tag) ||
                DNSServerContributor.ContainsTag(tag) ||
                DeviceRedundancyContributor.ContainsTag(tag))
            {
                return true;
            }

            return false;
        }

        private void CopyRemainingSettingsFromPrimaryDevice(ContributorBuilderDelegate builder)
        {
            // The wrapper closes over the caller's builder and forwards only the tags the backup
            // does not own.
            ContributorBuilderDelegate backupBuilder = (tag, value) =>
            {
                if ((IsTagConfigurableForBackupDevice(tag)))
                {
                    return;
                }
                builder(tag, value);
            };

            _primaryCompleteProfile.Build(backupBuilder);
        }
    }
}
