/*
 * Checks a key entry's slot, type and link, throwing BadLogicException at the first rule broken.
 * ValidateKeySettings runs six checks in a fixed order: the index range for paged and fixed keys,
 * which types may sit on paged or fixed keys, where speaker channel entries may go, and which link
 * type each entry type needs. The two index-range checks are internal and are also called on their
 * own by KeyPosition when its page or key index changes.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.Users
{
    public class KeyEntryValidation
    {
        /// <summary>
        /// Each check throws on failure, so a later check runs only if the earlier ones pass. For
        /// example, a paged SpeakerChannel entry is rejected by the paged-type check before the
        /// position check ever sees it.
        /// </summary>
        internal static void ValidateKeySettings(short keyIndex, bool isFixedKey, KeyEntryType keyEntryType, KeyLinkType linkType)
        {
            // Both range checks are called every time, but each one returns at once unless
            // isFixedKey matches its own kind, so only one of them takes effect.
            EnsurePagedKeyIndexIsValid(keyIndex, isFixedKey);
            EnsureFixedKeyIndexIsValid(keyIndex, isFixedKey);
            EnsureCanBeAssignToPagedKey(keyEntryType, isFixedKey);
            EnsureFixedKeyIsNotFloatKey(keyEntryType, isFixedKey);
            EnsureKeyEntryTypePositionIsValid(keyEntryType, isFixedKey, keyIndex);
            EnsureKeyTypeLinkIsValid(keyEntryType, linkType);
        }

        private static void EnsureFixedKeyIsNotFloatKey(KeyEntryType keyEntryType, bool isFixedKey)
        {
            // Only the pairing of a fixed key with FloatKey is rejected; paged FloatKey entries
            // pass here.
            if (isFixedKey && (keyEntryType == KeyEntryType.FloatKey))
            {
                throw new BadLogicException(
                    string.Format("Keys of type: {0} cannot be assigned to fixed key entries.",
                                  UIDescriptionAttribute.GetString(keyEntryType)));
            }
        }

        private static void EnsureCanBeAssignToPagedKey(KeyEntryType keyEntryType, bool isFixedKey)
        {
            if (!isFixedKey)
            {
                // Five types are rejected on paged keys. Every other type, including Unassigned,
                // passes here and is judged later by the link check.
                switch (keyEntryType)
                {
                    case KeyEntryType.NotAvailable:
                    case KeyEntryType.SpeakerChannel:
                    case KeyEntryType.SoftGroupTalk:
                    case KeyEntryType.IntercomAppearance:
                    case KeyEntryType.Function:
                        throw new BadLogicException(
                        string.Format("Keys of type: {0} cannot be assigned to paged key entries.",
                        UIDescriptionAttribute.GetString(keyEntryType)));
                    default:
                        break;
                }
            }
        }

        private static void EnsureKeyEntryTypePositionIsValid(KeyEntryType keyEntryType, bool isFixedKey, int keyIndex)
        {
            // A SpeakerChannel entry with index -1 skips the slot check. For any other type, a
            // fixed key whose index matches KeyEntry.IsSpeakerChannel_iE801 is rejected; paged
            // keys never reach that test.
            if (keyEntryType == KeyEntryType.SpeakerChannel)
            {
                // Check speaker channel key assignments
                if (keyIndex != -1 && !KeyEntry.IsSpeakerChannel(keyIndex))
                {
                    throw new BadLogicException(
                        string.Format(
                            "Keys of type: {0} can only be assigned to speaker channels.",
                            UIDescriptionAttribute.GetString(keyEntryType)));
                }
            }
            else
            {
                // Check paged/fixed key assignments
                if (isFixedKey && KeyEntry.IsSpeakerChannel_iE801(keyIndex))
                {
                    throw new BadLogicException("Only speaker channel keys are valid for the iE801 unit");
                }
            }
        }

        private static void EnsureKeyTypeLinkIsValid(KeyEntryType keyEntryType, KeyLinkType linkType)
        {
            // Every KeyEntryType must be named in a case. Values that are not listed fall to
            // default and throw, so a new enum member needs a case here before any key of that
            // type can pass validation.
            switch (keyEntryType)
            {
                case KeyEntryType.HootAppearance:
                case KeyEntryType.ARDAppearance:
                case KeyEntryType.MRDAppearance:
                if (linkType != KeyLinkType.VoiceService)
                {
                    throw new BadLogicException(
                        string.Format(
                            "Keys of type: {0} must link to a Voice Service.",
                            UIDescriptionAttribute.GetString(keyEntryType)));
                }
                break;

                case KeyEntryType.LineAppearance:
                case KeyEntryType.CallAppearance:
                case KeyEntryType.AvayaPWAppearance:
                if (linkType != KeyLinkType.PBXAppearance)
                {
                    throw new BadLogicException(
                        string.Format(
                            "Keys of type: {0} must link to a PBX Appearance.",
                            UIDescriptionAttribute.GetString(keyEntryType)));
                }
                break;

                case KeyEntryType.SpeedDial:
                // SpeedDial accepts any of three link types; for example, VoiceService passes
                // while PBXAppearance throws.
                if (linkType != KeyLinkType.PBXApp_PD && linkType != KeyLinkType.PBXApp_CD && linkType != KeyLinkType.VoiceService)
                {
                    throw new BadLogicException(
                        string.Format(
                            "Keys of type: {0} must link to a PBXAppearance and a Directory Entry or a Voice Service.",
                            UIDescriptionAttribute.GetString(keyEntryType)));
                }
                break;

                case KeyEntryType.NotAvailable:
                case KeyEntryType.SoftFunction:
                case KeyEntryType.DynamicKey:
                case KeyEntryType.SpeakerChannel:
                case KeyEntryType.PageShortcut:
                case KeyEntryType.MenuShortcut:
                case KeyEntryType.PaginatingKey:
                case KeyEntryType.HS1Softkey:
                case KeyEntryType.HS2Softkey:
                case KeyEntryType.FloatKey:
                case KeyEntryType.SoftGroupTalk:
                case KeyEntryType.VPWAppearance:
                case KeyEntryType.IntercomAppearance:
                case KeyEntryType.Function:
                // The remaining types must have KeyLinkType.NoLink; any other link type throws.
                if (linkType != KeyLinkType.NoLink)
                {
                    throw new BadLogicException(
                        string.Format(
                            "Keys of type: {0} cannot link to a Corporate/Personal directory entry, PBX Appearance or Voice Service.",
                            UIDescriptionAttribute.GetString(keyEntryType)));
                }
                break;

                // Unassigned always throws, whatever the link type, so ValidateKeySettings never
                // accepts it.
                case KeyEntryType.Unassigned:
                throw new BadLogicException("Cannot create key entry with type unassigned.");

                default:
                throw new BadLogicException("Unknown KeyEntryType.");
            }
        }

        internal static void EnsureFixedKeyIndexIsValid(short keyIndex, bool isFixedKey)
        {
            // Record the maximum index of the available keys from the fixed keyset(Both from iSeries and Workstation).
            const short maxFixedKeySetIndex = 151;
            const short unassignedIndex = -1;

            // -1 marks an unassigned slot and passes. Any other index must lie in 0..151: for
            // example, 151 passes, while 152 and -2 throw.
            if (isFixedKey && keyIndex != unassignedIndex
                && (keyIndex < 0 || keyIndex > maxFixedKeySetIndex))
            {
                throw new BadLogicException(Resources.KeyIndexOutOfRange);
            }
        }

        internal static void EnsurePagedKeyIndexIsValid(short keyIndex, bool isFixedKey)
        {
            // Record the maximum index of the available keys from the paged keyset(Both from iSeries and Workstation).
            const short maxPagedKeySetIndex = 79;
            const short unassignedIndex = -1;

            // The same rule applies to paged keys with an upper bound of 79: index 79 passes and
            // 80 throws.
            if (!isFixedKey && keyIndex != unassignedIndex
                && (keyIndex < 0 || keyIndex > maxPagedKeySetIndex))
            {
                throw new BadLogicException(Resources.KeyIndexOutOfRange);
            }
        }
    }
}
