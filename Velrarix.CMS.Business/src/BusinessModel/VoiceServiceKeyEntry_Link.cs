/*
 * Wraps one link row that ties a key entry to a voice service, and exposes its IDs and row
 * version. Changing VoiceServiceID raises the base link update with this link's KeyEntryID, while
 * KeyEntryID itself is written without any event.
 */
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    public class VoiceServiceKeyEntry_Link : KeyLinkEntry
    {
        private DirectoryKeySetupDataSet.VoiceServiceKeyEntry_LinkRow _row;

        public VoiceServiceKeyEntry_Link(DirectoryKeySetupDataSet.VoiceServiceKeyEntry_LinkRow row)
        : base()
        {
            _row = row;
        }

        public override string RowVersion
        {
            get { return ConvertRowVersionToString(_row.rv); }
        }

        public int KeyEntryID
        {
            get { return _row.KeyEntryID; }
            set { _row.KeyEntryID = value; }
        }

        public int VoiceServiceID
        {
            get { return _row.VoiceServiceID; }
            set
            {
                // Only a real change writes the row and raises the event.
                if (VoiceServiceID != value)
                {
                    _row.VoiceServiceID = value;
                    OnLinkEntryUpdate(this.KeyEntryID);
                }
            }
        }
    }
}
