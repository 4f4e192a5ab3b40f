namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities
{
    /// <summary>
    /// The resource for hold an Active Directory Domain's id and name
    /// </summary>
    public sealed class ActiveDirectoryDomainModel
    {
        #region Methods

        /// <summary>
        /// Takes no arguments and sets nothing, so Id is 0 and Name is null until they are
        /// assigned.
        /// </summary>
        public ActiveDirectoryDomainModel()
        {

        }
        #endregion

        #region Properties

        /// <summary>
        /// The internal database identifier of the <see cref="ActiveDirectoryDomainModel" />
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// The name address of the <see cref="ActiveDirectoryDomainModel" />
        /// </summary>
        public string Name { get; set; }

        #endregion
    }
}
