/*
 * Enum for whether a key update removes a key or inserts or updates it.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling.CloudBaseServerStatusHandling;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    /// <summary>
    /// Delete is the default value 0, so an unset field reads as Delete.
    /// </summary>
    enum KeyUpdateType
    {
        Delete,
        InsertOrUpdate
    }
}
