namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    using System.Collections.ObjectModel;
    using BusinessModels = Velrarix.CMS.BusinessModel;

    /// <summary>
    /// Interface IPortAssigner
    /// </summary>
    public interface IPortAssigner
    {
        /// <summary>
        /// Assigns the specified existing pbxs.
        /// </summary>
        /// <param name="existingPbxs">The existing pbxs.</param>
        /// <param name="pbx">The PBX.</param>
        void Assign(ReadOnlyCollection<BusinessModels.PBX> existingPbxs, BusinessModels.PBX pbx);
    }
}
