namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    using BusinessModels = Velrarix.CMS.BusinessModel;

    /// <summary>
    /// Defines the behaviour of the PBX address file builder.
    /// </summary>
    public interface IPbxAddressFileBuilder
    {
        /// <summary>
        /// Wires up PBX address updater.
        /// </summary>
        /// <param name="pbxAddress">The PBX Address.</param>
        void WireUpPbxAddressUpdater(BusinessModels.IPbxAddressUpdater pbxAddress);
    }
}
