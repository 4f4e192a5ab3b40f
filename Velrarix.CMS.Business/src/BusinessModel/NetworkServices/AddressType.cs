/*
 * Classifies a network service address as private, public or IPv6, each with a UI resource key.
 */
using System;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    #region Address Type
    /// <summary>
    /// Values start at 1, so 0 is not a named AddressType.
    /// </summary>
    public enum AddressType
    {
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "AddressTypePrivate")]
        Private = 1,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "AddressTypePublic")]
        Public = 2,
        [Common.UIDescription("Velrarix.CMS.Business.Properties.Resources", "AddressTypeIPv6")]
        IPv6 = 3,
    }
    #endregion
}
