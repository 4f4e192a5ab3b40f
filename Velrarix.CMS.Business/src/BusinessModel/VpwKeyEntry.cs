/*
 * A key entry for a PBX appearance. It reuses the row and positions of an existing KeyEntry, and
 * adds the link to the appearance together with the appearance name, which serves as the key's
 * label.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class VpwKeyEntry : KeyEntry
    {
        private PBXAppKeyEntry_Link _pbxAppearanceLink;
        /// <summary>
        /// Captured at construction, so the label does not follow later renames of the appearance.
        /// </summary>
        private String _pbxAppearanceName;

        public VpwKeyEntry(KeyEntry keyEntry,
            PBXAppKeyEntry_Link pbxAppearanceLink,
            String pbxAppearanceName)
            : base(keyEntry.KeyEntryRow, keyEntry.KeyPositions)
        {
            _pbxAppearanceLink = pbxAppearanceLink;
            _pbxAppearanceName = pbxAppearanceName;
        }

        public int PbxAppearanceId
        {
            get { return _pbxAppearanceLink.PBXAppearanceID; }
            // After writing the link's ID, a change also raises this key entry's own update event.
            internal set
            {
                if (PbxAppearanceId != value)
                {
                    _pbxAppearanceLink.PBXAppearanceID = value;
                    OnKeyEntryUpdate();
                }
            }
        }

        public string PbxAppearanceLinkRowVersion
        {
            get { return _pbxAppearanceLink.RowVersion; }
        }

        public override String GetLabel()
        {
            return GetKeyNameForVpwKey(_pbxAppearanceName);
        }

        /// <summary>
        /// Returns the name unchanged as the key name.
        /// </summary>
        internal static String GetKeyNameForVpwKey(String appearanceName)
        {
            return appearanceName;
        }
    }
}
