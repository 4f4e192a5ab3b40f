/*
 * Static conversions and filters that sit between the key-layout UI and the stored key model. A UI
 * key type maps to a stored entry type one-to-one, except for the grouped types PBXAppearance,
 * Shortcut and VoiceService. The generic conversion rejects those, and they are resolved instead
 * by the sub-type conversions for PBX lines, shortcuts and voice service modes. Several mappings
 * are many-to-one, so a stored value converted back does not always return the UI value it came
 * from. The remaining methods filter read-only key lists by entry type, choose the display text
 * for the layout's editing state, and translate tile sizes to and from width and height cell
 * counts.
 */
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using log4net;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public static class TurretLayoutHelper
    {
        #region Constant Members

        public const int kMaxExpansionUnits = 3;
        public const int kKeysPerScreen = 8;
        public const int kMaxiE816Units = 2;
        public const int kMaxiE801Units = 2;
        public const int kiE816ScreenCount = 2;
        public const int kiE801ScreenCount = 1;
        public const int kiD808LowestKeyIndex = 0;
        public const int kiD808HighestKeyIndex = 23;


        #endregion


        #region Constant Members

        public const string AlertStyle_CssClassPrefix = "iD808_Alert_Style";
        public const string ResizeTurretLayout_ScriptBlockKey = "ResizeKeyLayout";
        public const string ResizeTurretLayout_StartupScriptKey = "ResizeKeyLayout";

        #endregion



        #region Convertion/Utility Methods

        /// <summary>
        /// An extension on KeyEntryType; layoutType affects only the DynamicKey case. Any entry
        /// type not listed, Unassigned included, returns UIKeyType.Unassigned instead of throwing,
        /// unlike the reverse conversion.
        /// </summary>
        public static UIKeyType ConvertKeyEntryTypeToUIKeyType(this KeyEntryType theKeyType, TurretLayoutType layoutType)
        {
            switch (theKeyType)
            {
                case KeyEntryType.PaginatingKey:
                    return UIKeyType.Paginating;
                case KeyEntryType.SoftFunction:
                    return UIKeyType.SoftFunction;
                case KeyEntryType.HS1Softkey:
                    return UIKeyType.Handset1;
                case KeyEntryType.HS2Softkey:
                    return UIKeyType.Handset2;
                case KeyEntryType.DynamicKey:
                    // A DynamicKey entry shows as CallActivity only on TileLayout; every other
                    // layout type shows it as Dynamic. Both map back to Dynamic.
                    return (layoutType == TurretLayoutType.TileLayout) ? UIKeyType.CallActivity : UIKeyType.Dynamic;
                case KeyEntryType.SpeakerChannel:
                    return UIKeyType.SpeakerChannel;
                case KeyEntryType.SpeedDial:
                    return UIKeyType.SpeedDial;
                // All three PBX entry types collapse to PBXAppearance, so converting back needs
                // ConvertPBXLineTypeToKeyEntryType with the chosen line type. For example,
                // LineAppearance gives PBXAppearance, and
                // ConvertUIKeyTypeToKeyEntryType(PBXAppearance) then throws.
                case KeyEntryType.LineAppearance:
                case KeyEntryType.CallAppearance:
                case KeyEntryType.AvayaPWAppearance:               
                    return UIKeyType.PBXAppearance;
                // The three voice service entry types likewise collapse to VoiceService, which is
                // resolved back through ConvertVoiceServiceModeToKeyEntryType.
                case KeyEntryType.HootAppearance:
                case KeyEntryType.ARDAppearance:
                case KeyEntryType.MRDAppearance:
                    return UIKeyType.VoiceService;
                // Both shortcut types collapse to Shortcut; ConvertKeyEntryTypeToUIShortcutType
                // recovers which one it was, and ConvertUIShortcutTypeToKeyEntryType maps the
                // choice back.
                case KeyEntryType.PageShortcut:
                case KeyEntryType.MenuShortcut:
                    return UIKeyType.Shortcut;
                case KeyEntryType.FloatKey:
                    return UIKeyType.Float;
                case KeyEntryType.SoftGroupTalk:
                    return UIKeyType.SoftGroupTalk;
                case KeyEntryType.VPWAppearance:
                    return UIKeyType.VirtualPrivateWire;
                case KeyEntryType.IntercomAppearance:
                    return UIKeyType.IntercomAppearance;
                // A stored Function key is a UI Function key, and a stored SoftFunction key is a UI
                // SoftFunction key. ConvertUIKeyTypeToKeyEntryType mirrors this, so change both together.
                case KeyEntryType.Function:
                    return UIKeyType.Function;
                default:
                    return UIKeyType.Unassigned;
            }
        }


        /// <summary>
        /// This method converts a UIKeyType to a Business KeyEntryType
        /// </summary>
        public static KeyEntryType ConvertUIKeyTypeToKeyEntryType(this UIKeyType theKeyType)
        {
            switch (theKeyType)
            {
                case UIKeyType.Dynamic:
                case UIKeyType.CallActivity:
                    return KeyEntryType.DynamicKey;
                case UIKeyType.SpeakerChannel:
                    return KeyEntryType.SpeakerChannel;
                case UIKeyType.Paginating:
                    return KeyEntryType.PaginatingKey;
                case UIKeyType.SpeedDial:
                    return KeyEntryType.SpeedDial;
                case UIKeyType.Unassigned:
                    return KeyEntryType.Unassigned;
                case UIKeyType.VirtualPrivateWire:
                    return KeyEntryType.VPWAppearance;
                case UIKeyType.Float:
                    return KeyEntryType.FloatKey;
                case UIKeyType.SoftGroupTalk:
                    return KeyEntryType.SoftGroupTalk;
                case UIKeyType.IntercomAppearance:
                    return KeyEntryType.IntercomAppearance;
                case UIKeyType.Function:
                    return KeyEntryType.Function;
                case UIKeyType.SoftFunction:
                    return KeyEntryType.SoftFunction;
                case UIKeyType.Handset1:
                    return KeyEntryType.HS1Softkey;
                case UIKeyType.Handset2:
                    return KeyEntryType.HS2Softkey;
                // PBXAppearance, Shortcut and VoiceService each have a sub-type conversion in this
                // class that yields a storable entry type. Hidden has none and is rejected along
                // with them.
                case UIKeyType.PBXAppearance:
                case UIKeyType.Shortcut:
                case UIKeyType.VoiceService:
                // UIKeyType.Hidden is rejected here.
                case UIKeyType.Hidden:
                    throw new InvalidUIKeyTypeException(
                        "Can't convert " + theKeyType + " UIKeyType to a KeyEntryType: "
                        + theKeyType + " UIKeyType needs a sub-type selection.");
                // Reached only by UIKeyType values not named in any case; these are treated as a
                // logic error rather than mapped to Unassigned.
                default:
                    throw new BadLogicException("Trying to convert unknown UIKeyType ("
                        + theKeyType + ") to a KeyEntryType.");
            }
        }

        /// <summary>
        /// Personal and Personal_New both store as PersonalDirectory, so the reverse conversion always
        /// gives back Personal.
        /// </summary>
        public static KeyLinkType ConvertUIDirectoryTypeToKeyLinkType(UIKeyDirectoryType theDirType)
        {
            switch (theDirType)
            {
                case UIKeyDirectoryType.Corporate:
                    return KeyLinkType.CorporateDirectory;
                case UIKeyDirectoryType.Personal:
                    return KeyLinkType.PersonalDirectory;
                case UIKeyDirectoryType.Personal_New:
                    return KeyLinkType.PersonalDirectory;
                // GroupCall is stored as a DirectoryEntry link rather than a directory link type,
                // and ConvertKeyLinkTypeToUIDirectoryType maps it back to GroupCall.
                case UIKeyDirectoryType.GroupCall:
                    return KeyLinkType.DirectoryEntry;
                default:
                    throw new BadLogicException(
                        "Trying to convert an invalid UIKeyDirectoryType to a KeyLinkType.");
            }
        }

        /// <summary>
        /// Never yields Personal_New. Any link type other than the three listed throws
        /// BadLogicException, so only directory-related links should be passed.
        /// </summary>
        public static UIKeyDirectoryType ConvertKeyLinkTypeToUIDirectoryType(KeyLinkType theLinkType)
        {
            switch (theLinkType)
            {
                case KeyLinkType.CorporateDirectory:
                    return UIKeyDirectoryType.Corporate;
                case KeyLinkType.PersonalDirectory:
                    return UIKeyDirectoryType.Personal;
                case KeyLinkType.DirectoryEntry:
                    return UIKeyDirectoryType.GroupCall;
                default:
                    throw new BadLogicException("Trying to convert an invalid KeyLinkType to a UIKeyDirectoryType.");
            }
        }

        /// <summary>
        /// Only Page and Menu map; any other shortcut type throws BadLogicException.
        /// </summary>
        public static KeyEntryType ConvertUIShortcutTypeToKeyEntryType(UIShortcutType theShortcutType)
        {
            switch (theShortcutType)
            {
                case UIShortcutType.Page:
                    return KeyEntryType.PageShortcut;
                case UIShortcutType.Menu:
                    return KeyEntryType.MenuShortcut;
                default:
                    throw new BadLogicException("Trying to convert an invalid UIShortcutType to a KeyEntryType.");
            }
        }

        /// <summary>
        /// Throws for every entry type except the two shortcut types, so callers should first check
        /// that the entry is a shortcut, for example by getting Shortcut from
        /// ConvertKeyEntryTypeToUIKeyType.
        /// </summary>
        public static UIShortcutType ConvertKeyEntryTypeToUIShortcutType(KeyEntryType theKeyType)
        {
            switch (theKeyType)
            {
                case KeyEntryType.PageShortcut:
                    return UIShortcutType.Page;
                case KeyEntryType.MenuShortcut:
                    return UIShortcutType.Menu;
                default:
                    throw new BadLogicException("Trying to convert an invalid KeyEntryType to a UIShortcutType.");
            }
        }

        /// <summary>
        /// CallAppearance and AnonymousCallAppearance both store as CallAppearance, so the stored type cannot tell them apart.
        /// </summary>
        public static KeyEntryType ConvertPBXLineTypeToKeyEntryType(PBXLineType thePBXLineType)
        {
            switch (thePBXLineType)
            {
                case PBXLineType.CallAppearance:
                case PBXLineType.AnonymousCallAppearance:
                    return KeyEntryType.CallAppearance;
                case PBXLineType.LineAppearance:
                    return KeyEntryType.LineAppearance;
                case PBXLineType.AvayaPWAppearance:
                    return KeyEntryType.AvayaPWAppearance;
                // Any PBX line type other than the four listed throws BadLogicException.
                default:
                    throw new BadLogicException("Trying to convert an invalid PBXLineType to a KeyEntryType.");
            }
        }

        /// <summary>
        /// Hoot and AudioFeed both store as HootAppearance, so the stored type
        /// loses the audio-feed distinction.
        /// </summary>
        public static KeyEntryType ConvertVoiceServiceModeToKeyEntryType(eVoiceServiceMode theVSMode)
        {
            switch (theVSMode)
            {
                case eVoiceServiceMode.Hoot:
                case eVoiceServiceMode.AudioFeed:
                    return KeyEntryType.HootAppearance;
                case eVoiceServiceMode.ARD:
                    return KeyEntryType.ARDAppearance;
                case eVoiceServiceMode.MRD:
                    return KeyEntryType.MRDAppearance;
                default:
                    throw new BadLogicException("Trying to convert an invalid eVoiceServiceMode to a KeyEntryType.");
            }
        }

        /// <summary>
        /// Extension that groups appearance entry types using the same PBX and voice service sets
        /// as ConvertKeyEntryTypeToUIKeyType. Non-appearance types such as SpeedDial or DynamicKey
        /// throw BadLogicException.
        /// </summary>
        public static AppearanceType ConvertKeyEntryTypeToAppearanceType(this KeyEntryType theKeyEntryType)
        {
            switch (theKeyEntryType)
            {
                case KeyEntryType.LineAppearance:
                case KeyEntryType.CallAppearance:
                case KeyEntryType.AvayaPWAppearance:
                    return AppearanceType.PBX;
                case KeyEntryType.HootAppearance:
                case KeyEntryType.MRDAppearance:
                case KeyEntryType.ARDAppearance:
                    return AppearanceType.VoiceService;
                case KeyEntryType.VPWAppearance:
                    return AppearanceType.VPW;
                case KeyEntryType.IntercomAppearance:
                    return AppearanceType.Intercom;
                default:
                    throw new BadLogicException("Trying to convert an invalid KeyEntryType to an AppearanceType");
            }
        }

        #endregion


        #region Filtering Methods

        /// <summary>
        /// Each filter copies matching keys into a new list in input order. An empty input gives an
        /// empty result, and a null input throws when the foreach enumerates it.
        /// </summary>
        public static System.Collections.ObjectModel.ReadOnlyCollection<KeyEntry> GetPaginatingKeysFromUnfilteredKeyList(System.Collections.ObjectModel.ReadOnlyCollection<KeyEntry> theFixedKeyEntryList)
        {
            List<KeyEntry> theNewList = new List<KeyEntry>();

            foreach (KeyEntry aKey in theFixedKeyEntryList)
            {
                if (aKey.EntryType == KeyEntryType.PaginatingKey)
                {
                    theNewList.Add(aKey);
                }
            }

            // AsReadOnly wraps the new list, not the caller's collection, so the input is never
            // modified and later changes to it do not show in the result.
            return theNewList.AsReadOnly();
        }

        /// <summary>
        /// Keeps exactly the complement of GetPaginatingKeysFromUnfilteredKeyList, so the two
        /// results together hold every input key once.
        /// </summary>
        public static System.Collections.ObjectModel.ReadOnlyCollection<KeyEntry> GetNonPaginatingKeysFromUnfilteredKeyList(System.Collections.ObjectModel.ReadOnlyCollection<KeyEntry> theFixedKeyEntryList)
        {
            List<KeyEntry> theNewList = new List<KeyEntry>();

            foreach (KeyEntry aKey in theFixedKeyEntryList)
            {
                if (aKey.EntryType != KeyEntryType.PaginatingKey)
                {
                    theNewList.Add(aKey);
                }
            }

            return theNewList.AsReadOnly();
        }

        public static System.Collections.ObjectModel.ReadOnlyCollection<KeyEntry> GetNonDynamicKeysFromUnfilteredKeyList(System.Collections.ObjectModel.ReadOnlyCollection<KeyEntry> theFixedKeyEntryList)
        {
            List<KeyEntry> theNewList = new List<KeyEntry>();
            foreach (KeyEntry aKey in theFixedKeyEntryList)
            {
                // SpeakerChannel entries are dropped along with DynamicKey entries, so the result
                // holds neither type.
                if (aKey.EntryType != KeyEntryType.DynamicKey 
                    && aKey.EntryType != KeyEntryType.SpeakerChannel)
                {
                    theNewList.Add(aKey);
                }
            }

            return theNewList.AsReadOnly();
        }

        public static System.Collections.ObjectModel.ReadOnlyCollection<KeyEntry> GetFloatKeysFromUnfilteredKeyList(System.Collections.ObjectModel.ReadOnlyCollection<KeyEntry> thePagedKeyEntryList)
        {
            List<KeyEntry> theNewList = new List<KeyEntry>();

            foreach (KeyEntry aKey in thePagedKeyEntryList)
            {
                if (aKey.EntryType == KeyEntryType.FloatKey)
                {
                    theNewList.Add(aKey);
                }
            }

            return theNewList.AsReadOnly();
        }

        #endregion


        #region User Control/Property Utility Methods

        /// <summary>
        /// Returns a string representing the Key Layout content state.
        /// </summary>
        public static string GetKeyLayoutContentStateText(ContentControl.ContentState currentMode, bool isAKeySelected, bool isAPageSelected, bool isASpeakerPageSelected)
        {
            // A selected key takes precedence over both page flags, and a page over a speaker
            // page; for example, false, true, true gives PageEdit.
            if (isAKeySelected)
            {
                // A mode not among these five cases leaves the switch without returning and ends
                // at the Unknown text below.
                switch (currentMode)
                {
                    case ContentControl.ContentState.Move:
                        return Resources.iManager.KeyLayoutMode_KeyMove;
                    case ContentControl.ContentState.Copy:
                        return Resources.iManager.KeyLayoutMode_KeyCopy;
                    case ContentControl.ContentState.Add:
                        return Resources.iManager.KeyLayoutMode_KeyAdd;
                    case ContentControl.ContentState.Edit:
                        return Resources.iManager.KeyLayoutMode_KeyEdit;
                    case ContentControl.ContentState.Insert:
                        return Resources.iManager.KeyLayoutMode_KeyInsert;
                }
            }
            else
            {
                if (isAPageSelected)
                {
                    return Resources.iManager.TurretLayoutMode_PageEdit;
                }
                if (isASpeakerPageSelected)
                {
                    return Resources.iManager.TurretLayoutMode_SpeakerPageEdit;
                }
            }

            return Resources.iManager.TurretLayoutMode_Unknown;
        }

        /// <summary>
        /// Width is checked before height, so width 1 and height 2 gives Tall while width 2 and
        /// height 1 gives Wide. Any other pair, such as 3 by 1, gives Invalid, and a null input
        /// gives NotSet.
        /// </summary>
        public static TileSize ConvertKeyTileSizeToTileSize(KeyTileSize? keyTileSize)
        {
            if (keyTileSize == null)
            {
                return TileSize.NotSet;
            }
            else if (keyTileSize.Value.Width == 1 && keyTileSize.Value.Height == 1)
            {
                return TileSize.Small;
            }
            else if (keyTileSize.Value.Width == 1 && keyTileSize.Value.Height == 2)
            {
                return TileSize.Tall;
            }
            else if (keyTileSize.Value.Width == 2 && keyTileSize.Value.Height == 1)
            {
                return TileSize.Wide;
            }
            else if (keyTileSize.Value.Width == 2 && keyTileSize.Value.Height == 2)
            {
                return TileSize.Large;
            }
            else
            {
                return TileSize.Invalid;
            }
        }

        /// <summary>
        /// Extension built from the two cell-count helpers. Because their defaults return 1, NotSet
        /// and Invalid both become a 1 by 1 size, which ConvertKeyTileSizeToTileSize turns back
        /// into Small rather than the original value.
        /// </summary>
        public static KeyTileSize ConvertTileSizeToKeyTileSize(this TileSize tileSize)
        {
            return new KeyTileSize(GetTileWidthCellCount(tileSize), GetTileHeightCellCount(tileSize));
        }

        public static short GetTileWidthCellCount(TileSize size)
        {
            switch (size)
            {
                case TileSize.Small:
                case TileSize.Tall:
                    return 1;
                case TileSize.Large:
                case TileSize.Wide:
                    return 2;
                // Covers NotSet, Invalid and any other value by giving a single cell.
                default:
                    return 1;
            }
        }

        public static short GetTileHeightCellCount(TileSize size)
        {
            switch (size)
            {
                case TileSize.Small:
                case TileSize.Wide:
                    return 1;
                case TileSize.Large:
                case TileSize.Tall:
                    return 2;
                default:
                    // Same one-cell fallback as the width, so an unknown size is laid out like a
                    // Small tile.
                    return 1;
            }
        }


        #endregion
    }
}
