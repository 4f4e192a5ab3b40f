using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    /// <summary>
    /// SIP trunks of an ICS. A trunk belongs to the ICS that sends on it, so any create, update or
    /// delete marks that ICS out of sync.
    /// </summary>
    public class SipTrunkRepository : BusinessProcessUpdater, ISipTrunkRepository
    {
        private const int FirstPriority = 1;
        private const int LastPriority = 9999;

        private readonly Business.DataAccess.SipTrunk dataAccess;

        public SipTrunkRepository(BusinessProcessHandler handler)
            : base(handler)
        {
            dataAccess = handler.DataAccessFactory.CreateInstance<Business.DataAccess.SipTrunk>();
        }

        public SipTrunkTableModel Create(SipTrunkParams sipTrunkParams)
        {
            var sipTrunk = dataAccess.CreateSipTrunk(sipTrunkParams);
            Domains.ICSFileBuilder.OnSipTrunkCreated(sipTrunkParams.PbxId);
            Update();
            return sipTrunk;
        }

        /// <summary>
        /// The trunk is wired to the ICS builder, so any later change to it marks its ICS out of
        /// sync.
        /// </summary>
        public SipTrunkTableModel Load(int id)
        {
            var sipTrunk = dataAccess.LoadSipTrunk(id);
            Domains.ICSFileBuilder.WireUpSipTrunk(sipTrunk);
            return sipTrunk;
        }

        public void Update(int id, string rowVersion, SipTrunkParams sipTrunkParams)
        {
            var sipTrunk = Load(id);
            BaseObject.CheckRowVersionsEqual(rowVersion, sipTrunk.RowVersion);

            // UseIP6Address raises no update event of its own.
            bool ip6Changed = sipTrunk.UseIP6Address != sipTrunkParams.UsePbxIp6Address;

            sipTrunk.Label = sipTrunkParams.Label;
            sipTrunk.UseIP6Address = sipTrunkParams.UsePbxIp6Address;
            sipTrunk.Priority = sipTrunkParams.Priority;
            sipTrunk.SipTrunkPolicyId = sipTrunkParams.SipTrunkPolicyId;
            sipTrunk.SetDestination(sipTrunkParams.DestinationType, sipTrunkParams.DestinationPbx,
                                    sipTrunkParams.DestinationAddress, sipTrunkParams.DestinationPort);

            if (ip6Changed)
            {
                Domains.ICSFileBuilder.OnSipTrunkUpdated(sipTrunk.PbxId);
            }

            Update();
        }

        public void Delete(int id, int pbxId)
        {
            dataAccess.Delete(id);
            Domains.ICSFileBuilder.OnSipTrunkDeleted(pbxId);
            Update();
        }

        public IEnumerable<SipTrunkTableModel> GetSipTrunksByDestinationPbxId(int pbxId)
        {
            return dataAccess.GetSipTrunkByDestinationPbxId(pbxId);
        }

        public IEnumerable<SipTrunkTableModel> GetSipTrunksBySourcePbxId(int pbxId)
        {
            return dataAccess.GetSipTrunkBySourcePbxId(pbxId);
        }

        /// <summary>
        /// Creates a trunk from the source ICS to each destination ICS, and with bidirectional one
        /// back from each destination to the source, all in one transaction. Each trunk takes the
        /// next priority not yet used on its ICS. Returns the ids of the trunks created.
        /// </summary>
        public IEnumerable<int> BulkCreate(int sourcePbxId, IEnumerable<(int pbxId, bool useIP6Address)> destinations,
                                           int sipTrunkPolicyId, bool bidirectional)
        {
            var created = new List<SipTrunkTableModel>();
            var usedPriorities = new Dictionary<int, HashSet<int>>();

            try
            {
                BeginManualTransaction();

                foreach (var destination in destinations)
                {
                    created.Add(CreateIcsTrunk(sourcePbxId, destination.pbxId, destination.useIP6Address, sipTrunkPolicyId, usedPriorities));
                    if (bidirectional)
                    {
                        created.Add(CreateIcsTrunk(destination.pbxId, sourcePbxId, destination.useIP6Address, sipTrunkPolicyId, usedPriorities));
                    }
                }

                Update();
                CommitManualTransaction();
            }
            catch
            {
                RollbackManualTransaction();
                throw;
            }

            // The ids are the database ones once the rows are saved.
            return created.Select(sipTrunk => sipTrunk.Id).ToList();
        }

        private SipTrunkTableModel CreateIcsTrunk(int pbxId, int destinationPbxId, bool useIP6Address, int sipTrunkPolicyId,
                                                  Dictionary<int, HashSet<int>> usedPriorities)
        {
            var sipTrunkParams = new SipTrunkParams(
                label: null,
                destinationAddress: null,
                destinationPort: 0,
                destinationType: PBXType.ICS,
                destinationPbx: destinationPbxId,
                sipTrunkPolicyId: sipTrunkPolicyId,
                priority: NextAvailablePriority(pbxId, usedPriorities),
                pbxId: pbxId,
                usePbxIp6Address: useIP6Address);

            var sipTrunk = dataAccess.CreateSipTrunk(sipTrunkParams);
            Domains.ICSFileBuilder.OnSipTrunkCreated(pbxId);
            return sipTrunk;
        }

        /// <summary>
        /// The lowest priority from 1 up that no saved trunk of the ICS and no trunk made earlier
        /// in this bulk create uses.
        /// </summary>
        private int NextAvailablePriority(int pbxId, Dictionary<int, HashSet<int>> usedPriorities)
        {
            if (!usedPriorities.TryGetValue(pbxId, out var used))
            {
                used = new HashSet<int>(dataAccess.GetSipTrunkBySourcePbxId(pbxId).Select(sipTrunk => sipTrunk.Priority));
                usedPriorities.Add(pbxId, used);
            }

            for (int priority = FirstPriority; priority <= LastPriority; priority++)
            {
                if (used.Add(priority))
                {
                    return priority;
                }
            }

            throw new BadLogicException("No SIP trunk priority is left on the iCS.");
        }

        public override void Update(DbTransaction transaction)
        {
            dataAccess.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            dataAccess.AddToTransaction(transaction);
        }
    }
}
