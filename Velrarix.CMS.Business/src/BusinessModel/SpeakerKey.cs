/*
 * Wraps a speaker key row and its associated key rows, one per speaker page from 1 to 4. It
 * exposes latching, paging, auto-answer, and a priority and linked key for each page. Each setter
 * writes only when the value differs and then raises the internal SpeakerKeyUpdate once. Page rows
 * are found by a linear search on SpeakerPage, and looking up a page that has no row throws
 * BadLogicException.
 */
using System;
using System.Collections.Generic;
using static Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class SpeakerKey
    {
        public const int kFirstSpeakerPage = 1;
        public const int kLastSpeakerPage = 4;

        /// <summary>
        /// Raised with null event args, so listeners get only the sender.
        /// </summary>
        internal event EventHandler<EventArgs> SpeakerKeyUpdate;

        private SpeakerKeyRow _speakerKeyRow;
        /// <summary>
        /// The list passed in is kept and used as given; each page that is read must have a row in
        /// it.
        /// </summary>
        private List<SpeakerKeyAssociatedKeyRow> _associatedKeys;

        public SpeakerKey(SpeakerKeyRow speakerKeyRow, List<SpeakerKeyAssociatedKeyRow> associatedKeys)
        {
            _speakerKeyRow = speakerKeyRow;
            _associatedKeys = associatedKeys;
        }

        private SpeakerKeyRow SpeakerKeyRow
        {
            get { return _speakerKeyRow; }
        }

        private List<SpeakerKeyAssociatedKeyRow> AssociatedKeyRows
        {
            get { return _associatedKeys; }
        }

        public bool LatchingEnabled
        {
            get { return SpeakerKeyRow.LatchingEnabled; }
            set
            {
                if (LatchingEnabled != value)
                {
                    SpeakerKeyRow.LatchingEnabled = value;
                    OnSpeakerKeyUpdate();
                }
            }
        }

        public bool AllowPaging
        {
            get { return SpeakerKeyRow.AllowPaging; }
            set
            {
                if (AllowPaging != value)
                {
                    // Turning paging on or off first resets every page row to the default priority
                    // and clears its linked key. A single update is then raised for the whole
                    // change.
                    ClearAssociatedKeys();
                    SpeakerKeyRow.AllowPaging = value;
                    OnSpeakerKeyUpdate();
                }
            }
        }

        public bool AutoAnswer
        {
            get { return SpeakerKeyRow.AutoAnswer; }
            set
            {
                if (AutoAnswer != value)
                {
                    SpeakerKeyRow.AutoAnswer = value;
                    OnSpeakerKeyUpdate();
                }
            }
        }

        public string[] RowVersions
        {
            get
            {
                // Five slots: index 0 holds the speaker key row's version, and indexes 1 to 4 hold
                // the version of the page row with that number, so rowVersions[2] belongs to page
                // 2.
                var rowVersions = new string[kLastSpeakerPage + 1]; // make array 1-based so indexing by speaker page makes sense
                rowVersions[0] = BaseObject.ConvertRowVersionToString(SpeakerKeyRow.rv);

                // Every page from 1 to 4 must have a row, or this getter throws.
                for (int speakerPage = kFirstSpeakerPage; speakerPage <= kLastSpeakerPage; speakerPage++)
                    rowVersions[speakerPage] = BaseObject.ConvertRowVersionToString(GetAssociatedKeyBySpeakerPage(speakerPage).rv);

                return rowVersions;
            }
        }

        public SpeakerPriority GetSpeakerPriority(int speakerPage)
        {
            var associatedKeyRow = GetAssociatedKeyBySpeakerPage(speakerPage);
            // The stored ints are cast to the Priority and AutoLevelReduction enums. The returned
            // SpeakerPriority reports reduction Off whenever the priority is Low.
            return new SpeakerPriority((Priority)associatedKeyRow.Priority, (AutoLevelReduction)associatedKeyRow.AutomaticLevelReduction);
        }

        public void SetSpeakerPriority(int speakerPage, SpeakerPriority speakerPriority)
        {
            // The comparison goes by value through SpeakerPriority's operator, so an equal
            // priority on a new instance writes nothing and raises nothing.
            if (GetSpeakerPriority(speakerPage) != speakerPriority)
            {
                var associatedKeyRow = GetAssociatedKeyBySpeakerPage(speakerPage);
                associatedKeyRow.Priority = (int)speakerPriority.Priority;
                // This reads the normalized property, so a Low priority is stored with reduction
                // Off whatever the caller passed.
                associatedKeyRow.AutomaticLevelReduction = (int)speakerPriority.AutoLevelReduction;

                OnSpeakerKeyUpdate();
            }
        }

        public int? GetAssociatedKey(int speakerPage)
        {
            var associatedKeyRow = GetAssociatedKeyBySpeakerPage(speakerPage);
            // A null column means no key is linked on that page.
            if (associatedKeyRow.IsAssociatedKeyNull())
                return null;
            else
                return associatedKeyRow.AssociatedKey;
        }

        public void SetAssociatedKey(int speakerPage, int? linkedAppearanceId)
        {
            var associatedKeyRow = GetAssociatedKeyBySpeakerPage(speakerPage);
            // Null clears the link only if one is set. A value is written only when the page has
            // no link or a different one, so repeating the same value raises no update.
            if (linkedAppearanceId == null)
            {
                if (!associatedKeyRow.IsAssociatedKeyNull())
                {
                    associatedKeyRow.SetAssociatedKeyNull();
                    OnSpeakerKeyUpdate();
                }
            }
            else
            {
                if (associatedKeyRow.IsAssociatedKeyNull() || associatedKeyRow.AssociatedKey != linkedAppearanceId)
                {
                    associatedKeyRow.AssociatedKey = linkedAppearanceId.Value;
                    OnSpeakerKeyUpdate();
                }
            }
        }

        private void OnSpeakerKeyUpdate()
        {
            if (SpeakerKeyUpdate != null)
                SpeakerKeyUpdate(this, null);
        }

        private SpeakerKeyAssociatedKeyRow GetAssociatedKeyBySpeakerPage(int speakerPage)
        {
            // The first row with the page number is returned; page 0 or 5 matches no row and
            // throws.
            foreach (var associatedKeyRow in AssociatedKeyRows)
            {
                if (associatedKeyRow.SpeakerPage == speakerPage)
                    return associatedKeyRow;
            }
            throw new BadLogicException("Failed to get associated key by speaker page");
        }

        private void ClearAssociatedKeys()
        {
            // The parameterless SpeakerPriority gives Highest with reduction Off, which is the
            // reset value for every page.
            var defaultSpeakerPriority = new SpeakerPriority();
            foreach (var associatedKeyRow in AssociatedKeyRows)
            {
                associatedKeyRow.Priority = (int)defaultSpeakerPriority.Priority;
                associatedKeyRow.AutomaticLevelReduction = (int)defaultSpeakerPriority.AutoLevelReduction;
                associatedKeyRow.SetAssociatedKeyNull();
            }
        }
    }
}
