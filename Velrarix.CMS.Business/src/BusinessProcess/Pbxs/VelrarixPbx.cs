/*
 * Creates and updates PBX records from a `VelrarixPbxParams` object and manages the licence keys
 * for a PBX's external connections. Before any change is saved, the public `Update` checks row
 * versions, the ICS node addresses and the secondary PBX assignment. It then runs the private
 * `Update` to copy settings onto the PBX, and calls the parameterless base `Update()` inside a
 * manual transaction that is rolled back on any exception. Licence rows are read and written
 * through an Entity Framework data access object built on the same connection as the legacy `Pbx`
 * data access. Both are enlisted and flushed together through the `AddToTransaction` and
 * `Update(DbTransaction)` overrides.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Data.SqlClient;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Pbxs;
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessProcess.Licensing;
using Pbx = Velrarix.CMS.Business.DataAccess.Pbx;
using Pbxlicence = Velrarix.CMS.DataAccess.Models.Pbxlicence;
using System.Net;
using System.Data.Common;

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    /// <summary>
    /// `System.ComponentModel.DataObjectAttribute` marks the class as a data source for design-time
    /// data binding tools.
    /// </summary>
    [DataObject]
    public class VelrarixPbx : BusinessProcessUpdater, ISipDomain, IPbxRepository
    {
        private readonly IPortAssigner _portAssigner;
        private readonly IPbxPropertyCopier _pbxPropertyCopier;
        private readonly PbxFileBuilder _pbxFileBuilder;
        private readonly Pbx _dataAccess;
        /// <summary>
        /// Entity Framework data access for PBX licence rows; it shares the handler's connection so
        /// it can join the same transactions as `_dataAccess`.
        /// </summary>
        private readonly PbxDataAccess _pbxEFDataAccess;
        /// <summary>
        /// Generates and validates activation and product keys; each call is tied to a PBX by the
        /// instance name from `GetLicensingInstanceName`.
        /// </summary>
        private readonly LicensingHelperBase LicensingHelper = new PbxLicensingHelper();

        /// <summary>
        /// The single member has the value 0, which is passed as the licence type to every licence
        /// query. Its name is also the prefix of the licensing instance name.
        /// </summary>
        private enum PbxLicenceType
        {
            ExternalConnections
        }

        public VelrarixPbx(BusinessProcessHandler handler) : base(handler)
        {
            _portAssigner = new PortAssigner();
            _pbxPropertyCopier = new PbxPropertyCopier();
            _pbxFileBuilder = new PbxFileBuilder(Domains);
            _dataAccess = handler.DataAccessFactory.CreateInstance<Pbx>();
            // `Connection` is cast to `DbConnection`, so the base class must supply a connection
            // of that type or construction fails.
            _pbxEFDataAccess = new PbxDataAccess((DbConnection)Connection);
        }

        /// <summary>
        /// No manual transaction is opened here. If the secondary PBX check throws after
        /// `CreatePBX`, the method exits before the parameterless `Update()` runs.
        /// </summary>
        public PBX Create(IPbxParams pbxConfiguration)
        {
            var concreteConfiguration = (VelrarixPbxParams) pbxConfiguration;
            var commonConfiguration = concreteConfiguration.PbxParams;

            // Captured before `CreatePBX`, so the port assigner receives the PBXs that existed
            // beforehand.
            var currentPbxs = _dataAccess.ListPBXs();
            var pbx = _dataAccess.CreatePBX(commonConfiguration.PbxType, commonConfiguration.Name);
            // No PBX id is passed, so the default of -1 is used, and any ICS PBX already using the
            // requested secondary causes a conflict.
            EnsureSecondaryPbxIsValid(concreteConfiguration.VelrarixPbxGeneralParams.SecondaryPbxId);

            _portAssigner.Assign(currentPbxs, pbx);
            // The port is assigned before the settings are copied, and the copy happens before the
            // changes are saved.
            Update(pbx, pbxConfiguration);

            //Set up the file building for the pbx (need the id from the update to create the entity somewhere)...
            _pbxFileBuilder.OnPbxCreated(commonConfiguration.PbxType);
            Update();

            //...and now that it's been built wire up the updater
            _pbxFileBuilder.WireUpPbxUpdater(pbx);
            return pbx;
        }

        /// <summary>
        /// Every check and write runs in one manual transaction; any exception, including a parse
        /// failure, rolls it back and is rethrown unchanged.
        /// </summary>
        public void Update(IPbxParams pbxConfiguration)
        {
            try
            {
                BeginManualTransaction();

                var concreteConfiguration = (VelrarixPbxParams) pbxConfiguration;
                var commonConfiguration = concreteConfiguration.PbxParams;

                var currentPbxs = _dataAccess.ListPBXs();
                var pbx = _dataAccess.LoadPbx(commonConfiguration.Id);

                // Optimistic concurrency: the caller must send back the row version it loaded,
                // otherwise the edit is refused.
                if (pbx.RowVersion != commonConfiguration.RowVersion)
                {
                    throw new ConcurrencyException();
                }

                // The addresses are loaded only if the stored PBX is already in resilience mode.
                // Index 0 must match the Node1 row version and index 1 the Node2 row version. The
                // private `Update` relies on this: a PBX switched off keeps its loaded addresses,
                // so they can be deleted, while a PBX switched on has none loaded, so new ones are
                // created.
                if (pbx.ICSResilienceMode)
                {
                    pbx.ICSAddresses = ListPBXAddressByPBX(pbx.Id);

                    if (pbx.GetICSAddressByIndex(0).RowVersion != concreteConfiguration.VelrarixPbxGeneralParams.Node1RowVersion)
                    {
                        throw new ConcurrencyException();
                    }

                    if (pbx.GetICSAddressByIndex(1).RowVersion != concreteConfiguration.VelrarixPbxGeneralParams.Node2RowVersion)
                    {
                        throw new ConcurrencyException();
                    }
                }

                // `IPAddress.Equals` compares the address family and bytes, so differing spellings
                // still clash. For example, a registrar address of `::1` and a Node1 of
                // `0:0:0:0:0:0:0:1` are rejected.
                if (concreteConfiguration.VelrarixPbxGeneralParams.RegistrarIP6Address != null
                    && !string.IsNullOrEmpty(concreteConfiguration.VelrarixPbxGeneralParams.Node1Address)
                    && !string.IsNullOrEmpty(concreteConfiguration.VelrarixPbxGeneralParams.Node2Address)
                    && (concreteConfiguration.VelrarixPbxGeneralParams.RegistrarIP6Address.Equals(IPAddress.Parse(concreteConfiguration.VelrarixPbxGeneralParams.Node1Address))
                    || concreteConfiguration.VelrarixPbxGeneralParams.RegistrarIP6Address.Equals(IPAddress.Parse(concreteConfiguration.VelrarixPbxGeneralParams.Node2Address))))
                {
                    throw new VelrarixException(Resources.RegistarIP6AddressConflict);
                }

                // The node addresses are compared after parsing for the same reason. A malformed
                // string makes `IPAddress.Parse` throw, which rolls the transaction back.
                if (!string.IsNullOrEmpty(concreteConfiguration.VelrarixPbxGeneralParams.Node1Address)
                    && !string.IsNullOrEmpty(concreteConfiguration.VelrarixPbxGeneralParams.Node2Address)
                    && IPAddress.Parse(concreteConfiguration.VelrarixPbxGeneralParams.Node1Address).Equals(IPAddress.Parse(concreteConfiguration.VelrarixPbxGeneralParams.Node2Address)))
                {
                    throw new VelrarixException(Resources.NodeAddressConflict);
                }

                // Passing this PBX's own id means an ICS PBX that already references the same
                // secondary is not counted as a conflict with itself.
                EnsureSecondaryPbxIsValid(concreteConfiguration.VelrarixPbxGeneralParams.SecondaryPbxId, pbx.Id);

                // The updater is wired to the loaded PBX before any property is changed on it.
                _pbxFileBuilder.WireUpPbxUpdater(pbx);
                Update(pbx, pbxConfiguration);

                // Skipped unless the PBX is of type ICS and the licensing params say a product key
                // is being entered.
                UpdateProductKey(pbx, concreteConfiguration.VelrarixPbxLicensingParams);

                // Uses the PBX list read before any change in this call.
                _pbxFileBuilder.WireUpPort(currentPbxs, commonConfiguration.Port);

                Update();

                CommitManualTransaction();
            }
            catch (Exception)
            {
                RollbackManualTransaction();
                throw;
            }
        }

        /// <summary>
        /// Enforces three rules for a non-null secondary: it has no secondary of its own, no other
        /// ICS PBX points to it, and it has no PBX appearances. A null id passes without any
        /// lookup.
        /// </summary>
        private void EnsureSecondaryPbxIsValid(int? secondaryPbxId, int pbxId = -1)
        {
            if (secondaryPbxId != null)
            {
                // Chains are refused: a PBX that already has a secondary cannot itself be used as
                // one.
                var secondaryPbx = _dataAccess.LoadPbx((int)secondaryPbxId);

                if (secondaryPbx.SecondaryPbxId != null)
                {
                    throw new InvalidSecondaryPbxException(Resources.IcsHasSecondaryPbx);
                }

                // Only ICS PBXs referencing the secondary count. The one whose id equals `pbxId`
                // is skipped, so an edit can keep its current secondary.
                foreach (PBX pbx in _dataAccess.ListPbxsBySecondaryPbx(secondaryPbxId.Value))
                {
                    if (pbx.PBXType == PBXType.ICS)
                    {
                        if (pbx.Id != pbxId && pbx.SecondaryPbxId == secondaryPbxId)
                        {
                            throw new InvalidSecondaryPbxException(Resources.IcsSecondaryPbxAlreadyInUse);
                        }
                    }
                }

                // A PBX with any appearance cannot serve as a secondary.
                if (Domains.SipPbx.GetPbxAppearanceCountByPbx(secondaryPbxId.Value) > 0)
                {
                    throw new InvalidSecondaryPbxException(Resources.IcsSecondaryPbxHasAppearances);
                }
            }
        }

        /// <summary>
        /// Automatic and ManualTertiary always become ManualPrimary. ManualSecondary is kept only
        /// when a secondary is set, and every other mode is returned as given. For example, (null,
        /// ManualSecondary) gives ManualPrimary, while (5, ManualSecondary) gives ManualSecondary.
        /// </summary>
        public static PbxDeviceFailoverMode GetValidDeviceFailoverMode(int? secondaryPbxId, PbxDeviceFailoverMode deviceFailoverMode)
        {
            PbxDeviceFailoverMode defaultDeviceFailoverMode = PbxDeviceFailoverMode.ManualPrimary;

            if ((deviceFailoverMode == PbxDeviceFailoverMode.Automatic) ||
                (deviceFailoverMode == PbxDeviceFailoverMode.ManualTertiary))
            {
                return defaultDeviceFailoverMode;
            }

            if ((deviceFailoverMode == PbxDeviceFailoverMode.ManualSecondary) && (secondaryPbxId == null))
            {
                return defaultDeviceFailoverMode;
            }

            return deviceFailoverMode;
        }

        /// <summary>
        /// Only SNMP policy types are handled; any other type returns without doing anything. All
        /// listed PBXs are changed and saved in one transaction. An empty id list still loads and
        /// checks the policy and runs `Update()`.
        /// </summary>
        public void AssignPolicyToPbxs(int policyId, SipPolicyType policyType, ReadOnlyCollection<int> pbxIds)
        {
            if (policyType == SipPolicyType.SNMP)
            {
                try
                {
                    BeginManualTransaction();

                    var policy = (SnmpPolicy)Domains.DevicePolicies.LoadPolicy(policyId, DevicePolicyType.Snmp);

                    // The SNMP policy must be of the SIP policy kind before any PBX is pointed at
                    // it.
                    if (policy.PolicyType != PolicyType.SipPolicy)
                        throw new BadLogicException("Attempting to assign PBXs to an SNMP policy that is not a call sever policy.");

                    foreach (var pbxId in pbxIds)
                    {
                        var pbx = Domains.SipPbx.LoadPBX(pbxId);
                        pbx.SnmpId = policyId;
                    }

                    Update();

                    CommitManualTransaction();
                }
                catch (Exception)
                {
                    RollbackManualTransaction();
                    throw;
                }
            }
        }

        /// <summary>
        /// Copies the whole configuration onto the PBX in memory and creates or deletes its two ICS
        /// address rows. Saving is left to the caller's parameterless `Update()`.
        /// </summary>
        private void Update(PBX pbx, IPbxParams pbxConfiguration)
        {
            var concreteConfiguration = (VelrarixPbxParams)pbxConfiguration;
            var commonConfiguration = concreteConfiguration.PbxParams;
            var generalConfiguration = concreteConfiguration.VelrarixPbxGeneralParams;
            var dialCodeParams = concreteConfiguration.DialCodeParams;
            var snmpParams = concreteConfiguration.PbxSnmpParams;

            // The IPv6 registrar address cannot be cleared while any SIP trunk that targets this
            // PBX is set to use an IPv6 address.
            if (generalConfiguration.RegistrarIP6Address == null)
            {
                var pbxRegistrarTrunks = Domains.SipTrunkRepository.GetSipTrunksByDestinationPbxId(pbx.Id).ToList();
                foreach (SipTrunkTableModel sipTrunkModel in pbxRegistrarTrunks)
                {
                    if (sipTrunkModel.DestinationPbxId == pbx.Id && sipTrunkModel.UseIP6Address)
                    {
                        throw new VelrarixException(Resources.RegistrarIP6AddressLinkToSipTrunk);
                    }
                }
            }

            pbx.Name = commonConfiguration.Name;
            pbx.RegistrarAddress = generalConfiguration.RegistrarAddress;
            pbx.RegistrarIP6Address = generalConfiguration.RegistrarIP6Address;
            pbx.ICSResilienceMode = generalConfiguration.ICSResilienceMode;
            // Live updates are forced on whenever ICS resilience mode is on, whatever the
            // live-updates flag says.
            pbx.LiveUpdatesEnabled = generalConfiguration.LiveUpdatesEnabled || generalConfiguration.ICSResilienceMode;
            pbx.NTPServerAddressId = generalConfiguration.NtpServer;
            pbx.BackupNTPServerAddressId = generalConfiguration.BackUpNtpServer;
            pbx.NTPTimezone = generalConfiguration.NtpTimeZone;
            pbx.Locale = generalConfiguration.DialToneLocale;
            pbx.MediaResourceLimit = generalConfiguration.MediaResourceLimit;
            pbx.OnHoldTone = generalConfiguration.OnHoldToneEnabled;
            pbx.SipTrunkPort = generalConfiguration.InboundPort;
            pbx.GlobalMutingDefault = generalConfiguration.GlobalMutingDefault;
            pbx.DropConferenceOnRemoteDisconnect = generalConfiguration.DropConferenceOnRemoteDisconnect;
            pbx.SecondaryPbxId = concreteConfiguration.VelrarixPbxGeneralParams.SecondaryPbxId;
            // The failover mode is normalised against the same secondary id stored just above, so
            // a stored mode never needs a secondary that is absent.
            pbx.DeviceFailoverMode = GetValidDeviceFailoverMode(generalConfiguration.SecondaryPbxId, generalConfiguration.DeviceFailoverMode);
            pbx.RegistrationPeriod = concreteConfiguration.VelrarixPbxGeneralParams.RegistrationPeriod;
            pbx.RegistrationDelay = concreteConfiguration.VelrarixPbxGeneralParams.RegistrationDelay;
            pbx.RegistrationTimeout = concreteConfiguration.VelrarixPbxGeneralParams.RegistrationTimeout;
            pbx.CMSServerID = generalConfiguration.CMSServerID;
            pbx.MediaRtpSipPolicyId = generalConfiguration.MediaRtpSipPolicyId;
            pbx.FileTransferOptions = generalConfiguration.FileTransferOptions;

            // The inbound and outbound dial codes and the SNMP settings are copied by the property
            // copier; the SNMP copy also receives `Domains`.
            _pbxPropertyCopier.CopyInbound(pbx, dialCodeParams.InboundDialCodeParams);
            _pbxPropertyCopier.CopyOutbound(pbx, dialCodeParams.OutboundDialCodeParams);
            _pbxPropertyCopier.CopySnmp(Domains, pbx, snmpParams);

            // Both node address strings must parse here. A null value makes `IPAddress.Parse`
            // throw `ArgumentNullException`, and an empty or malformed one throws
            // `FormatException`.
            if (pbx.ICSResilienceMode)
            {
                // A null list means resilience mode was just turned on, or the PBX is new. Two
                // rows are created in the order Node1 then Node2, so index 0 and index 1 match
                // what the public `Update` checks.
                if (pbx.ICSAddresses == null)
                {
                    var addresses = new List<PBXAddress>();

                    var pbxAddressOne = _dataAccess.CreatePBXAddress(pbx.Id);
                    pbxAddressOne.IPAddress = IPAddress.Parse(generalConfiguration.Node1Address);
                    addresses.Add(pbxAddressOne);

                    var pbxAddressTwo = _dataAccess.CreatePBXAddress(pbx.Id);
                    pbxAddressTwo.IPAddress = IPAddress.Parse(generalConfiguration.Node2Address);
                    addresses.Add(pbxAddressTwo);

                    pbx.ICSAddresses = addresses.AsReadOnly();
                }
                else
                {
                    pbx.GetICSAddressByIndex(0).IPAddress = IPAddress.Parse(generalConfiguration.Node1Address);
                    pbx.GetICSAddressByIndex(1).IPAddress = IPAddress.Parse(generalConfiguration.Node2Address);
                }
            }
            else
            {
                // Turning resilience mode off deletes both stored node rows and clears the list.
                // When the mode was already off, the list is null and nothing is deleted.
                if (pbx.ICSAddresses != null)
                {
                    _dataAccess.DeletePBXAddress(pbx.GetICSAddressByIndex(0).ID);
                    _dataAccess.DeletePBXAddress(pbx.GetICSAddressByIndex(1).ID);
                    pbx.ICSAddresses = null;
                }
            }
        }

        /// <summary>
        /// A device id with no row gives false instead of an exception.
        /// </summary>
        internal bool IsDeviceInIcsManualFailoverMode(int deviceId)
        {
            try
            {
                return IsDeviceInIcsManualFailoverMode(Domains.Device.LoadByID(deviceId));
            }
            catch (RowDoesNotExistException)
            {
                return false;
            }
        }

        /// <summary>
        /// True only when the device has a region, the region has an ICS controller, and that
        /// controller PBX is in manual secondary or manual tertiary failover. A null device gives
        /// false.
        /// </summary>
        internal bool IsDeviceInIcsManualFailoverMode(BusinessModel.Device device)
        {
            if ((device != null) && (device.RegionId != null))
            {
                var region = Domains.Region.LoadRegion((int)device.RegionId);

                if (region.IcsControllerId != null)
                {
                    var pbx = Domains.SipPbx.LoadPBX((int)region.IcsControllerId);

                    if ((pbx.DeviceFailoverMode == PbxDeviceFailoverMode.ManualSecondary) ||
                        (pbx.DeviceFailoverMode == PbxDeviceFailoverMode.ManualTertiary))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        internal void UpdatePbxsOutOfSyncBySipTrunkPolicyId(int policyId)
        {
            // When a transaction is active it is passed as a `SqlTransaction`, so the query sees
            // uncommitted changes; otherwise null is passed. Each PBX found is flagged out of
            // sync.
            var pbxIds = _dataAccess.ListPBXIdBySipTrunkPolicyID(Connection, ConnectionHelper.InTransaction ? ConnectionHelper.Transaction as SqlTransaction : null, policyId);

            foreach (int pbxId in pbxIds)
            {
                Domains.SipPbx.UpdatePBXOutOfSync(pbxId, true);
            }
        }

        internal void UpdatePbxsOutOfSyncByMediaRtpSipPolicyId(int policyId)
        {
            // Uses the same transaction handling as the SIP trunk policy variant, but selects PBXs
            // by their media RTP SIP policy.
            var pbxIds = _dataAccess.ListPBXIdByMediaRtpSipPolicyId(Connection, ConnectionHelper.InTransaction ? ConnectionHelper.Transaction as SqlTransaction : null, policyId);

            foreach (int pbxId in pbxIds)
            {
                Domains.SipPbx.UpdatePBXOutOfSync(pbxId, true);
            }
        }

        /// <summary>
        /// Each loaded address is wired to the file builder's updater before it is returned, so
        /// later changes to the address are tracked like changes to the PBX.
        /// </summary>
        private ReadOnlyCollection<PBXAddress> ListPBXAddressByPBX(int pbxId)
        {
            var pbxAddresses = _dataAccess.ListPBXAddressByPBX(pbxId);

            foreach (var pbxAddress in pbxAddresses)
            {
                _pbxFileBuilder.WireUpPbxAddressUpdater(pbxAddress);
            }

            return pbxAddresses;
        }

        /// <summary>
        /// Only these two states, where the activation key is valid and the product key is still
        /// awaited, allow a product key to be entered.
        /// </summary>
        public static bool CanUpdateProductKey(ProductKeyState licenceState)
        {
            return (licenceState == ProductKeyState.GracePeriod || licenceState == ProductKeyState.GracePeriodExpired);
        }

        /// <summary>
        /// For example, PBX 12 gives "ExternalConnections-12-" followed by the GUID in its default
        /// hyphenated form. A different GUID for the same PBX gives a different name, so its keys
        /// no longer validate.
        /// </summary>
        private static string GetLicensingInstanceName(string pbxLicenceTypeName, int pbxId, Guid instanceId)
        {
            return $"{pbxLicenceTypeName}-{pbxId}-{instanceId.ToString()}";
        }

        /// <summary>
        /// The state is worked out from the new licence if there is one, otherwise from the current
        /// licence. While a key is in a grace state, nothing is generated.
        /// </summary>
        public void GenerateActivationKey(int pbxId)
        {
            try
            {
                var pbx = _dataAccess.LoadPbx(pbxId);
                var pbxLicence = _pbxEFDataAccess.GetNewOrCurrentPbxLicenceByPbxAndLicenceType(pbxId, (int)PbxLicenceType.ExternalConnections);
                var productKey = GetProductKey(pbxId, pbx.LicensingGuid, pbxLicence?.ActivationKey, pbxLicence?.ProductKey);

                if (productKey.State == ProductKeyState.GracePeriod || productKey.State == ProductKeyState.GracePeriodExpired)
                    return; //don't generate new codes until the grace period expires

                var licensingInstanceName = GetLicensingInstanceName(PbxLicenceType.ExternalConnections.ToString(), pbxId, pbx.LicensingGuid);
                var newActivationKey = LicensingHelper.GenerateActivationKey(productKey, licensingInstanceName);

                // Stores the generated key on the licence row for this PBX and licence type, then
                // saves.
                _pbxEFDataAccess.UpdatePbxLicenceActivationKey(pbxId, (int)PbxLicenceType.ExternalConnections, newActivationKey);
                Update();
            }
            catch (InvalidStateToGenerateActivationKeyException)
            {
                throw;
            }
            catch (Exception exception)
            {
                CMSBusinessLogger.Log.Debug("Exception encountered in GenerateNewActivationKey", exception);
                throw new FailedToGenerateNewActivationKeyException(Resources.FailedToGenerateNewActivationKey_PbxExternalConnections);
            }
        }

        public void ClearNewActivationCode(int pbxId)
        {
            // Only the pending new licence is removed; the current licence returned alongside it
            // is left as it is.
            _pbxEFDataAccess.LoadPbxLicenceByPbxAndLicenceType(pbxId, (int)PbxLicenceType.ExternalConnections, out Pbxlicence cLicence, out Pbxlicence nLicence, false);
            _pbxEFDataAccess.RemovePbxLicence(nLicence);
            Update();
        }

        /// <summary>
        /// Returns the state and row version of both licences. A missing licence gives an empty row
        /// version string and a key built from null strings.
        /// </summary>
        public void GetPbxLicenceInfo(PBX pbx, out ProductKey currentProductKey, out string currentLicenceRowVersion, out ProductKey newProductKey, out string newLicenceRowVersion)
        {
            _pbxEFDataAccess.LoadPbxLicenceByPbxAndLicenceType(pbx.Id, (int)PbxLicenceType.ExternalConnections, out Pbxlicence currentPbxLicence, out Pbxlicence newPbxLicence, false);

            currentProductKey = GetProductKey(pbx.Id, pbx.LicensingGuid, currentPbxLicence?.ActivationKey, currentPbxLicence?.ProductKey);
            // The row versions are returned as strings so that `UpdateProductKey` can later
            // compare them with what the caller sends back.
            currentLicenceRowVersion = currentPbxLicence == null ? string.Empty : BaseObject.ConvertRowVersionToString(currentPbxLicence.Rv);

            newProductKey = GetProductKey(pbx.Id, pbx.LicensingGuid, newPbxLicence?.ActivationKey, newPbxLicence?.ProductKey);
            newLicenceRowVersion = newPbxLicence == null ? string.Empty : BaseObject.ConvertRowVersionToString(newPbxLicence.Rv);
        }

        /// <summary>
        /// Starts as InvalidProductKey. A blank activation key gives NoProductKey, and an
        /// activation key that fails validation stays InvalidProductKey. A valid activation key
        /// with a blank product key gives GracePeriod. Otherwise the product key is checked without
        /// throwing: success gives ValidProductKey, and failure keeps the state reported by the
        /// check. The count is 0 and the expiry is `DateTime.MinValue` unless the check fills them.
        /// </summary>
        public ProductKey GetProductKey(int pbxId, Guid pbxLicensingGuid, string activationKey, string productKey)
        {
            var keyState = ProductKeyState.InvalidProductKey;
            var maxExternalConnectionsCount = 0;
            var veryBigNumber = int.MaxValue; //a proper product key won't need to be this big to license a PBX
            var expiryDate = new DateTime();

            if (activationKey.IsNullOrWhiteSpace())
            {
                keyState = ProductKeyState.NoProductKey;
            }
            else
            {
                if (IsValidActivationKey(pbxId, pbxLicensingGuid, activationKey))
                {
                    if (productKey.IsNullOrWhiteSpace())
                    {
                        keyState = ProductKeyState.GracePeriod;
                    }
                    else
                    {
                        if (IsValidProductKey(activationKey, productKey, out maxExternalConnectionsCount,
                            out expiryDate, false, out keyState))
                        {
                            keyState = ProductKeyState.ValidProductKey;
                        }
                    }
                }
            }

            return new ProductKey(keyState, activationKey, productKey, maxExternalConnectionsCount, veryBigNumber, expiryDate);
        }

        /// <summary>
        /// Any exception from the helper is logged and treated as an invalid key; the licence date
        /// from the helper is discarded.
        /// </summary>
        private bool IsValidActivationKey(int pbxId, Guid pbxLicensingGuid, string activationKey)
        {
            try
            {
                var licensingInstanceName = GetLicensingInstanceName(PbxLicenceType.ExternalConnections.ToString(), pbxId, pbxLicensingGuid);
                return LicensingHelper.IsValidActivationKey(activationKey, licensingInstanceName, out DateTime licenceDate);
            }
            catch (Exception exception)
            {
                CMSBusinessLogger.Log.Debug("Exception encountered in IsValidActivationKey", exception);
                return false;
            }
        }

        /// <summary>
        /// The order is: the ICS and intent checks, loading both licences, the row version check,
        /// the length check, and the grace state check. Only then is the key validated with
        /// exceptions turned on, and stored if valid.
        /// </summary>
        private void UpdateProductKey(PBX pbx, VelrarixPbxLicensingParams velrarixPbxLicensingParams)
        {
            if (pbx.PBXType != PBXType.ICS)
                return;

            if (!velrarixPbxLicensingParams.IsUpdatingProductKey())
                return;

            _pbxEFDataAccess.LoadPbxLicenceByPbxAndLicenceType(pbx.Id, (int)PbxLicenceType.ExternalConnections, out Pbxlicence currentLicence, out Pbxlicence replacementLicence, true);

            // A product key can only be entered against a pending replacement licence, so this
            // call needs a prior activation key request.
            if (replacementLicence == null)
            {
                throw new InvalidStateToEnterProductKeyException();
            }

            //Throw concurrency exception if either the current or new row versions doesn't match what's in the record
            var currentLicenceRowVersion = currentLicence == null ? string.Empty : BaseObject.ConvertRowVersionToString(currentLicence.Rv);
            var newLicenceRowVersion = replacementLicence == null ? string.Empty : BaseObject.ConvertRowVersionToString(replacementLicence.Rv);
            // If there is no current licence, the caller must send an empty string as its row
            // version. Any mismatch on either licence refuses the update.
            if ((currentLicenceRowVersion != velrarixPbxLicensingParams.CurrentLicenceRowVersion || newLicenceRowVersion != velrarixPbxLicensingParams.NewLicenceRowVersion))
            {
                throw new ConcurrencyException();
            }

            var productKey = velrarixPbxLicensingParams.ProductKey;

            // The key must be exactly 39 characters long before any other check runs.
            if (productKey.Length != 39)
            {
                throw new InvalidProductKeyException(Resources.InvalidProductKey_PbxExternalConnections);
            }
            
            // The replacement licence's stored keys must be in a grace state, which means an
            // activation key was generated and no product key has been accepted yet.
            var activationKey = GetProductKey(pbx.Id, pbx.LicensingGuid, replacementLicence.ActivationKey, replacementLicence.ProductKey);
            if (!CanUpdateProductKey(activationKey.State))
            {
                throw new InvalidStateToEnterProductKeyException();
            }

            // Exceptions are turned on here, so a bad key normally throws instead of returning
            // false; if false is returned without an exception, nothing is stored.
            if (IsValidProductKey(activationKey.ActivationKeyString, productKey, out int maxExternalConnectionsCount, out DateTime expiryDate, true, out ProductKeyState keyState))
            {
                replacementLicence.ProductKey = productKey;
                replacementLicence.ProductKeyCountText = maxExternalConnectionsCount.ToString();
                // The display text uses the current culture's full month name. The ISO text uses
                // the invariant culture, so it always reads year-month-day.
                replacementLicence.ProductKeyExpiryDateText = expiryDate.ToString("dd MMMM yyyy");
                replacementLicence.ProductKeyExpiryIsodateText = expiryDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

                // The ICS file builder is told this PBX changed. The old current licence is then
                // removed, leaving the replacement as the only row of this type.
                Domains.ICSFileBuilder.OnPbxUpdated(PBXType.ICS, pbx.Id);
                
                if(currentLicence != null) 
                    _pbxEFDataAccess.RemovePbxLicence(currentLicence);
            }
        }

        /// <summary>
        /// Passes 0 as the helper's third argument. Insufficient count and expired key exceptions
        /// are rethrown as they are. Any other exception is logged and the outputs are reset. It
        /// then becomes an `InvalidProductKeyException` in throwing mode, or a false result with
        /// the InvalidProductKey state otherwise.
        /// </summary>
        private bool IsValidProductKey(string activationKey, string newProductKey, out int maxExternalConnectionsCount, out DateTime expiryDate, bool throwExceptionsWhenNotValid, out ProductKeyState keyState)
        {
            try
            {
                return LicensingHelper.IsValidProductKey(activationKey, newProductKey, 0, out maxExternalConnectionsCount,
                    out expiryDate, throwExceptionsWhenNotValid, out keyState);
            }
            catch (InsufficientMaxLicenceCountException)
            {
                throw;
            }
            catch (ExpiredProductKeyException)
            {
                throw;
            }
            catch (Exception exception)
            {
                CMSBusinessLogger.Log.Debug("Exception encountered in IsValidProductKey", exception);
                maxExternalConnectionsCount = 0;
                expiryDate = new DateTime();

                if (throwExceptionsWhenNotValid)
                {
                    throw new InvalidProductKeyException(Resources.InvalidProductKey_PbxExternalConnections);
                }

                keyState = ProductKeyState.InvalidProductKey;
                return false;
            }
        }

        /// <summary>
        /// Both data access layers save under the same transaction: the legacy one first, then
        /// Entity Framework.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
            _pbxEFDataAccess.Update(transaction);
        }

        /// <summary>
        /// Only the Entity Framework context holds state that needs this cleanup.
        /// </summary>
        public override void CleanUpEntityFrameworkDbContext()
        {
            _pbxEFDataAccess.CleanUpEntityFrameworkDbContext();
        }

        /// <summary>
        /// Both data access layers are enlisted in one transaction so their writes commit or roll
        /// back together.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction);
            _pbxEFDataAccess.AddToTransaction(transaction);
        }
    }
}
