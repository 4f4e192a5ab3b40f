namespace Velrarix.CMS.BusinessProcess.SystemServices
{
    using Velrarix.CMS.BusinessModel.SystemServices;

    /// <summary>
    /// Defines the behaviour of a system service domain.
    /// </summary>
    public interface ISystemServiceDomain
    {
        /// <summary>
        /// Loads the name of the system service.
        /// </summary>
        /// <param name="id">The target id.</param>
        /// <param name="type">The type of system service.</param>
        /// <returns>The system service instance.</returns>
        ISystemServiceBusinessModel LoadSystemService(int id, SystemServiceType type);

        /// <summary>
        /// Deletes the name of the system service.
        /// </summary>
        /// <param name="id">The target id.</param>
        /// <param name="type">The type of system service.</param>
        void DeleteSystemService(int id, SystemServiceType type);
    }
}
