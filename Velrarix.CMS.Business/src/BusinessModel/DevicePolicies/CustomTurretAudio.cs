/*
 * Wraps one custom turret audio row. It validates speaker boost and two gooseneck microphone
 * attenuation values against inclusive ranges and stores microphone sensitivity as a short.
 * Setters skip unchanged values and throw ArgumentException with a formatted range message before
 * any row write. On success they update the row and raise a TagModel event through
 * ICustomTurretAudioUpdater. CustomTurretAudioParams is a separate immutable bundle of the same
 * four settings and applies no range checks itself.
 */
using System;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public class CustomTurretAudio : ICustomTurretAudioUpdater, IDevicePolicyBusinessModel
    {
        /// <summary>
        /// Inclusive bounds: speaker boost 0..18, and both attenuations 0..64. The message
        /// properties below insert these same numbers.
        /// </summary>
        public const int kMinSpeakerDigitalBoost = 0;
        public const int kMaxSpeakerDigitalBoost = 18;
        public const int kMinGooseneckMicAttenuationNormal = 0;
        public const int kMaxGooseneckMicAttenuationNormal = 64;
        public const int kMinGooseneckMicAttenuationHigh = 0;
        public const int kMaxGooseneckMicAttenuationHigh = 64;

        /// <summary>
        /// The only storage; every getter reads the row each time.
        /// </summary>
        private Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomTurretAudioRow _row;

        /// <summary>
        /// Formatted on every read from the resource text and the bounds above.
        /// </summary>
        public static string InvalidSpeakerDigitalBoostMessage { get { return string.Format(Resources.BadSpeakerDigitalBoost, kMinSpeakerDigitalBoost, kMaxSpeakerDigitalBoost); } }
        public static string InvalidGooseneckMicAttenuationNormalMessage { get { return string.Format(Resources.BadGooseneckMicAttenuationNormal, kMinGooseneckMicAttenuationNormal, kMaxGooseneckMicAttenuationNormal); } }
        public static string InvalidGooseneckMicAttenuationHighMessage { get { return string.Format(Resources.BadGooseneckMicAttenuationHigh, kMinGooseneckMicAttenuationHigh, kMaxGooseneckMicAttenuationHigh); } }

        /// <summary>
        /// Internal, so only code in this assembly can wrap a row.
        /// </summary>
        internal CustomTurretAudio(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomTurretAudioRow row)
        {
            _row = row;
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomTurretAudioDataTable), "IDColumn")]
        public int Id { get { return _row.ID; } }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomTurretAudioDataTable), "rvColumn")]
        public string RowVersion { get { return _row.rv.ConvertRowVersionToString(); } }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomTurretAudioDataTable), "NameColumn")]
        public string Name
        {
            get { return _row.Name; }
            internal set
            {
                if (Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomTurretAudioDataTable), "SpeakerDigitalBoostColumn")]
        public int SpeakerDigitalBoost
        {
            get { return _row.SpeakerDigitalBoost; }
            internal set
            {
                // An unchanged value returns before the range check. Example: 19 throws and leaves
                // the row as is, while 18 is written and sent as "18".
                if (SpeakerDigitalBoost != value)
                {
                    if (value < kMinSpeakerDigitalBoost || value > kMaxSpeakerDigitalBoost)
                    {
                        throw new ArgumentException(InvalidSpeakerDigitalBoostMessage);
                    }
                    _row.SpeakerDigitalBoost = value;
                    OnCustomTurretAudioUpdate(PolicyTags.CM_DSP_ACOUSTIC_OUTPUT_1_SPEAKER_DIGITAL_BOOST, value.ToString());
                }
            }
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomTurretAudioDataTable), "GooseneckMicAttenuationNormalColumn")]
        public int GooseneckMicAttenuationNormal
        {
            get { return _row.GooseneckMicAttenuationNormal; }
            internal set
            {
                // Normal and high attenuation share the 0..64 range but report under different
                // echo-cancel tags given as string literals.
                if (GooseneckMicAttenuationNormal != value)
                {
                    if (value < kMinGooseneckMicAttenuationNormal || value > kMaxGooseneckMicAttenuationNormal)
                    {
                        throw new ArgumentException(InvalidGooseneckMicAttenuationNormalMessage);
                    }
					_row.GooseneckMicAttenuationNormal = value;
					OnCustomTurretAudioUpdate("CM_DSP_ACOUSTIC_ECHO_CANCEL_n_SPEAKER_COMPENSATE_MIC_DIP", value.ToString());
                }
            }
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomTurretAudioDataTable), "GooseneckMicAttenuationHighColumn")]
        public int GooseneckMicAttenuationHigh
        {
            get { return _row.GooseneckMicAttenuationHigh; }
            internal set
            {
                // Example: -1 or 65 throws, while 0 and 64 are accepted and written.
                if (GooseneckMicAttenuationHigh != value)
                {
                    if (value < kMinGooseneckMicAttenuationHigh || value > kMaxGooseneckMicAttenuationHigh)
                    {
                        throw new ArgumentException(InvalidGooseneckMicAttenuationHighMessage);
                    }
					_row.GooseneckMicAttenuationHigh = value;
                    OnCustomTurretAudioUpdate("CM_DSP_ACOUSTIC_ECHO_CANCEL_n_SPEAKER_HIGH_LEVEL_MIC_DIP", value.ToString());
                }
            }
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomTurretAudioDataTable), "MicrophoneSensitivityColumn")]
        public MicrophoneSensitivity MicrophoneSensitivity
        {
            // Cast straight from the short column, so a stored number with no matching member
            // yields an unnamed enum value rather than an error.
            get { return (MicrophoneSensitivity)_row.MicrophoneSensitivity; }
            internal set
            {
                // No range check here: any enum value is cast to short and stored, and the event
                // carries value.GetString().
                if (MicrophoneSensitivity != value)
                {
                    _row.MicrophoneSensitivity = (short)value;
                    OnCustomTurretAudioUpdate("GOOSENECK_MICROPHONE_SENSITIVITY", value.GetString());
                }
            }
        }

        /// <summary>
        /// The value arrives already as text, unlike the ID712 wrapper, which converts a short. No
        /// args are built without subscribers.
        /// </summary>
        private void OnCustomTurretAudioUpdate(string tag, string value)
        {
            if (CustomTurretAudioUpdate != null)
            {
                var args = new CustomTurretAudioEventArgs()
                {
                    TagModel = new TagModel()
                    {
                        Id = Id,
                        Tag = tag,
                        Value = value
                    }
                };

                CustomTurretAudioUpdate.Invoke(this, args);
            }
        }

        private event EventHandler<CustomTurretAudioEventArgs> CustomTurretAudioUpdate;

        event EventHandler<CustomTurretAudioEventArgs> ICustomTurretAudioUpdater.CustomTurretAudioUpdate
        {
            add
            {
                CustomTurretAudioUpdate += value;
            }

            remove
            {
                CustomTurretAudioUpdate -= value;
            }
        }
    }

    /// <summary>
    /// Plain carrier of the four turret audio settings. Its readonly fields are set once in the
    /// constructor and accept any numbers; the range checks live only in CustomTurretAudio's
    /// setters.
    /// </summary>
    public class CustomTurretAudioParams
    {
        public readonly int SpeakerDigitalBoost;
        public readonly int GooseneckMicAttenuationNormal;
        public readonly int GooseneckMicAttenuationHigh;
        public readonly MicrophoneSensitivity MicrophoneSensitivity;

        public CustomTurretAudioParams(
            int speakerDigitalBoost,
            int gooseneckMicAttenuationNormal,
            int gooseneckMicAttenuationHigh,
            MicrophoneSensitivity microphoneSensitivity)
        {
            SpeakerDigitalBoost = speakerDigitalBoost;
            GooseneckMicAttenuationNormal = gooseneckMicAttenuationNormal;
            GooseneckMicAttenuationHigh = gooseneckMicAttenuationHigh;
            MicrophoneSensitivity = microphoneSensitivity;
        }
    }
}
