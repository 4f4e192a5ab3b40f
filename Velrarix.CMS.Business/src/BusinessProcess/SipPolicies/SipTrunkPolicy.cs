/*
 * Creates, loads, updates, copies and deletes SIP trunk policies and assigns them, all against one
 * SIP policy data-access object. Loaded and copied policies are registered with the ICS file
 * builder; created ones are not. Update and assignment run in a manual transaction that is
 * committed after Update(), or rolled back on any exception, which is then rethrown. Create, Copy
 * and Delete save with a plain Update(). The policy type is a caller-supplied value checked
 * against the two trunk types; it is never compared with the stored policy's type.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.Common;
using Velrarix.CMS.Business.DataAccess.SipPolicies;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.Common.Exceptions;
using SipTrunkPolicyModel = Velrarix.CMS.BusinessModel.SipPolicies.SipTrunkPolicy;

namespace Velrarix.CMS.BusinessProcess.SipPolicies
{
    /// <summary>
    /// Business process for SIP trunk policies; only the SipTrunked and Velrarix_SipTrunked types
    /// are accepted for update, copy, delete and assignment.
    /// </summary>
    public class SipTrunkPolicy : BusinessProcessUpdater
    {
        /// <summary>
        /// Created once from the handler for this connection; the two overrides at the end hand it
        /// each transaction.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.SipPolicies.SipTrunkPolicy _dataAccess;

        public SipTrunkPolicy(BusinessProcessHandler handler) : base(handler)
        {
            _dataAccess = Handler.DataAccess.GetSipPolicies(Connection);
        }

        #region Public Methods
        public SipTrunkPolicyModel Load(int id)
        {
            var sipTrunkPolicy = _dataAccess.LoadSipTrunkPolicy(id);
            WireUpSipTrunkPolicyUpdater(sipTrunkPolicy);
            return sipTrunkPolicy;
        }
        
        public SipTrunkPolicyModel Create(string name, SipTrunkPolicyParams parameters)
        {
            // The name is passed at creation and also written into parameters, so the copy below
            // sets the same name; this changes the caller's parameters object.
            var sipTrunkPolicy = _dataAccess.CreateSipTrunkPolicy(name, parameters.PolicyType);

            parameters.Name = name;
            CopySipTrunkSipPolicyParams(parameters, sipTrunkPolicy);

            Update();
            return sipTrunkPolicy;
        }

        /// <summary>
        /// Copies name, policy type, call type, keep-alive and protocol; Update below copies the
        /// same fields except the policy type.
        /// </summary>
        private void CopySipTrunkSipPolicyParams(SipTrunkPolicyParams parameters, SipTrunkPolicyModel sipTrunkPolicy)
        {
            sipTrunkPolicy.Name = parameters.Name;
            sipTrunkPolicy.SipPolicyType = parameters.PolicyType;
            sipTrunkPolicy.CallType = parameters.CallType;
            sipTrunkPolicy.KeepAlive = parameters.KeepAlive;
            sipTrunkPolicy.Protocol = parameters.Protocol;
        }

        public SipTrunkPolicyModel Update(int id, string rowVersion, SipTrunkPolicyParams parameters)
        {
            SipTrunkPolicyModel sipTrunkPolicy;
            try
            {
                BeginManualTransaction();

                // The switch runs inside the try, so an unexpected type throws BadLogicException,
                // the transaction is rolled back and the exception rethrown, with nothing loaded.
                switch (parameters.PolicyType)
                {
                    case SipPolicyType.SipTrunk:
                    case SipPolicyType.VelrarixSipTrunk:
                        // Load wires the ICS file builder to the policy before its fields change.
                        sipTrunkPolicy = Load(id);
                        BaseObject.CheckRowVersionsEqual(rowVersion, sipTrunkPolicy.RowVersion);
                        // SipPolicyType is not copied here, so this method never changes a
                        // policy's type.
                        sipTrunkPolicy.Name = parameters.Name;
                        sipTrunkPolicy.KeepAlive = parameters.KeepAlive;
                        sipTrunkPolicy.CallType = parameters.CallType;
                        sipTrunkPolicy.Protocol = parameters.Protocol;
                        Update();
                        break;
                    default:
                        throw new BadLogicException("Expected SipTrunk or Velrarix SipTrunk Policy type");
                }

                CommitManualTransaction();
            }
            catch (Exception)
            {
                RollbackManualTransaction();
                throw;
            }

            return sipTrunkPolicy;
        }

        public SipTrunkPolicyModel Copy(int id, SipPolicyType sipPolicyType)
        {
            // Only the argument is checked; the copy comes from the data-access layer with no
            // parameters applied here.
            switch (sipPolicyType)
            {
                case SipPolicyType.SipTrunk:
                case SipPolicyType.VelrarixSipTrunk:
                    var sipTrunkPolicy =_dataAccess.CopySipTrunkPolicy(id);
                    WireUpSipTrunkPolicyUpdater(sipTrunkPolicy);
                    Update();
                    return sipTrunkPolicy;

                default:
                    throw new BadLogicException("Expected SipTrunk or Velrarix SipTrunk Policy type");
            }
        }

        public void Delete(int id, SipPolicyType sipPolicyType)
        {
            switch (sipPolicyType)
            {
                case SipPolicyType.SipTrunk:
                case SipPolicyType.VelrarixSipTrunk:

                    // Unlike Copy, the policy is neither loaded nor wired to the ICS file builder
                    // before it is deleted.
                    _dataAccess.DeleteSipTrunkPolicy(id);
                    Update();
                    break;

                default:
                    throw new BadLogicException("Expected SipTrunk or Velrarix SipTrunk Policy type");
            }
        }

        public void AssignPolicyToSipTrunks(SipPolicyType sipPolicyType, int sipPolicyID, ReadOnlyCollection<int> znSipTrunkIds)
        {
            try
            {
                BeginManualTransaction();

                // The type check sits inside the loop. With an empty id list no check runs, and a
                // transaction is committed even for an invalid type. Otherwise an invalid type
                // throws on the first id and rolls back.
                foreach (int znSipTrunkId in znSipTrunkIds)
                {
                    switch (sipPolicyType)
                    {
                        case SipPolicyType.SipTrunk:
                        case SipPolicyType.VelrarixSipTrunk:
                            var sipTrunk = Domains.SipTrunkRepository.Load(znSipTrunkId);
                            sipTrunk.SipTrunkPolicyId = sipPolicyID;
                            break;
                        default:
                            throw new BadLogicException("Expected SipTrunk or Velrarix SipTrunk Policy type");
                    }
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
        #endregion

        /// <summary>
        /// The ICS file builder is the only builder a SIP trunk policy is registered with in this
        /// class.
        /// </summary>
        private void WireUpSipTrunkPolicyUpdater(SipTrunkPolicyModel sipTrunkPolicy)
        {
            Domains.ICSFileBuilder.WireUpSipPolicy_SipTrunkUpdate(sipTrunkPolicy);
        }

        #region BusinessProcessHandler Methods
        public override void AddToTransaction(DbTransaction transaction)
        {
            _dataAccess.AddToTransaction(transaction); 
        }

        public override void Update(DbTransaction transaction)
        {
            _dataAccess.Update(transaction);
        }
        #endregion
    }
}
