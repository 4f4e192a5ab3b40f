/*
 * Wraps a key entry together with its SpeakerKey. It relays every change to that speaker key as
 * its own SpeakerKeyUpdate, tagged with the owning user's id.
 */
using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class SpeakerChannelKeyEntry : KeyEntry, ISpeakerKeyUpdater
    {
        private SpeakerKey _speakerKey;

        public SpeakerChannelKeyEntry(KeyEntry keyEntry, SpeakerKey speakerKey)
            : base(keyEntry.KeyEntryRow, keyEntry.KeyPositions)
        {
            _speakerKey = speakerKey;
            // The SpeakerKey keeps a reference to this entry through its event, so the handler
            // keeps running for as long as that speaker key lives.
            _speakerKey.SpeakerKeyUpdate += OnSpeakerKeyUpdate;
        }

        public SpeakerKey SpeakerKey
        {
            get { return _speakerKey; }
        }

        private void OnSpeakerKeyUpdate(object sender, EventArgs e)
        {
            // This throws whenever the speaker key changes and the entry has no user, even when
            // nothing is subscribed.
            if (UserID == null)
                throw new BadLogicException("Only speaker channels belonging to a user can be updated");

            // self update to external virtual speaker key updates
            if (SpeakerKeyUpdate != null)
            {
                var args = new SpeakerKeyUpdateEventArgs(UserID.Value);// hold user id with the event for external users
                SpeakerKeyUpdate(this, args);
            }
        }

        public event EventHandler<SpeakerKeyUpdateEventArgs> SpeakerKeyUpdate;
    }
}
