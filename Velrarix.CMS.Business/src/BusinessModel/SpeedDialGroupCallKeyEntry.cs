
/*
 * Key entry for a speed dial to a group call voice service. It keeps the link row and the service
 * name read when the entry is built.
 */
namespace Velrarix.CMS.BusinessModel
{
    public class SpeedDialGroupCallKeyEntry : KeyEntry
    {
        VoiceServiceKeyEntry_Link _linkEntry;
        string _keyName;

        public SpeedDialGroupCallKeyEntry(KeyEntry keyEntry,
                                            VoiceServiceKeyEntry_Link linkEntry,
                                            VoiceService voiceService)
            : base(keyEntry.KeyEntryRow, keyEntry.KeyPositions)
        {
            _linkEntry = linkEntry;
            // The name is read once here, so GetLabel keeps returning it even after the voice
            // service or the link changes.
            _keyName = voiceService.Name;
        }

        public override string GetLabel()
        {
            return _keyName;
        }

        public int GroupCallId
        {
            get
            {
                return _linkEntry.VoiceServiceID;
            }
            // Changes only the link's service id; the label stays the name read at construction.
            internal set
            {
                _linkEntry.VoiceServiceID = value;
            }
        }

        public string GroupCallLinkRowVersion
        {
            get { return _linkEntry.RowVersion; }
        }
    }
}
