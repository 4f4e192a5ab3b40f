/*
 * Carries one CAS tag/value override. At construction the tag is checked against the six names
 * allowed for the given CAS type: both states for variants 1 to 3. Build then hands the pair to
 * the builder unchanged.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class CAS_SignallingTagContributor : IContributor
    {
        //helping to enforce the "possible" number of variants
        private CommsTagChecker _tagChecker;

        private string _tag;
        private string _value;

        public CAS_SignallingTagContributor(string tag, string value, CAS_Type casType)
        {
            // The allowed list depends on the CAS type. A D4 PLAR tag is therefore checked against
            // the wrong list when the type is Ringdown_Custom, and the reverse is also true.
            if (casType == CAS_Type.D4_PLAR_Custom)
            {
                _tagChecker = new CommsTagChecker(new string[]{
                    string.Format("D4_PLAR_CUSTOM_{0}_ON_HOOK", 1),
                    string.Format("D4_PLAR_CUSTOM_{0}_ON_HOOK", 2),
                    string.Format("D4_PLAR_CUSTOM_{0}_ON_HOOK", 3),
                    string.Format("D4_PLAR_CUSTOM_{0}_OFF_HOOK", 1),
                    string.Format("D4_PLAR_CUSTOM_{0}_OFF_HOOK", 2),
                    string.Format("D4_PLAR_CUSTOM_{0}_OFF_HOOK", 3)
                });
            }
            else if (casType == CAS_Type.Ringdown_Custom)
            {
                _tagChecker = new CommsTagChecker(new string[]{
                    string.Format("RINGDOWN_CUSTOM_{0}_IDLE", 1),
                    string.Format("RINGDOWN_CUSTOM_{0}_IDLE", 2),
                    string.Format("RINGDOWN_CUSTOM_{0}_IDLE", 3),
                    string.Format("RINGDOWN_CUSTOM_{0}_RINGING", 1),
                    string.Format("RINGDOWN_CUSTOM_{0}_RINGING", 2),
                    string.Format("RINGDOWN_CUSTOM_{0}_RINGING", 3)
                });
            }
            else
            {
                // This throws before the tag is looked at, so an unsupported type fails even when
                // the tag is well formed.
                throw new BadLogicException("Unexpected CAS type.");
            }

            // The tag is checked here, when the contributor is created, rather than when the
            // request is built. The value is stored without any check.
            _tagChecker.EnsureValidTag(tag);
            _tag = tag;
            _value = value;

        }
     
        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }

    }
}
