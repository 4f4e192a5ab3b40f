/*
 * Flags whether one byte-numbered stream of a user recording is enabled, read-only.
 */
namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    public interface IUserRecordingStream
    {
        bool Enabled { get; } 
        byte StreamNumber { get; }
        int UserRecordingId { get; }
    }
}
