using System;

namespace Velrarix.CMS.Common
{
	/// <summary> Class to easily get the max length of text bound to data grids or input controls.</summary>
	/// <typeparam name="T"> The type of BusinessModel object. </typeparam>

	public sealed class DefaultColumn<T>
	{
		/// <summary>
		/// Each converter parses the column default text, so a column with no usable default makes
		/// the conversion throw.
		/// </summary>
		public bool ToBool(string column)
		{
			return Convert.ToBoolean(GetDefaultValue(column));
		}

		public short ToInt16(string column)
		{
			return Convert.ToInt16(GetDefaultValue(column));
		}

		public int ToInt32(string column)
		{
			return Convert.ToInt32(GetDefaultValue(column));
		}

		public DateTime ToDateTime(string column)
		{
			return Convert.ToDateTime(GetDefaultValue(column));
		}

		public byte ToByte(string column)
		{
			return Convert.ToByte(GetDefaultValue(column));
		}

		/// <summary>	Parameter name MUST BE the name of the property.</summary>
		public string GetDefaultValue(string column)
		{
			return DataColumnAttribute.GetDefaultValue(typeof(T), column);
		}

		/// <summary>	Helper method for working with enum types.
		///				Parameter T1 is the type of the enum. MUST BE an enum. </summary>
		public T1 ToEnum<T1>(string column) where T1 : struct
		{
			return (T1)(object)ToInt32(column);
		}

		/// <summary>	Parameter name MUST BE the name of the property. </summary>
		public int GetLength(string column)
		{
			return DataColumnAttribute.GetLength(typeof(T), column);
		}
	}
}
