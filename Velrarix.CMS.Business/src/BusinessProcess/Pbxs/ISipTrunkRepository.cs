namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    using BusinessModels = Velrarix.CMS.BusinessModel;

    /// <summary>
    /// Defines the API of a SipTrunk Repository
    /// </summary>
    public interface ISipTrunkRepository
    {
        /// <summary>
        /// Creates the SipTrunk
        /// </summary>
        /// <param name="sipTrunkParams">The SipTrunk params.</param>
        /// <returns>The new SipTrunk</returns>
        BusinessModels.SipTrunkTableModel Create(SipTrunkParams sipTrunkParams);

        /// <summary>
        /// Updates SipTrunk
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="rowVersion">The row version.</param>
        /// <param name="sipTrunkParams">The SipTrunk params.</param>
        void Update(int id, string rowVersion, SipTrunkParams sipTrunkParams);
    }
}
