/*
 * Creates, loads, updates and deletes MAC address range policies and assigns one to servers.
 * Create and update first validate the range: both ends must start with a fixed prefix, and the
 * end must not be below the start. Update also runs a data access check on the cleaned addresses
 * and refuses the change when it fails. Server assignment runs in one manual transaction and fails
 * for any server that already has devices. Copying, and assigning to collections or devices,
 * always throws.
 */
using System;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.DevicePolicies;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.DevicePolicies;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessProcess.DevicePolicies
{
    /// <summary>
    /// Provides business domain functionality for the MACAddress Range policy.
    /// </summary>
    public class MACAddressRangeDomain : BusinessProcessEntityFrameworkUpdater, IDevicePolicyDomain
    {
        #region Private Properties

        private MacAddressRangeDataAccess MacAddressRangeDA
        {
            get { return _dataAccess as MacAddressRangeDataAccess; }
        }

        #endregion

        #region Domain Logic

        public MACAddressRangeDomain(BusinessProcessHandler handler) : base(handler)
        {
            // Stored in the inherited field and read back through MacAddressRangeDA.
            _dataAccess = new MacAddressRangeDataAccess(Connection);
        }

        public MACAddressRangeBusinessModel CreatePolicy(MACAddressRangeParams data)
        {
            // Validation runs before anything is created, so an invalid range leaves no record
            // behind.
            Validate(data);

            var businessModel = new MACAddressRangeBusinessModel(MacAddressRangeDA.CreateMACAddressRange(data.Name));
            UpdateBusinessModelFromParams(businessModel, data);
            Update();
            return businessModel;
        }

        public IDevicePolicyBusinessModel CopyPolicy(int id, DevicePolicyType type)
        {
            throw new BadLogicException("It is not possible to copy a MACAddress Range policy.");
        }

        public void DeletePolicy(int id, DevicePolicyType type)
        {
            if (type != DevicePolicyType.MACAddressRange)
                throw new BadLogicException(
                    $"Request to delete a MACAddress Range policy with an invalid policy type ({type}).");

            MacAddressRangeDA.DeleteMACAddressRange(id);
            Update();
        }

        public IDevicePolicyBusinessModel LoadPolicy(int id, DevicePolicyType type)
        {
            if (type != DevicePolicyType.MACAddressRange)
                throw new BadLogicException(
                    $"Request to load a MACAddress Range policy with an invalid policy type ({type}).");

            return LoadMACAddressRange(id);
        }

        public MACAddressRangeBusinessModel UpdatePolicy(int id, string rowVersion, MACAddressRangeParams data)
        {
            Validate(data);

            // This runs before the record is loaded and the row version checked. A false result
            // from CheckForOrphanedIDUCX raises the CannotUpdateLinkedPolicyRange message. The
            // addresses passed are the cleaned forms, and the device type is sent as its int
            // value.
            BooleanExtensions.ThrowVelrarixExceptionOnFalse(MacAddressRangeDA.CheckForOrphanedIDUCX(id, data.StartAddress.CleanMACAddress(), data.EndAddress.CleanMACAddress(), (int)DeviceType.IDUCX), Resources.CannotUpdateLinkedPolicyRange);

            var businessModel = new MACAddressRangeBusinessModel(MacAddressRangeDA.LoadMACAddressRange(id, true));
            // Throws on a stale row version before any field on the model changes.
            BaseObject.CheckRowVersionsEqual(rowVersion, businessModel.RowVersion);
            UpdateBusinessModelFromParams(businessModel, data);
            Update();
            return businessModel;
        }

        private MACAddressRangeBusinessModel LoadMACAddressRange(int id)
        {
            return new MACAddressRangeBusinessModel(MacAddressRangeDA.LoadMACAddressRange(id, true));
        }

        private void UpdateBusinessModelFromParams(MACAddressRangeBusinessModel businessModel, MACAddressRangeParams data)
        {
            businessModel.Name = data.Name;
            // The addresses are stored as supplied, not in the cleaned form used for validation
            // and the check above.
            businessModel.StartAddress = data.StartAddress;
            businessModel.EndAddress = data.EndAddress;
        }

        private void Validate(MACAddressRangeParams data)
        {
            // Each address must begin with the prefix or an exception with the invalid-range
            // message is thrown. The cleaned text is then converted with ToUInt64 and base 0x10,
            // so the two ends compare as numbers.
            ulong endGmacAddress = data.EndAddress.ThrowExceptionNotStartWith("02:05:83:", "Invalid iDUCX MAC Address Range.").CleanMACAddress().ToUInt64(0x10);
            ulong startMacAddress = data.StartAddress.ThrowExceptionNotStartWith("02:05:83:", "Invalid iDUCX MAC Address Range.").CleanMACAddress().ToUInt64(0x10);

            // Equal ends pass, giving a one-address range. Converted values of 16 for the start
            // and 5 for the end throw.
            if (endGmacAddress < startMacAddress)
                throw new VelrarixException(Resources.StartAddressCannotExceedEndAddress);
        }

        public void AssignPolicyToCollections(int id, DevicePolicyType type, System.Collections.Generic.ICollection<int> collectionIds)
        {
            throw new BadLogicException("MACAddress Range policies can't be assigned to CloudBase Collections.");
        }
        
        public void AssignPolicyToDevices(int id, DevicePolicyType type, System.Collections.Generic.ICollection<int> deviceIds)
        {
            throw new BadLogicException("MACAddress Range policies can't be assigned to Devices.");
        }

        public void AssignPolicyToCloudBaseServers(int id, DevicePolicyType type, System.Collections.Generic.ICollection<int> serverIds)
        {
            try
            {
                BeginManualTransaction();

                foreach (int serverId in serverIds)
                {
                    var server = Domains.CloudBaseServers.LoadServer(serverId);

                    if (type == DevicePolicyType.MACAddressRange)
                    {
                        // A server that already has devices cannot change its range. One such
                        // server rolls back the assignments already made to earlier servers in the
                        // batch.
                        if (server.DeviceCount != 0)
                        {
                            throw new VelrarixException(Resources.CannotChangeInUsePolicy);
                        }
                        
                        server.MACAddressRangeId = id;
                    }
                    else
                    {
                        throw new BadLogicException("Unknown DevicePolicyType.");
                    }
                }

                Update();
                CommitManualTransaction();
            }
            catch (System.Exception)
            {
                // Undoes every server change from this call before rethrowing.
                RollbackManualTransaction();
                throw;
            }
        }
        #endregion
    }
}
