/*
 * Abstract base for voice-service settings controls: subclasses fill their inputs from a stored
 * UserVoiceService and save a channel together with those inputs.
 */
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using User = Velrarix.CMS.BusinessProcess.User;

namespace Velrarix.CMS.Web.Users.SpeakerChannels
{
    public abstract class ChannelSettings : UserControl
    {
        public ChannelSettings()
        {
            // The second dot-separated segment of the runtime type name becomes the ID, so "A.B.C"
            // gives "B"; ChannelsDataEntry finds an existing settings control by this ID.
            string controlName = GetType().ToString().Split('.')[1];
            ID = controlName.Replace("/", "").Replace("~", "");
        }

        public abstract void LoadUserChannelData(UserVoiceService theVSSettings);

        public abstract void UpdateUserChannelData(User theUserBP, int theUserId, int theVoiceServiceId, int theChannelNumber, 
            bool latched, SpeakerPriority thePriority, string theSettingsRV, string theChannelRV);
    }
}
