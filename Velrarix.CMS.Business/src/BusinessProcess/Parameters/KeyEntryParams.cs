using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessProcess.Parameters
{
    /// <summary>
    /// One paged key as a device reports it, with the stored key entry of the same paged key
    /// identity (null when there is none) and the message node it was read from. Stored positions
    /// whose sub index the message no longer lists are the ones to delete.
    /// </summary>
    public class KeyEntryParams
    {
        public readonly short pagedKeyIdentity;
        public readonly KeyEntryType type;
        public readonly bool alertEnabled;
        public readonly short alertNumber;
        public readonly KeyStyle style;
        public readonly KeyLineMode lineMode;
        public readonly short shortcut;
        public readonly bool presenceMode;
        public readonly KeyDirectoryRef directoryRef;
        public readonly int directoryEntry;
        public readonly int directoryAddress;
        public readonly KeyAppearanceRef appearanceRef;
        public readonly int? directoryKeyAppearanceId;
        public readonly short appearanceNumber;
        public readonly List<KeyPositionParams> keyPositionParams;

        public KeyEntryParams(short pagedKeyIdentity, KeyEntryType type, bool alertEnabled, short alertNumber, KeyStyle style, KeyLineMode lineMode,
            short shortcut, bool presenceMode, KeyDirectoryRef directoryRef, int directoryEntry, int directoryAddress, KeyAppearanceRef appearanceRef,
            int? directoryKeyAppearanceId, short appearanceNumber, List<KeyPositionParams> keyPositionParams)
        {
            this.pagedKeyIdentity = pagedKeyIdentity;
            this.type = type;
            this.alertEnabled = alertEnabled;
            this.alertNumber = alertNumber;
            this.style = style;
            this.lineMode = lineMode;
            this.shortcut = shortcut;
            this.presenceMode = presenceMode;
            this.directoryRef = directoryRef;
            this.directoryEntry = directoryEntry;
            this.directoryAddress = directoryAddress;
            this.appearanceRef = appearanceRef;
            this.directoryKeyAppearanceId = directoryKeyAppearanceId;
            this.appearanceNumber = appearanceNumber;
            this.keyPositionParams = keyPositionParams;
        }

        public BusinessModel.KeyEntry associatedKeyEntry { get; private set; }

        public XmlNode SourceNode { get; private set; }

        /// <summary>
        /// Ids of the stored positions whose sub index is not among the reported positions; none
        /// without a stored key entry.
        /// </summary>
        public IEnumerable<int> keyPositionIdsToDelete
        {
            get
            {
                if (associatedKeyEntry == null)
                {
                    return Enumerable.Empty<int>();
                }

                List<short> reportedSubIndexes = keyPositionParams.Select(p => p.SubIndex).ToList();
                return associatedKeyEntry.KeyPositions.Where(k => !reportedSubIndexes.Contains(k.SubIndex)).Select(k => k.Id).ToList();
            }
        }

        public bool HasDeletePositionOperation
        {
            get { return keyPositionIdsToDelete.Any(); }
        }

        /// <summary>
        /// True when a stored position of the key lies on a key page policy.
        /// </summary>
        public bool IsOnPolicyPage
        {
            get { return associatedKeyEntry != null && associatedKeyEntry.KeyPositions.Any(k => k.OnAKeyPagePolicy); }
        }

        public void SetSourceNode(XmlNode node)
        {
            SourceNode = node;
        }

        public void SetAssociatedKeyEntry(BusinessModel.KeyEntry keyEntry)
        {
            associatedKeyEntry = keyEntry;
        }
    }
}
