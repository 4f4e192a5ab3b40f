/*
 * Key-validation exceptions that build a formatted message in their constructors and store it in
 * CustomErrorMessage, which the overridden Message returns. Most fill one of three resource
 * templates (already on a key page, no permission, or already on a fixed or paged key) with a
 * record-type resource label and the item's name. The already-exists types choose the fixed-key
 * template when page equals KeyEntry.kFixedKeysPage and otherwise the paged template with the page
 * number added. Appearance items are named through the PBXAppearanceKeyEntry and
 * IntercomAppearanceKeyEntry key-name helpers.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// Not a KeyValidationException: it derives from KeyPagePolicyException and sets a
    /// CustomErrorMessage member inherited from that type.
    /// </summary>
    public class KeyPagePolicyCannotCreateFromPolicyPageException : KeyPagePolicyException
    {
        public KeyPagePolicyCannotCreateFromPolicyPageException()
        {
            CustomErrorMessage = Business.Properties.Resources.KeyPagePolicyCannotCreateFromPolicyPage;
        }
    }

    /// <summary>
    /// No constructor here passes a message to VelrarixException, so each subclass must assign
    /// CustomErrorMessage in its constructor or Message returns null.
    /// </summary>
    public abstract class KeyValidationException : VelrarixException
    {
        protected string CustomErrorMessage;

        /// <summary>
        /// Overrides Exception.Message, so anything reading Message, including Exception.ToString,
        /// gets the formatted text.
        /// </summary>
        public override string Message => CustomErrorMessage;
    }

    public class KeyValidationVoiceServiceAlreadyOnKeyPage : KeyValidationException
    {
        public KeyValidationVoiceServiceAlreadyOnKeyPage(string voiceServiceName)
        {
            // Arguments go in the order record-type label, then name; the resource template
            // decides where each appears.
            CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnKeyPage,
                Business.Properties.Resources.RecordTypeVoiceService, voiceServiceName);
        }
    }

    public class KeyValidationNoVoiceServicePermissionException : KeyValidationException
    {
        public KeyValidationNoVoiceServicePermissionException(string userName, string voiceServiceName)
        {
            // The no-permission template takes three arguments: user name, record-type label and
            // item name.
            CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationNoPermission, userName,
                Business.Properties.Resources.RecordTypeVoiceService, voiceServiceName);
        }
    }

    public class KeyValidationVoiceServiceAlreadyExistsException : KeyValidationException
    {
        public KeyValidationVoiceServiceAlreadyExistsException(string userName, string voiceServiceName, int page)
        {
            // With page equal to kFixedKeysPage the fixed-key template gets three arguments;
            // otherwise the paged template gets page as a fourth, so page 2 fills placeholder {3}
            // with 2.
            if (page == KeyEntry.kFixedKeysPage)
            {
                CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnFixedKey,
                    userName, Business.Properties.Resources.RecordTypeVoiceService, voiceServiceName);
            }
            else
            {
                CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnPagedKey,
                    userName, Business.Properties.Resources.RecordTypeVoiceService, voiceServiceName, page);
            }
        }
    }

    public class KeyValidationAppearanceAlreadyOnKeyPage : KeyValidationException
    {
        public KeyValidationAppearanceAlreadyOnKeyPage(string appearanceName, int appearanceNumber)
        {
            // The appearance is identified by the key name built from its name and number, not by
            // appearanceName alone.
            CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnKeyPage,
                Business.Properties.Resources.RecordTypeAppearance,
                PBXAppearanceKeyEntry.GetKeyNameForPBXAppearance(appearanceName, appearanceNumber));
        }
    }

    public class KeyValidationNoAppearancePermissionException : KeyValidationException
    {
        public KeyValidationNoAppearancePermissionException(string userName, string appearanceName,
            int appearanceNumber)
        {
            CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationNoPermission, userName,
                Business.Properties.Resources.RecordTypeAppearance,
                PBXAppearanceKeyEntry.GetKeyNameForPBXAppearance(appearanceName, appearanceNumber));
        }
    }

    public class KeyValidationAppearanceAlreadyExistsException : KeyValidationException
    {
        public KeyValidationAppearanceAlreadyExistsException(string userName, string appearanceName,
            int appearanceNumber, int page)
        {
            // Same fixed-versus-paged choice as the voice-service type, with the PBX appearance
            // key name as the item.
            if (page == KeyEntry.kFixedKeysPage)
            {
                CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnFixedKey,
                    userName, Business.Properties.Resources.RecordTypeAppearance,
                    PBXAppearanceKeyEntry.GetKeyNameForPBXAppearance(appearanceName, appearanceNumber));
            }
            else
            {
                CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnPagedKey,
                    userName, Business.Properties.Resources.RecordTypeAppearance,
                    PBXAppearanceKeyEntry.GetKeyNameForPBXAppearance(appearanceName, appearanceNumber), page);
            }
        }
    }

    public class KeyValidationVpwAlreadyOnKeyPage : KeyValidationException
    {
        public KeyValidationVpwAlreadyOnKeyPage(string vpwName)
        {
            // Same already-on-key-page template as the voice-service and appearance types, with
            // the VPW record-type label.
            CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnKeyPage,
                Business.Properties.Resources.RecordTypeVpw, vpwName);
        }
    }

    public class KeyValidationNoVpwPermissionException : KeyValidationException
    {
        public KeyValidationNoVpwPermissionException(string userName, string vpwName)
        {
            CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationNoPermission, userName,
                Business.Properties.Resources.RecordTypeVpw, vpwName);
        }
    }

    public class KeyValidationVpwAlreadyExistsException : KeyValidationException
    {
        public KeyValidationVpwAlreadyExistsException(string userName, string vpwName, int page)
        {
            // Same fixed-versus-paged choice as above, with the VPW name as the item and page
            // appended only for the paged template.
            if (page == KeyEntry.kFixedKeysPage)
            {
                CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnFixedKey,
                    userName, Business.Properties.Resources.RecordTypeVpw, vpwName);
            }
            else
            {
                CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnPagedKey,
                    userName, Business.Properties.Resources.RecordTypeVpw, vpwName, page);
            }
        }
    }

    public class KeyValidationIntercomAppearanceAlreadyOnKeyPage : KeyValidationException
    {
        public KeyValidationIntercomAppearanceAlreadyOnKeyPage(int appearanceNumber)
        {
            // Passes string.Empty as the dial number because only the appearance number is given;
            // the key name is whatever the helper builds from those two values.
            CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnKeyPage,
                Business.Properties.Resources.RecordTypeIntercomAppearance,
                IntercomAppearanceKeyEntry.GetKeyNameForIntercomAppearanceKey(string.Empty, appearanceNumber));
        }
    }

    public class KeyValidationIntercomAppearanceAlreadyExistsException : KeyValidationException
    {
        /// <summary>
        /// The parameter order differs from the other already-exists types: the appearance number
        /// comes first and the user name second, so callers must not pass them by habit.
        /// </summary>
        public KeyValidationIntercomAppearanceAlreadyExistsException(int appearanceNumber, string userName,
            string dialNumber, int page)
        {
            if (page == KeyEntry.kFixedKeysPage)
            {
                // Here the real dialNumber is passed to the key-name helper, unlike the key-page
                // type above, which passes an empty string.
                CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnFixedKey,
                    userName, Business.Properties.Resources.RecordTypeIntercomAppearance,
                    IntercomAppearanceKeyEntry.GetKeyNameForIntercomAppearanceKey(dialNumber, appearanceNumber));
            }
            else
            {
                CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationAlreadyOnPagedKey,
                    userName, Business.Properties.Resources.RecordTypeIntercomAppearance,
                    IntercomAppearanceKeyEntry.GetKeyNameForIntercomAppearanceKey(dialNumber, appearanceNumber), page);
            }
        }
    }

    public class KeyValidationNoAppearancePermissionForSpeedDialException : KeyValidationException
    {
        public KeyValidationNoAppearancePermissionForSpeedDialException(string userName, string appearanceName)
        {
            // Uses the speed-dial no-permission template with the raw appearanceName; unlike the
            // other appearance messages, no key name is built from a number.
            CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationNoPermissionForSpeedDial,
                userName, Business.Properties.Resources.RecordTypeAppearance, appearanceName);
        }
    }

    public class KeyValidationNoGroupCallPermissionForSpeedDialException : KeyValidationException
    {
        public KeyValidationNoGroupCallPermissionForSpeedDialException(string userName, string groupCallName)
        {
            // Same speed-dial template as the type above, with the group-call record-type label
            // and the group call's name.
            CustomErrorMessage = string.Format(Business.Properties.Resources.KeyValidationNoPermissionForSpeedDial,
                userName, Business.Properties.Resources.RecordTypeGroupCall, groupCallName);
        }
    }
}
