using System.Collections.ObjectModel;
using Velrarix.CMS.Common;
using BusinessModels = Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    /// <summary>
    /// All PBXs share one SIP port (the devices are sent a single global port number), so a new
    /// PBX takes the port the existing ones use, or the column default when it is the first.
    /// </summary>
    public class PortAssigner : IPortAssigner
    {
        public void Assign(ReadOnlyCollection<BusinessModels.PBX> existingPbxs, BusinessModels.PBX pbx)
        {
            foreach (BusinessModels.PBX existingPbx in existingPbxs)
            {
                if (existingPbx.Id != pbx.Id)
                {
                    pbx.Port = existingPbx.Port;
                    return;
                }
            }

            pbx.Port = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(BusinessModels.PBX), nameof(BusinessModels.PBX.Port)));
        }
    }
}
