using System;
using System.Data;
using System.Reflection;
using Velrarix.CMS.Common.Exceptions;


namespace Velrarix.CMS.Common
{
	/// <summary>	Attribute is a way to set annotations on classes or class members.
	///				This is a attribute used for getting the maxlength of a string column
	///				that has already been defined by Microsoft's SQL DataSetDesigner.</summary>

	public class DataColumnAttribute : Attribute
	{
		private Type _dataTable;
		private string _column;

		public DataColumnAttribute(Type dataTable, string column)
		{
			// Only a table two levels below DataTable is accepted, as with a generated typed table
			// deriving from a generic base; a direct DataTable subclass throws here.
			if(dataTable.BaseType.BaseType != typeof(DataTable))
			{
				throw new BadLogicException("This class is currently designed to get the length from the underlying Dataset");
			}

			_dataTable = dataTable;
			_column = column;
		}

		/// <summary>
		/// Returns the column default as text; both a property without this attribute and a column
		/// that is not a DataColumn end in the exception below.
		/// </summary>
		public static string GetDefaultValue(Type type, string propertyName)
		{
			DataColumnAttribute column = GetColumnAttribute(type, propertyName);

			if(column != null)
			{
				DataColumn dataColumn = GetColumn(column);

				if(dataColumn != null)
				{
					return dataColumn.DefaultValue.ToString();
				}
			}

			// all code paths should return by now.
			throw new BadLogicException(string.Format("GetDefaultValue failed to get default value for {0}", propertyName));
		}

		/// <summary>
		/// Gives the column's MaxLength, which stays -1 when the table sets no limit.
		/// </summary>
		public static int GetLength(Type type, string propertyName)
		{
			DataColumnAttribute column = GetColumnAttribute(type, propertyName);

			if(column != null)
			{
				DataColumn dataColumn = GetColumn(column);

				if(dataColumn != null)
				{
					return dataColumn.MaxLength;
				}
			}

			// all code paths should return by now.
			throw new BadLogicException(string.Format("GetLength failed to get max length for {0}", propertyName));
		}

		private static DataColumnAttribute GetColumnAttribute(Type type, string propertyName)
		{
			PropertyInfo pi = type.GetProperty(propertyName);

			if(pi != null)
			{
				// Attributes are not searched on inherited declarations, and only the first match
				// is used.
				DataColumnAttribute[] attribs = (DataColumnAttribute[])pi.GetCustomAttributes(typeof(DataColumnAttribute), false);

				if(attribs.Length > 0)
				{
					return attribs[0];
				}
			}

			return null;
		}

		private static DataColumn GetColumn(DataColumnAttribute columnAttr)
		{
			// First, create an instance of the data table

			object dataTable = Assembly.GetAssembly(columnAttr._dataTable).CreateInstance(columnAttr._dataTable.FullName);

			if(dataTable == null)
			{
				throw new BadLogicException(string.Format("Cannot create an instance of {0}", columnAttr._dataTable.FullName));
			}

			// Then find data column in the data table

			PropertyInfo columnInfo = columnAttr._dataTable.GetProperty(columnAttr._column, BindingFlags.Public|BindingFlags.Instance);

			if(columnInfo == null)
			{
				throw new BadLogicException(string.Format("Warning! There is no property called {0} to find the length of!", columnAttr._column));
			}

			// A property of any other type yields null, which the callers turn into an exception.
			if(columnInfo.PropertyType == typeof(System.Data.DataColumn))
			{
				return columnInfo.GetGetMethod().Invoke(dataTable, null) as DataColumn;
			}

			return null;
		}
	}
}
