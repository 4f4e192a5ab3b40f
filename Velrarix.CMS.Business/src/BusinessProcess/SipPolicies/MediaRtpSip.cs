/*
 * Manages media/RTP SIP policies: creating, loading, copying, updating and deleting them, and
 * assigning one policy to a set of PBXs. Loaded and copied policies are registered with the
 * request builder, file builder and ICS file builder through WireUpMediaRtpSipUpdater; created
 * ones are not registered here. Update and assignment run inside a manual transaction. It is
 * committed after the inherited Update(), or rolled back on any exception, which is then rethrown.
 * The other operations call Update() without one. The transaction overrides forward to the
 * data-access object only when it is not null.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.Common;
using Velrarix.CMS.Business.DataAccess.SipPolicies;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SipPolicies;

namespace Velrarix.CMS.BusinessProcess.SipPolicies
{
    public class MediaRtpSip : BusinessProcessUpdater
    {
        /// <summary>
        /// Obtained once in the constructor from the handler for this connection and used by every
        /// operation.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.SipPolicies.MediaRtpSip _mediaRtpSipDA;

        internal MediaRtpSip(BusinessProcessHandler handler) : base(handler)
        {
            _mediaRtpSipDA = Handler.DataAccess.GetSipPolicy_MediaRtpSip(this.Connection);
        }

        #region Public Methods
        public MediaRtpSipPolicy CreateMediaRtpSipPolicy(MediaRtpSipPolicyParams mediaRtpSipPolicyParams)
        {
            var mediaRtpSipPolicy = _mediaRtpSipDA.CreateMediaRtpSipPolicy(mediaRtpSipPolicyParams.Name);
            // The name is given at creation and then copied again together with the other fields.
            CopyMediaRtpSipPolicyParams(mediaRtpSipPolicyParams, mediaRtpSipPolicy);
            
            Update();
            return mediaRtpSipPolicy;
        }

        public MediaRtpSipPolicy LoadMediaRtpSipPolicy(int id)
        {
            var mediaRtpSipPolicy = _mediaRtpSipDA.LoadMediaRtpSipPolicy(id);
            WireUpMediaRtpSipUpdater(mediaRtpSipPolicy);
            return mediaRtpSipPolicy;
        }

        public MediaRtpSipPolicy CopyMediaRtpSipPolicy(int id)
        {
            var mediaRtpSipPolicy = _mediaRtpSipDA.CopyMediaRtpSipPolicy(id);
            WireUpMediaRtpSipUpdater(mediaRtpSipPolicy);
            Update();
            return mediaRtpSipPolicy;
        }

        public MediaRtpSipPolicy UpdateMediaRtpSipPolicy(int id, string rowVersion,
            MediaRtpSipPolicyParams mediaRtpSipPolicyParams)
        {
            MediaRtpSipPolicy mediaRtpSipPolicy;
            try
            {
                // Any exception from the load, the row version check, the copy or the save below
                // rolls this transaction back and is rethrown.
                BeginManualTransaction();
                // Loaded through the public method so the three builders are wired before any
                // field changes.
                mediaRtpSipPolicy = LoadMediaRtpSipPolicy(id);
                BaseObject.CheckRowVersionsEqual(rowVersion, mediaRtpSipPolicy.RowVersion);
                CopyMediaRtpSipPolicyParams(mediaRtpSipPolicyParams, mediaRtpSipPolicy);

                Update();
                CommitManualTransaction();
            }
            catch (Exception)
            {
                RollbackManualTransaction();
                throw;
            }

            return mediaRtpSipPolicy;
        }

        public void DeleteMediaRtpSipPolicy(int id)
        {
            // Going through LoadMediaRtpSipPolicy wires the builders to the policy before the
            // data-access delete.
            LoadMediaRtpSipPolicy(id);
            _mediaRtpSipDA.DeleteMediaRtpSipPolicy(id);
            Update();
        }

        public void AssignPolicyToPbxs(int policyId, ReadOnlyCollection<int> pbxIds)
        {
            try
            {
                BeginManualTransaction();

                // An empty list loads nothing and commits a transaction with no PBX changed; an
                // exception on any id leaves the loop before Update(), and the transaction is
                // rolled back.
                foreach (var pbxId in pbxIds)
                {
                    var pbx = Domains.SipPbx.LoadPBX(pbxId);
                    pbx.MediaRtpSipPolicyId = policyId;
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

        private static void CopyMediaRtpSipPolicyParams(MediaRtpSipPolicyParams mediaRtpSipPolicyParams, MediaRtpSipPolicy refMediaRtpSipPolicy)
        {
            refMediaRtpSipPolicy.Name = mediaRtpSipPolicyParams.Name;
            refMediaRtpSipPolicy.PreferredCodec = mediaRtpSipPolicyParams.PreferredCodec;
            refMediaRtpSipPolicy.BypassMedia = mediaRtpSipPolicyParams.BypassMedia;
            refMediaRtpSipPolicy.RtpDscpValue = mediaRtpSipPolicyParams.RtpDscpValue;
            // UDP enablement and the signalling protocol are set together through one method
            // rather than as two separate assignments.
            refMediaRtpSipPolicy.SetSipSignallingProtocolOptions(mediaRtpSipPolicyParams.UdpSipSignallingEnabled, mediaRtpSipPolicyParams.SipSignallingProtocol);
            refMediaRtpSipPolicy.SipSignallingDscpValue = mediaRtpSipPolicyParams.SipSignallingDscpValue;
        }
        private void WireUpMediaRtpSipUpdater(ISipPolicy_MediaRtpSipUpdater mediaRtpSipPolicy)
        {
            Domains.RequestBuilder.WireUpPbxSipSignallingProtocolUpdate(mediaRtpSipPolicy);
            Domains.FileBuilder.WireUpPbxSipSignallingProtocolUpdate(mediaRtpSipPolicy);
            Domains.ICSFileBuilder.WireUpSipPolicy_MediaRtpSipUpdate(mediaRtpSipPolicy);
        }

        #region BusinessProcessHandler Methods
        /// <summary>
        /// The null-conditional call makes this override, and the two below, do nothing when the
        /// data-access object is null.
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            _mediaRtpSipDA?.Update(transaction);
        }

        public override void UpdatePreTransaction()
        {
            _mediaRtpSipDA?.UpdatePreTransaction();
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _mediaRtpSipDA?.AddToTransaction(transaction);
        }
        #endregion
    }
}
