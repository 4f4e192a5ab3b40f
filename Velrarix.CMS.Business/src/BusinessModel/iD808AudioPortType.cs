/*
 * Audio port type whose values start at 1, so the default value 0 names no member.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel;

public enum iD808AudioPortType
{
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "Handset")]
    Handset = 1,
    [UIDescription(typeof(Velrarix.CMS.Business.Properties.Resources), "Headset")]
    Headset = 2
}
