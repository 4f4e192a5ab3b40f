/*
 * Trunk interface types, each with a resource key. None is the default value 0 and has no comms
 * string. T1, E1, Disabled and is4W (values 1 to 4) each send a string that starts with
 * 'INTERFACE_'.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum eTrunkType
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "NoTrunk")]
    None,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "T1_Trunk")]
    [CommsValue("INTERFACE_T1")]
    T1,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "E1_Trunk")]
    [CommsValue("INTERFACE_E1")]
    E1,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "Disabled")]
    [CommsValue("INTERFACE_DISABLED")]
    Disabled,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "is4W_Trunk")]
    [CommsValue("INTERFACE_4W")]
    is4W
}
