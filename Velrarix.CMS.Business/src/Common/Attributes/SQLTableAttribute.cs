/*
 * Attaches SQL table metadata to enum fields and reads it back from an enum value through
 * reflection. The metadata is a table name, a name column, an id column, the id column's type and
 * an optional SB534N id column. Each static getter finds the enum member whose name matches the
 * value and takes the SQLTableAttribute on it, then returns one of its properties. When no member
 * or attribute is found, a getter returns a fallback instead of throwing.
 */
using System;
using System.Reflection;

namespace Velrarix.CMS.Common.Attributes
{
    /// <summary>
    /// Enum members are fields, so this is where the attribute can be placed; with AllowMultiple
    /// false a member carries at most one, which is why the getters read only attrs[0].
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public class SQLTableAttribute : Attribute
    {
        private string _sqlTable;
        private string _nameCol;
        private string _iDCol;
        private System.Type _iDColType;
        /// <summary>
        /// Assigned only by the five-argument constructor; members tagged with the four-argument
        /// form leave it null.
        /// </summary>
        private string _sb534nIDCol;

        public string SQLTable
        {
            get { return _sqlTable; }
            set { _sqlTable = value; }
        }

        public string NameColumn
        {
            get { return _nameCol; }
            set { _nameCol = value; }
        }

        public string IDColumn
        {
            get { return _iDCol; }
            set { _iDCol = value; }
        }

        public Type IDColumnType
        {
            get { return _iDColType; }
            set { _iDColType = value; }
        }

        public string SB534NIDColumn
        {
            get { return _sb534nIDCol; }
            set { _sb534nIDCol = value; }
        }

        /// <summary>
        /// Constructor for SQLTableAttribute. Used for SB534Cloud table.
        /// </summary>
        public SQLTableAttribute(string theSqlTable, string theNameCol, string theIdCol, System.Type theIdColType, string theSB534NIdCol)
        {
            SQLTable = theSqlTable;
            NameColumn = theNameCol;
            IDColumn = theIdCol;
            IDColumnType = theIdColType;
            SB534NIDColumn = theSB534NIdCol;
        }

        /// <summary>
        /// Constructor for SQLTableAttribute
        /// </summary>
        public SQLTableAttribute(string theSqlTable, string theNameCol, string theIdCol, System.Type theIdColType)
        {
            // The SB534N column is not set here, so GetSB534NIDColumn returns null, not
            // String.Empty, for members declared with this constructor.
            SQLTable = theSqlTable;
            NameColumn = theNameCol;
            IDColumn = theIdCol;
            IDColumnType = theIdColType;
        }

        /// <summary>
        /// Returns the SQL table name (query enum for option)
        /// </summary>
        public static string GetSQLTable(Enum theEnumValue)
        {
            Type type = theEnumValue.GetType();
            // The member is looked up by the value's name; an undefined value such as (SomeEnum)99
            // has the name "99", which matches no member, so the fallback below is returned.
            MemberInfo[] memInfo = type.GetMember(theEnumValue.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(SQLTableAttribute), false);
                if (attrs.Length > 0)
                {
                    return ((SQLTableAttribute)attrs[0]).SQLTable;
                }
            }
            // Reached both for a named member without the attribute and for a value that names no
            // member; callers cannot tell these two cases apart.
            return String.Empty;
        }

        /// <summary>
        /// Returns the SQL table's name column name
        /// </summary>
        public static string GetNameColumn(Enum theEnumValue)
        {
            Type type = theEnumValue.GetType();
            MemberInfo[] memInfo = type.GetMember(theEnumValue.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(SQLTableAttribute), false);
                if (attrs.Length > 0)
                {
                    return ((SQLTableAttribute)attrs[0]).NameColumn;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Returns the SQL table's id column name
        /// </summary>
        public static string GetIDColumn(Enum theEnumValue)
        {
            Type type = theEnumValue.GetType();
            MemberInfo[] memInfo = type.GetMember(theEnumValue.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(SQLTableAttribute), false);
                if (attrs.Length > 0)
                {
                    return ((SQLTableAttribute)attrs[0]).IDColumn;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Returns the SQL table's id column type
        /// </summary>
        public static Type GetIDColumnType(Enum theEnumValue)
        {
            Type type = theEnumValue.GetType();
            MemberInfo[] memInfo = type.GetMember(theEnumValue.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(SQLTableAttribute), false);
                if (attrs.Length > 0)
                {
                    return ((SQLTableAttribute)attrs[0]).IDColumnType;
                }
            }
            // Unlike the string getters, this fallback is typeof(int) rather than null or empty,
            // so an untagged or undefined value reports an integer id column.
            return typeof(int);
        }

        /// <summary>
        /// Returns the SQL table's SB534N id column name
        /// </summary>
        public static string GetSB534NIDColumn(Enum theEnumValue)
        {
            Type type = theEnumValue.GetType();
            MemberInfo[] memInfo = type.GetMember(theEnumValue.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(SQLTableAttribute), false);
                if (attrs.Length > 0)
                {
                    return ((SQLTableAttribute)attrs[0]).SB534NIDColumn;
                }
            }
            // Also reached when the attribute exists but was built with the four-argument
            // constructor? No: in that case the attribute is found and its null SB534NIDColumn is
            // returned from the branch above, so String.Empty here means only that no attribute
            // was found.
            return String.Empty;
        }
    }
}
