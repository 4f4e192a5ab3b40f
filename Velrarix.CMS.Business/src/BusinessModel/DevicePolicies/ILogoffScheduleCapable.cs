namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// Interface for classes which may contain a Logoff Schedule.
    /// </summary>
    public interface ILogoffScheduleCapable
    {
        /// <summary>
        /// Id of an associated <see cref="LogoffSchedulePolicy"/>
        /// </summary>
        int? LogoffScheduleId { get; set; }
    }
}
