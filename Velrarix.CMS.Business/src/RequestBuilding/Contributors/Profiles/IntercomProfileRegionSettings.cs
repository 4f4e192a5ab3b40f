/*
 * Static helpers that resolve a desk-station device's region and that region's ICS controller PBX,
 * then turn their fields into comms strings for the intercom profile. GetRegion and GetPbx return
 * null when an ID is missing, and each GetComms method replaces a null input with a fixed literal
 * or a PBX column default. The registration period is the only value converted from seconds to
 * milliseconds.
 */
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.RequestBuilding.Contributors.Profiles
{
    class IntercomProfileRegionSettings
    {
        public static BusinessModel.Region GetRegion(nGenDeskstationDevice nGenDevice, BusinessProcessFactory factory)
        {
            if (!nGenDevice.RegionId.HasValue)
            {
                // Null here flows into GetPbx and every region helper, each of which handles it.
                return null;
            }
            return factory.Region.LoadRegion(nGenDevice.RegionId.Value);
        }

        public static PBX GetPbx(BusinessModel.Region region, BusinessProcessFactory factory)
        {
            // A missing region and a region without an ICS controller are treated alike: there is
            // no PBX.
            if (region == null || !region.IcsControllerId.HasValue)
            {
                return null;
            }
            return factory.SipPbx.LoadPBX(region.IcsControllerId.Value);
        }

        public static string GetCommsPbxRegistrationPeriod(PBX pbx)
        {
            if (pbx == null)
            {
                // With no PBX, the default comes from the PBX RegistrationPeriod column default
                // and is converted to milliseconds in the same way as a stored value.
                return DefaultRegistrationPeriodInMilliSeconds();
            }
            return (ToMilliseconds(pbx.RegistrationPeriod));
        }

        private static string DefaultRegistrationPeriodInMilliSeconds()
        {
            DefaultColumn<PBX> defaults = new DefaultColumn<PBX>();
            int defaultIntValue = defaults.ToInt32("RegistrationPeriod");

            return ToMilliseconds(defaultIntValue);
        }

        private static string ToMilliseconds(int seconds)
        {
            // Multiplies the seconds by 1000 as an int, so a period of 30 seconds becomes "30000".
            return (seconds * 1000).ToString();
        }

        public static string GetCommsRegionId(BusinessModel.Region region)
        {
            if (region == null)
            {
                // With no region, the region ID key is sent as an empty string.
                return string.Empty;
            }
            return region.Id.ToString();
        }

        public static string GetCommsP2PPriority(BusinessModel.Region region)
        {
            if (region == null)
            {
                // With no region, P2P priority and IGMP auto-leave default to "ON" and
                // remote-intercom support defaults to "FALSE". The last one is formatted with
                // TrueFalseBool rather than OnOffBool.
                return "ON";
            }
            return (string)(OnOffBool)region.P2PPriority;
        }

        public static string GetCommsIGMPAutoLeave(BusinessModel.Region region)
        {
            if (region == null)
            {
                return "ON";
            }
            return (string)(OnOffBool)region.IGMPAutoLeave;
        }

        public static string GetCommsIntercomDMVS(BusinessModel.Region region)
        {
            if (region == null)
            {
                return "FALSE";
            }
            return (string)(TrueFalseBool)region.IntercomDMVS;
        }
        public static string GetCommsPbxRegistrationDelay(PBX pbx)
        {
            if (pbx == null)
            {
                DefaultColumn<PBX> defaults = new DefaultColumn<PBX>();
                // Delay and timeout defaults are returned as the column's default text unchanged,
                // with no millisecond conversion, unlike the registration period.
                return defaults.GetDefaultValue("RegistrationDelay");
            }
            return pbx.RegistrationDelay.ToString();
        }

        public static string GetCommsPbxRegistrationTimeout(PBX pbx)
        {
            if (pbx == null)
            {
                DefaultColumn<PBX> defaults = new DefaultColumn<PBX>();
                return defaults.GetDefaultValue("RegistrationTimeout");
            }
            return pbx.RegistrationTimeout.ToString();
        }
    }
}
