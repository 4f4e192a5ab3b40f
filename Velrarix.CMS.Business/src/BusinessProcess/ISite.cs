namespace Velrarix.CMS.BusinessProcess
{
    using Velrarix.CMS.BusinessModel;

    /// <summary>
    /// Interface ISite
    /// </summary>
    public interface ISite
    {
        /// <summary>
        /// Loads the specified site.
        /// </summary>
        /// <param name="id">The site id.</param>
        /// <returns>The site</returns>
        BusinessModel.Site LoadSite(int id);

        /// <summary>
        /// Creates the site.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="remoteSite">if set to <c>true</c> [remote site].</param>
        /// <returns>The updated site</returns>
        BusinessModel.Site CreateSite(string name, bool remoteSite);

        /// <summary>
        /// Updates the specified site.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="rowVersion">The row version.</param>
        /// <param name="name">The name.</param>
        /// <param name="remoteSite">if set to <c>true</c> [remote site].</param>
        /// <returns>The modified site</returns>
        BusinessModel.Site UpdateSite(int id, string rowVersion, string name, bool remoteSite);

        /// <summary>
        /// Deletes the site with the given id.
        /// </summary>
        /// <param name="id">The id.</param>
        void DeleteSite(int id);
    }
}
