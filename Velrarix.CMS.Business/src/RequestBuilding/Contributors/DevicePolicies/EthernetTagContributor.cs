/*
 * Holds one override for the two device-wide Ethernet tags, MTU_VALUE and IP_ENABLE. The tag is
 * checked at construction for the given device type and passed to the builder unchanged. The
 * checker is static and shared by all instances, and IsValidTag is internal so the same check can
 * run without creating an instance.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding.Contributors.DevicePolicies
{
    internal class EthernetTagContributor : IContributor
    {
        private static CommsTagChecker _tagChecker = new CommsTagChecker(new []{
            "MTU_VALUE",
            "IP_ENABLE"
            }
        );
       
        private string _tag;
        private string _value;

        public EthernetTagContributor(string tag, string value, DeviceType deviceType)
        {
            // Port mode and port type tags are not in the list, so this class cannot override
            // them.
            if (!IsValidTag(tag, deviceType))
            {
                throw new BadLogicException("Invalid tag in Ethernet contributor");
            }
            _tag = tag;
            _value = value;
        }

        public void Build(ContributorBuilderDelegate builder)
        {
            builder(_tag, _value);
        }

        /// <summary>
        /// All six listed device types check against the same two-tag list. Any other type throws
        /// instead of returning false, so an unknown device is reported differently from an unknown
        /// tag.
        /// </summary>
        internal static bool IsValidTag(string tag, DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ID808:
                    return _tagChecker.IsValidTag(tag);
                case DeviceType.IG330:
                case DeviceType.ID712:
                case DeviceType.SE708:
                case DeviceType.ID924:
                case DeviceType.ID704:
                    return _tagChecker.IsValidTag(tag);
                default:
                    throw new BadLogicException("Unexpected device type in Ethernet contributor");
            }
        }
    }
}
