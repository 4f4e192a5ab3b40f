using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    /// <summary>
    /// A user already has the most speaker channel keys a turret takes, so no other can be created.
    /// </summary>
    public class MaxSpeakerChannelsReachedException : KeyEntryException
    {
        public MaxSpeakerChannelsReachedException()
            : base(global::Resources.Error.MaxSpeakerChannelsReachedError)
        {
        }
    }
}
