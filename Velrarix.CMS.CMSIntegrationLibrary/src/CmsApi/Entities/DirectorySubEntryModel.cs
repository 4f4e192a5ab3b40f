/*
 * Holds a directory sub-entry's type and address, both settable; new instances start with type
 * Unknown.
 */
using System;
using EntityType = Velrarix.CMS.BusinessModel.DirectoryEntryType;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities
{
    public sealed class DirectorySubEntryModel
    {
        public EntityType Type { get; set; }
        public String Address { get; set; }

        public DirectorySubEntryModel()
        {
            // Address is left null until set.
            Type = EntityType.Unknown;
        }
    }
}
