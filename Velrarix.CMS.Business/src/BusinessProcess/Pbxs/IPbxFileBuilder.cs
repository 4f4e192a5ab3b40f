namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    using System.Collections.ObjectModel;
    using BusinessModels = Velrarix.CMS.BusinessModel;

    /// <summary>
    /// Interface IPbxFileBuilder
    /// </summary>
    public interface IPbxFileBuilder
    {
        /// <summary>
        /// Wires up port.
        /// </summary>
        /// <param name="existingPbxs">The existing pbxs.</param>
        /// <param name="port">The port.</param>
        void WireUpPort(ReadOnlyCollection<BusinessModels.PBX> existingPbxs, int port);

        /// <summary>
        /// Wires up PBX updater.
        /// </summary>
        /// <param name="pbx">The PBX.</param>
        void WireUpPbxUpdater(BusinessModels.IPbxUpdater pbx);

        /// <summary>
        /// Called when [PBX created].
        /// </summary>
        /// <param name="pbxType">The type of the PBX.</param>
        void OnPbxCreated(BusinessModels.PBXType pbxType);
    }
}
