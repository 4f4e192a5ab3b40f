using System;

namespace Velrarix.CMS.Common
{
	/// <summary> Attribute to allow us to associate a Cascading Style Sheet (CSS) class name with an enum value.
	/// This style will be used in the WebShare Administration UI when displaying cells in the datagrid with this value. </summary>
	[AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
	public class CssStyleAttribute : Attribute
	{
		/// <summary>
		/// Reads the class name through the shared description lookup, so an enum value without
		/// this attribute gets whatever that lookup returns for a missing attribute.
		/// </summary>
		public static string GetString(Enum en)
		{
			return AttributeDescriptions.GetDescription(typeof(CssStyleAttribute), en);
		}

		string _cssClassName = string.Empty;

		/// <summary> Constructor. This class should always be used with an enum. </summary>
		/// <param name="theCssClassName"> The style to append to the containing table cell when rendering this enum value in the UI. </param>
		public CssStyleAttribute(string theCssClassName)
		{
			_cssClassName = theCssClassName;
		}

		/// <summary>
		/// The class name is exposed through ToString, which the shared description lookup can
		/// read.
		/// </summary>
		public override string ToString()
		{
			return _cssClassName;
		}
	}
}
