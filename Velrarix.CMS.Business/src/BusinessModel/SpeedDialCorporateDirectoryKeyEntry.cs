/*
 * Key entry for a speed dial to a corporate directory entry. It holds the directory entry and its
 * link, and optionally a PBX appearance and its link. The label is the directory entry's short
 * label. A null appearance means the default appearance is used. In that case the appearance type
 * and id throw BadLogicException, and the appearance link row version reads as empty.
 */
using Velrarix.CMS.Common.Exceptions;
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class SpeedDialCorporateDirectoryKeyEntry : KeyEntry
    {
        PBXAppKeyEntry_Link _appearanceLink;
        PBXAppearance _appearance;
        CDKeyEntry_Link _directoryLink;
        CorporateDirectoryEntry _directoryEntry;

        public SpeedDialCorporateDirectoryKeyEntry(KeyEntry keyEntry,
                                                    PBXAppKeyEntry_Link appearanceLink,
                                                    PBXAppearance appearance,
                                                    CDKeyEntry_Link directoryLink,
                                                    CorporateDirectoryEntry directoryEntry)
            : base(keyEntry.KeyEntryRow, keyEntry.KeyPositions)
        {
            _appearanceLink = appearanceLink;
            _appearance = appearance;
            _directoryLink = directoryLink;
            _directoryEntry = directoryEntry;
        }

        public override string GetLabel()
        {
            return _directoryEntry.ShortLabel;
        }

        public bool UsingDefaultAppearance
        {
            get
            {
                // True exactly when no appearance was passed to the constructor.
                return _appearance == null;
            }
        }

        public PBXLineType AppearanceType
        {
            get
            {
                if (_appearance == null)
                    throw new BadLogicException("PBX type not available when using default appearance");

                return _appearance.Type;
            }
        }

        public int AppearanceId
        {
            get
            {
                if (_appearance == null)
                    throw new BadLogicException("PbxAppearanceId not available when using default appearance");

                return _appearance.Id;
            }
        }

        public string AppearanceLinkRowVersion
        {
            // A missing appearance link gives an empty string, whereas the appearance type and id
            // throw.
            get { return _appearanceLink == null ? string.Empty : _appearanceLink.RowVersion; }
        }

        public int DirectoryEntryId
        {
            get
            {
                return _directoryEntry.Id;
            }
        }

        public int DirectorySubEntryId
        {
            get
            {
                // The sub entry comes from the key entry row itself, not from the directory entry
                // or its link.
                return this.KeyEntryRow.SubEntry;
            }
        }

        public string DirectoryLinkRowVersion
        {
            get { return _directoryLink.RowVersion; }
        }
    }
}
