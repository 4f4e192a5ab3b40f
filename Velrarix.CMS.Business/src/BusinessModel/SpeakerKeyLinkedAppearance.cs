/*
 * Read-only view over a speaker key linked appearance row, giving its key entry id and a display
 * name. The name comes from a name helper chosen by the key entry type stored in the row, which is
 * passed the row's name arguments. An entry type outside the handled groups throws
 * BadLogicException.
 */
using Velrarix.CMS.Common.Exceptions;
using static Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet;

namespace Velrarix.CMS.BusinessModel
{
    public class SpeakerKeyLinkedAppearance
    {
        private SpeakerKeyLinkedAppearanceRow _row;

        public SpeakerKeyLinkedAppearance(SpeakerKeyLinkedAppearanceRow row)
        {
            _row = row;
        }

        private SpeakerKeyLinkedAppearanceRow Row
        {
            get { return _row; }
        }

        public int KeyEntryID
        {
            get { return Row.KeyEntryID; }
        }

        public string KeyName
        {
            get
            {
                // The PW appearance types pass both name arguments. The paging destination and
                // voice service types share the voice service helper with the first argument. VPW
                // passes the first argument and intercom passes both.
                switch ((KeyEntryType)Row.EntryType)
                {
                    case KeyEntryType.CDAvayaPWAppearance:
                    case KeyEntryType.SoftAvayaPWAppearance:
                    case KeyEntryType.AvayaPWAppearance:
                        return PBXAppearanceKeyEntry.GetKeyNameForPBXAppearance(Row.NameArgs1, Row.NameArgs2);
                    case KeyEntryType.SoftPagingDestinationNEW:
                    case KeyEntryType.PagingDestinationNEW:
                    case KeyEntryType.VoiceServiceAppearance:
                        return VoiceServiceAppearanceKeyEntry.GetKeyNameForVoiceService(Row.NameArgs1);
                    case KeyEntryType.VPWAppearance:
                        return VpwKeyEntry.GetKeyNameForVpwKey(Row.NameArgs1);
                    case KeyEntryType.IntercomAppearance:
                        return IntercomAppearanceKeyEntry.GetKeyNameForIntercomAppearanceKey(Row.NameArgs1, Row.NameArgs2);
                    default:
                        throw new BadLogicException("Unable to determine linked appearance key name");
                }
            }
        }
    }
}
