/*
 * Parameter sets with read-only fields for voice services, all sharing a short label. One holds a
 * mnemonic, long label and record flag; the other holds group call settings: dial number,
 * precedence, setup timeout, optional locked volume and host dial number. Values are stored as
 * given, and the checks that VoiceService's setters make are not repeated here.
 */
using System;

using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public abstract class VoiceServiceParams
    {
        public readonly String ShortLabel;

        protected VoiceServiceParams(String shortLabel)
        {
            ShortLabel = shortLabel;
        }
    }

    public class DefaultVoiceServiceParams : VoiceServiceParams
    {
        public readonly String Mnemonic;
        public readonly String LongLabel;
        public readonly Boolean Record;

        public DefaultVoiceServiceParams(String mnemonic, String shortLabel, String longLabel, Boolean record)
            : base(shortLabel)
        {
            Mnemonic = mnemonic;
            LongLabel = longLabel;
            Record = record;
        }
    }

    public class GroupCallVoiceServiceParams : VoiceServiceParams
    {
        public readonly String DialNumber;
        public readonly Int32 Precedence;
        public readonly Int32 SetupTimeout;
        /// <summary>
        /// Nullable here, as on VoiceService; Precedence, by contrast, is a plain int here although
        /// it is nullable on VoiceService.
        /// </summary>
        public readonly Int32? LockedVolume;
        public readonly String HostDialNumber;

        public GroupCallVoiceServiceParams(String dialNumber, String shortLabel, Int32 precedence, Int32 setupTimeout, Int32? lockedVolume, String hostDialNumber)
            : base(shortLabel)
        {
            DialNumber = dialNumber;
            Precedence = precedence;
            SetupTimeout = setupTimeout;
            LockedVolume = lockedVolume;
            HostDialNumber = hostDialNumber;
        }
    }
}
