/*
 * Talk rights: the first member (0) sends 'MOMENTARY' and Latching (1) sends 'LATCHING', and each
 * carries a resource key.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;
public enum eTalkRights
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "TalkMomentary")]
    [CommsValue("MOMENTARY")]
    Momenatary,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "TalkLatching")]
    [CommsValue("LATCHING")]
    Latching
}
