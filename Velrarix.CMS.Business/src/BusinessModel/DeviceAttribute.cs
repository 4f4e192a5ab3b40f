/*
 * Tags enum fields with one or more DeviceType values and answers, through reflection, whether a
 * given enum value carries a given device type. Matches and the two fixed-type helpers all fetch
 * the field's DeviceAttribute list and scan it for an equal type.
 */
using System;
using System.Reflection;

namespace Velrarix.CMS.BusinessModel;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
public class DeviceAttribute : Attribute
{
	private DeviceType _type;

	public DeviceAttribute(DeviceType type)
	{
		_type = type;
	}

	public static bool Matches(Enum en, DeviceType type)
	{
		return MatchesType(GetAttributeList(en), type);
	}

	public static bool ForIG114(Enum en)
	{
		return MatchesType(GetAttributeList(en), DeviceType.IG114);
	}

	public static bool ForIG214(Enum en)
	{
		return MatchesType(GetAttributeList(en), DeviceType.IG214);
	}

	private static bool MatchesType(object[] list, DeviceType type)
	{
		foreach (object o in list)
		{
			// The cast holds because GetAttributeList asks only for DeviceAttribute instances.
			if (((DeviceAttribute)o)._type == type)
			{
				return true;
			}
		}
		return false;
	}

	private static object[] GetAttributeList(Enum en)
	{
		// GetMember finds a field only when ToString gives a declared member name; an undeclared
		// numeric value formats as digits and names no field.
		MemberInfo[] member = en.GetType().GetMember(en.ToString());
		if (member != null && member.Length != 0)
		{
			return member[0].GetCustomAttributes(typeof(DeviceAttribute), inherit: false);
		}
		return null;
	}
}
