namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    using BusinessModels = Velrarix.CMS.BusinessModel;

    /// <summary>
    /// Defines the behaviour of a PBX repository.
    /// </summary>
    public interface IPbxRepository
    {
        /// <summary>
        /// Adds a PBX to the data store.
        /// </summary>
        /// <param name="pbxConfiguration">The pbx configuration.</param>
        /// <returns>The implementation of the PBX business model</returns>
        BusinessModels.PBX Create(IPbxParams pbxConfiguration);

        /// <summary>
        /// Updates the PBX.
        /// </summary>
        /// <param name="pbxConfiguration">The pbx configuration.</param>
        void Update(IPbxParams pbxConfiguration);
    }
}
