/*
 * A key entry that shows a voice service. It reuses the row and positions of an existing KeyEntry,
 * and adds the link row that ties the key to a voice service together with the service object
 * itself. The label is the service's current Name, and the mode is read live from that service.
 */
using System;

using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    public class VoiceServiceAppearanceKeyEntry : KeyEntry
    {
        private VoiceServiceKeyEntry_Link _voiceServiceLink;
        private VoiceService _voiceService;

        public VoiceServiceAppearanceKeyEntry(KeyEntry keyEntry,
            VoiceServiceKeyEntry_Link voiceServiceLink,
            VoiceService voiceService)
            : base(keyEntry.KeyEntryRow, keyEntry.KeyPositions)
        {
            _voiceServiceLink = voiceServiceLink;
            _voiceService = voiceService;
        }

        public eVoiceServiceMode VoiceServiceMode
        {
            get
            {
                return _voiceService.Mode;
            }
        }

        public int VoiceServiceId
        {
            get { return _voiceServiceLink.VoiceServiceID; }
            // Writes through to the link. This does not replace _voiceService, so the mode and
            // label keep coming from the service passed to the constructor.
            internal set { _voiceServiceLink.VoiceServiceID = value; }
        }

        public string VoiceServiceLinkRowVersion
        {
            get { return _voiceServiceLink.RowVersion; }
        }

        public override String GetLabel()
        {
            return GetKeyNameForVoiceService(_voiceService.Name);
        }

        /// <summary>
        /// Returns the name unchanged as the key name.
        /// </summary>
        internal static String GetKeyNameForVoiceService(String voiceServiceName)
        {
            return voiceServiceName;
        }
    }
}
