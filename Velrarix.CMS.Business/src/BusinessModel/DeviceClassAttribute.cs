/*
 * Reads the DeviceClass tagged onto an enum field through DeviceClassAttribute, by reflecting on
 * the field that the value names. When several attributes are present, the first one returned
 * wins. A value with no field or no attribute yields DeviceClass.Unknown.
 */
using System;
using System.Reflection;

namespace Velrarix.CMS.BusinessModel;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
public class DeviceClassAttribute : Attribute
{
	private DeviceClass _class;

	public DeviceClass Class
	{
		get
		{
			return _class;
		}
		set
		{
			_class = value;
		}
	}

	public DeviceClassAttribute(DeviceClass theClass)
	{
		_class = theClass;
	}

	public static DeviceClass GetDeviceClass(Enum en)
	{
		MemberInfo[] member = en.GetType().GetMember(en.ToString());
		if (member != null && member.Length != 0)
		{
			object[] customAttributes = member[0].GetCustomAttributes(typeof(DeviceClassAttribute), inherit: false);
			if (customAttributes.Length != 0)
			{
				return ((DeviceClassAttribute)customAttributes[0]).Class;
			}
		}
		return DeviceClass.Unknown;
	}
}
