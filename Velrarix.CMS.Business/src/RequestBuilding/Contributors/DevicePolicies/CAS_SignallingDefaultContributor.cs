/*
 * Sends the same two variant-numbered CAS tags as CAS_SignallingContributor, but with fixed values
 * instead of a loaded policy, so it needs no factory. The CAS type passed in selects the tag
 * names, and both types get the identical pair of values.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CAS_SignallingDefaultContributor : IContributor
    {

        private CAS_Type _casType;
        private int _casVariantNumber;

        public CAS_SignallingDefaultContributor(CAS_Type casType, int casVariantNumber)
        {
            _casType = casType;
            _casVariantNumber = casVariantNumber;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            // These tag formats must match CAS_SignallingContributor and
            // CAS_SignallingTagContributor, or defaults and overrides would address different
            // tags.
            if (_casType == CAS_Type.D4_PLAR_Custom)
            {
                var onHookTag = string.Format("D4_PLAR_CUSTOM_{0}_ON_HOOK", _casVariantNumber);
                builder(onHookTag, "4095");

                var offHookTag = string.Format("D4_PLAR_CUSTOM_{0}_OFF_HOOK", _casVariantNumber);
                builder(offHookTag, "3584");
            }
            else if (_casType == CAS_Type.Ringdown_Custom)
            {
                var idleTag = string.Format("RINGDOWN_CUSTOM_{0}_IDLE", _casVariantNumber);
                builder(idleTag, "4095");

                var ringingTag = string.Format("RINGDOWN_CUSTOM_{0}_RINGING", _casVariantNumber);
                builder(ringingTag, "3584");
            }
            else
            {
                // An unsupported type is accepted by the constructor and fails only when Build
                // runs.
                throw new BadLogicException("Unexpected CAS type.");
            }
        }
    }
}
