/*
 * Key page policy errors that build their text after construction. Each subclass formats a
 * localised template into CustomErrorMessage, and the base overrides Message to return that field
 * instead of the base exception's message. The base declares no constructor, so
 * VelrarixException's parameterless one runs first. The two permission subclasses share one
 * template and differ only in the record-type label passed as its first argument.
 */
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public abstract class KeyPagePolicyException : VelrarixException
    {
        /// <summary>
        /// Null until a subclass constructor assigns it; Message returns it as is.
        /// </summary>
        protected string CustomErrorMessage;

        public override string Message
        {
            get { return CustomErrorMessage; }
        }
    }

    public class CannotRemoveVoiceServicePermissionException : KeyPagePolicyException
    {
        public CannotRemoveVoiceServicePermissionException(string voiceServiceName, string userName, string keyPagePolicyName)
        {
            // Arguments fill placeholders {0} to {3} in this order: record-type label, voice
            // service name, user name, policy name.
            CustomErrorMessage = string.Format(Resources.KeyPagePolicyCannotRemovePermission,
                                               Resources.RecordTypeVoiceService, voiceServiceName, userName, keyPagePolicyName);
        }
    }

    public class CannotRemoveAppearancePermissionException : KeyPagePolicyException
    {
        public CannotRemoveAppearancePermissionException(string appearanceName, string userName, string keyPagePolicyName)
        {
            CustomErrorMessage = string.Format(Resources.KeyPagePolicyCannotRemovePermission,
                                               Resources.RecordTypeAppearance, appearanceName, userName, keyPagePolicyName);
        }
    }

    public class KeyPagePolicyAlreadyAssigned : KeyPagePolicyException
    {
       public KeyPagePolicyAlreadyAssigned(string userName, string policyName, int pageNumber)
        {
            // The int page number is formatted as placeholder {2}, after the user and policy
            // names.
            CustomErrorMessage = string.Format(Resources.KeyPagePolicyAlreadyAssigned,
                                                userName, policyName, pageNumber);
        }
    }
}
