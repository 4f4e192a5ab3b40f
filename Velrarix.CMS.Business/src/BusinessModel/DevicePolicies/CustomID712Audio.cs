/*
 * Wraps one ID712 custom audio row and validates its two boost settings. Unlike the other policy
 * wrappers here, both boost setters are public. Each setter ignores an unchanged value and rejects
 * an invalid one with ArgumentException before touching the row. It then writes the row and raises
 * an event whose TagModel carries the Id, a tag and the value as text. Handlers subscribe to the
 * private event through ICustomID712AudioUpdater.
 */
using System;
using System.Linq;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public class CustomID712Audio : ICustomID712AudioUpdater, IDevicePolicyBusinessModel
    {
        /// <summary>
        /// Speaker boost is a range, 0..6 inclusive.
        /// </summary>
        public const short kMinSpeakerDigitalBoost = 0;
        public const short kMaxSpeakerDigitalBoost = 6;

        /// <summary>
        /// Gooseneck boost is not a range but exactly one of two values, 6 for off and 12 for on.
        /// </summary>
        public const short kGooseneckMicDigitalBoostOffValue = 6;
        public const short kGooseneckMicDigitalBoostOnValue = 12;

        public static string InvalidSpeakerDigitalBoostMessage { get { return string.Format(Resources.BadSpeakerDigitalBoost, kMinSpeakerDigitalBoost, kMaxSpeakerDigitalBoost); } }
        private static string InvalidGooseneckMicDigitalBoost { get { return Resources.BadID712GooseneckMicDigitalBoost; } }

        /// <summary>
        /// Allowed values for the gooseneck setter. A value such as 9, although it lies between the
        /// two, fails the Contains check.
        /// </summary>
        private readonly short[] kGooseneckMicDigitalBoostValidValues = {
            kGooseneckMicDigitalBoostOffValue,
            kGooseneckMicDigitalBoostOnValue
        };

        private Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomID712AudioRow _row;
        internal CustomID712Audio(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomID712AudioRow row)
        {
            _row = row;
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomID712AudioDataTable), "IDColumn")]
        public int Id { get { return _row.ID; } }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomID712AudioDataTable), "rvColumn")]
        public string RowVersion { get { return _row.rv.ConvertRowVersionToString(); } }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomID712AudioDataTable), "NameColumn")]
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

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomID712AudioDataTable), "SpeakerDigitalBoostColumn")]
        public short SpeakerDigitalBoost
        {
            get { return _row.SpeakerDigitalBoost; }
            // A public setter, so code outside the assembly can change this value. Example: 7
            // throws with the range message, while 6 is stored and reported as "6".
            set
            {
                if (SpeakerDigitalBoost != value)
                {
                    if (value < kMinSpeakerDigitalBoost || value > kMaxSpeakerDigitalBoost)
                    {
                        throw new ArgumentException(InvalidSpeakerDigitalBoostMessage);
                    }
                    _row.SpeakerDigitalBoost = value;
                    OnCustomID712AudioUpdate(PolicyTags.CM_DSP_ACOUSTIC_OUTPUT_1_ANALOG_OUTPUT_DIGITAL_BOOST, value);
                }
            }
        }

        [DataColumn(typeof(Velrarix.CMS.Business.DataAccess.DevicePoliciesDataSet.CustomID712AudioDataTable), "GooseneckMicDigitalBoostColumn")]
        public short GooseneckMicDigitalBoost
        {
            get { return _row.GooseneckMicDigitalBoost; }
            // Only 6 or 12 pass. The tag here is a string literal rather than a PolicyTags member.
            set
            {
                if (GooseneckMicDigitalBoost != value)
                {
                    if (!kGooseneckMicDigitalBoostValidValues.Contains(value))
                    {
                        throw new ArgumentException(InvalidGooseneckMicDigitalBoost);
                    }
                    _row.GooseneckMicDigitalBoost = value;
                    OnCustomID712AudioUpdate("CM_DSP_ACOUSTIC_ECHO_CANCEL_2_DIGITAL_GAIN_ADJUST", value);
                }
            }
        }

        /// <summary>
        /// Formats the short as decimal text inside a TagModel. Nothing is built when no handler is
        /// attached.
        /// </summary>
        private void OnCustomID712AudioUpdate(string tag, short value)
        {
            if (CustomID712AudioUpdate != null)
            {
                var args = new CustomID712AudioEventArgs()
                {
                    TagModel = new TagModel()
                    {
                        Id = Id,
                        Tag = tag,
                        Value = value.ToString()
                    }
                };

                CustomID712AudioUpdate.Invoke(this, args);
            }
        }

        private event EventHandler<CustomID712AudioEventArgs> CustomID712AudioUpdate;

        event EventHandler<CustomID712AudioEventArgs> ICustomID712AudioUpdater.CustomID712AudioUpdate
        {
            add
            {
                CustomID712AudioUpdate += value;
            }

            remove
            {
                CustomID712AudioUpdate -= value;
            }
        }
    }
}
