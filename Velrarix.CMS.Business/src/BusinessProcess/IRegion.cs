namespace Velrarix.CMS.BusinessProcess
{
    using Velrarix.CMS.BusinessModel;

    /// <summary>
    /// The Region domain.
    /// </summary>
    public interface IRegion
    {
        /// <summary>
        /// Loads the region.
        /// </summary>
        /// <param name="id">The Region ID.</param>
        /// <returns>The Region BusinessModel.</returns>
        BusinessModel.Region LoadRegion(int id);
    }
}
