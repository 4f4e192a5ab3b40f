/*
 * Tags enum fields with the user recording policy type they belong to, and reads that tag back by
 * reflection. The constructor throws BadLogicException for any policy type that the user-policies
 * check does not accept as a recording policy.
 */
using System;
using System.Linq;
using System.Reflection;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class UserRecordingPolicyTypeAttribute : Attribute
	{
		private UserPolicyType _policyType;

		public UserPolicyType RecordingPolicyType
		{
			get
			{
				return _policyType;
			}
			set
			{
				_policyType = value;
			}
		}

		public UserRecordingPolicyTypeAttribute(UserPolicyType thePolicyType)
		{
			if (!BusinessProcess.UserPolicies.IsUserRecordingPolicy(thePolicyType))
			{
				throw new BadLogicException("Creating a UserRecordingPolicyTypeAttribute with a UserPolicyType that is not a user recording policy type");
			}
			_policyType = thePolicyType;
		}

		/// <summary>
		/// Looks up the enum member by its ToString name. A value that is not a single named member
		/// finds no member and falls through to the throw. When a field carries several of these
		/// attributes, only the first one returned is used.
		/// </summary>
		public static UserPolicyType GetUserRecordingPolicyType(Enum en)
		{
			MemberInfo[] member = en.GetType().GetMember(en.ToString());
			if (member != null && member.Length != 0)
			{
				object[] customAttributes = member.First().GetCustomAttributes(typeof(UserRecordingPolicyTypeAttribute), inherit: false);
				if (customAttributes.Length != 0)
				{
					return ((UserRecordingPolicyTypeAttribute)customAttributes.First()).RecordingPolicyType;
				}
			}
			throw new BadLogicException("Trying to get the UserPolicyType for a DeviceType that has not got a UserRecordingPolicyTypeAttribute set.");
		}
	}
}
