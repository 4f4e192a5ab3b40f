/*
 * Turns one stored CAS signalling policy into two device tags, each named with the variant number
 * and carrying one of the policy's two bit patterns as text. The constructor loads the policy
 * once, and Build sends whatever was read then. Only the two custom CAS types are handled.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CAS_SignallingContributor : IContributor
    {
        private BusinessModel.DevicePolicies.CAS_Signalling _casSignallingPolicy;
        private int _casVariantNumber;

        public CAS_SignallingContributor(BusinessProcessFactory factory, int casPolicyId, int casVariantNumber)
        {
            // The policy is loaded eagerly, so Build does not see any later change to the stored
            // policy.
            _casSignallingPolicy = factory.DevicePolicies.LoadCAS_Signalling(casPolicyId);
            _casVariantNumber = casVariantNumber;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            // For variant 2 this sends D4_PLAR_CUSTOM_2_ON_HOOK and D4_PLAR_CUSTOM_2_OFF_HOOK, in
            // that order.
            if (_casSignallingPolicy.CAS_Type == CAS_Type.D4_PLAR_Custom)
            {
                var onHookTag = string.Format("D4_PLAR_CUSTOM_{0}_ON_HOOK", _casVariantNumber);
                builder(onHookTag, _casSignallingPolicy.OnHookBitPattern.ToString());

                var offHookTag = string.Format("D4_PLAR_CUSTOM_{0}_OFF_HOOK", _casVariantNumber);
                builder(offHookTag, _casSignallingPolicy.OffHookBitPattern.ToString());
            }
            else if (_casSignallingPolicy.CAS_Type == CAS_Type.Ringdown_Custom)
            {
                // Ringdown reuses the same two pattern fields: the on-hook pattern becomes the
                // idle value and the off-hook pattern becomes the ringing value.
                var idleTag = string.Format("RINGDOWN_CUSTOM_{0}_IDLE", _casVariantNumber);
                builder(idleTag, _casSignallingPolicy.OnHookBitPattern.ToString());

                var ringingTag = string.Format("RINGDOWN_CUSTOM_{0}_RINGING", _casVariantNumber);
                builder(ringingTag, _casSignallingPolicy.OffHookBitPattern.ToString());
            }
            else
            {
                // Any other CAS type has no tag names here, so Build fails instead of sending
                // nothing.
                throw new BadLogicException("Unexpected CAS type.");
            }
        }

    }
}
