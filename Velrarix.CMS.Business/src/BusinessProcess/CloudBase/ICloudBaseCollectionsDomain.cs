namespace Velrarix.CMS.BusinessProcess.CloudBase
{
    using Velrarix.CMS.BusinessModel;

    /// <summary>
    /// interface to CloudBase Collection domain object
    /// </summary>
    public interface ICloudBaseCollectionsDomain
    {
        /// <summary>
        /// load the collection details
        /// </summary>
        /// <param name="id">collection id</param>
        /// <returns>the collection object</returns>
        CloudBaseCollection LoadCollection(int id);
    }
}
