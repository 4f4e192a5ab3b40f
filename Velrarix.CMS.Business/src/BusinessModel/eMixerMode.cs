/*
 * Mixer mode: Hub is 0, Mesh is 1 and Manual is 2, and Manual has no resource key.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eMixerMode
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "MixerMode_Hub")]
    Hub,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "MixerMode_Mesh")]
    Mesh,
    Manual
}
