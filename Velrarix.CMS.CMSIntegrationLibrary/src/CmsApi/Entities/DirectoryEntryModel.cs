using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities
{
    /// <summary>
    /// The resource for hold an Active Directory's id
    /// type and default address
    /// </summary>
    public sealed class DirectoryEntryModel
    {
        /// <summary>
        /// The internal database identifier of the <see cref="DirectoryEntryModel" />
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The name of the <see cref="DirectoryEntryModel" />
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The default address of the <see cref="DirectoryEntryModel" />
        /// </summary>
        public string DefaultAddress { get; set; }

        /// <summary>
        /// The default type of the <see cref="DirectoryEntryModel" />
        /// </summary>
        public DirectoryEntryType DefaultType { get; set; }
    }
}
