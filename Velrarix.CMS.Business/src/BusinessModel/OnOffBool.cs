using System;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// A flag in the "ON"/"OFF" form the devices' profiles use: (string)(OnOffBool)true is "ON".
    /// </summary>
    public struct OnOffBool
    {
        public const string ON = "ON";
        public const string OFF = "OFF";

        private readonly bool _value;

        private OnOffBool(bool value)
        {
            _value = value;
        }

        public static explicit operator OnOffBool(bool value)
        {
            return new OnOffBool(value);
        }

        public static implicit operator string(OnOffBool value)
        {
            return value._value ? ON : OFF;
        }

        public override string ToString()
        {
            return this;
        }
    }

    /// <summary>
    /// A flag in the "TRUE"/"FALSE" form the devices' profiles use: (string)(TrueFalseBool)true is
    /// "TRUE".
    /// </summary>
    public struct TrueFalseBool
    {
        public const string TRUE = "TRUE";
        public const string FALSE = "FALSE";

        private readonly bool _value;

        private TrueFalseBool(bool value)
        {
            _value = value;
        }

        public static explicit operator TrueFalseBool(bool value)
        {
            return new TrueFalseBool(value);
        }

        public static implicit operator string(TrueFalseBool value)
        {
            return value._value ? TRUE : FALSE;
        }

        public override string ToString()
        {
            return this;
        }
    }

    public static class BooleanExtensionMethods
    {
        /// <summary>
        /// "ON" or "OFF".
        /// </summary>
        public static string ToOnOffBool(this bool value)
        {
            return (OnOffBool)value;
        }

        /// <summary>
        /// "TRUE" or "FALSE".
        /// </summary>
        public static string ToTrueFalseBool(this bool value)
        {
            return (TrueFalseBool)value;
        }
    }

    public static class EnumExtensionMethods
    {
        /// <summary>
        /// The comms value of the enum member (its CommsValue attribute), or its name when it has
        /// none.
        /// </summary>
        public static string GetString(this Enum value)
        {
            return CommsValueAttribute.GetString(value);
        }
    }
}
