/*
 * Carries the environment profile and CustomID712 audio id for a deskstation, built from explicit
 * values or copied out of a DeviceDefaultsModel by delegating to the two-argument constructor.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;

namespace Velrarix.CMS.BusinessProcess.Devices.Defaults
{
	public class DeskstationParams
	{
        public DeskstationParams(EnvironmentProfile environment,
                                         int customID712AudioId)
		{
            Environment = environment;
			CustomID712AudioId = customID712AudioId;
		}

        public DeskstationParams(DeviceDefaultsModel defaults)
            : this(defaults.Environment,
                   defaults.CustomID712AudioID)
        {
        }
        public readonly EnvironmentProfile Environment;
		public readonly int CustomID712AudioId;
	}
}
