/*
 * Ties an audio source type to a byte stream number, 0 to 255, within one user recording.
 */
namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    public interface IUserRecordingAudioSource
    {
        UserRecordingAudioSourceType AudioSource { get; }
        byte StreamNumber { get; }
        int UserRecordingId { get; }
    }
}
