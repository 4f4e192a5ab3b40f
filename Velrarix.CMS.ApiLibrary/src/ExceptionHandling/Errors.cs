/*
 * Builds the program's catalogue of typed Error values, grouped by feature area in nested classes
 * under one static class. Every public Error member is an expression-bodied property, so each read
 * calls an Error factory (Conflict, Unexpected, Failure or NotFound) again. Each call pairs a
 * dotted code string such as "Site.NotFound" with a message taken from the Resource class. Most
 * messages are built from two shared templates: Resource.ProcessNoLongerExists, filled with an
 * item name, and Resource.ProcessFailed, filled with an operation name and an item name. The
 * groups share no state; the only stored values are per-class prefix constants and two static
 * item-name fields.
 */
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiLibrary.Localisation;

namespace Velrarix.CMS.ApiLibrary.ExceptionHandling;

/// <summary>
/// Callers reach an error as Errors.&lt;Group&gt;.&lt;Name&gt;, for example Errors.Sites.NotFound.
/// The nested class name is only a container: the code string comes from each class's own prefix
/// constant, which does not always match the class name (Sites uses "Site", Pbxs uses "Pbx"). Code
/// that matches errors by code text must therefore use the prefix, not the class name.
/// </summary>
public static class Errors
{
    /// <summary>
    /// Identity and account errors. Most groups here format a shared template, but these messages
    /// are whole Resource strings read with no arguments.
    /// </summary>
    public class Auth
    {
        /// <summary>
        /// Joined to each member name with a dot, giving codes like "Auth.UserAlreadyExists".
        /// Renaming it changes every code in this group, which breaks any caller that compares code
        /// text.
        /// </summary>
        private const string errorCodePrefix = "Auth";

        /// <summary>
        /// A duplicate account is reported with the Conflict kind, while failures to create, update
        /// or delete use the Unexpected kind.
        /// </summary>
        public static Error UserAlreadyExists => Error.Conflict($"{errorCodePrefix}.UserAlreadyExists", Resource.AuthUserAlreadyExists);
        public static Error UnableToCreateUser => Error.Unexpected($"{errorCodePrefix}.UnableToCreateUser", Resource.AuthUnableToCreateUser);
        /// <summary>
        /// Property name and code text differ here: UserUpdateFailed produces
        /// "Auth.UnableToUpdateUser", and UserDeleteFailed below produces
        /// "Auth.UnableToDeleteUser". Search by code text, not by property name, when tracing a
        /// reported error back to this file.
        /// </summary>
        public static Error UserUpdateFailed => Error.Unexpected($"{errorCodePrefix}.UnableToUpdateUser", Resource.AuthUnableToUpdateUser);
        public static Error UserDeleteFailed => Error.Unexpected($"{errorCodePrefix}.UnableToDeleteUser", Resource.AuthUnableToDeleteUser);

        public static Error InvalidRefreshToken => Error.Failure($"{errorCodePrefix}.InvalidRefreshToken", Resource.InvalidRefreshToken);
        /// <summary>
        /// AccountNotFound is built with the NotFound factory and takes its text from
        /// Resource.ApiAccountNotFound, not from an Auth-prefixed resource entry.
        /// </summary>
        public static Error AccountNotFound => Error.NotFound($"{errorCodePrefix}.AccountNotFound", Resource.ApiAccountNotFound);
        public static Error AuthenticationFailed => Error.NotFound($"{errorCodePrefix}.AuthenticationFailed", Resource.AuthenticationFailed);

        /// <summary>
        /// Lock-out, admin-deletion, password and input-validation errors. All use the Failure kind
        /// with fixed resource messages.
        /// </summary>
        public static Error UserIsLockedOut => Error.Failure($"{errorCodePrefix}.UserIsLockedOut", Resource.AuthUserIsLockedOut);
        public static Error UserNotLockedOut => Error.Failure($"{errorCodePrefix}.UserNotLockedOut", Resource.AuthUserNotLockedOut);
        public static Error UnableToDeleteUserInAdminRole => Error.Failure($"{errorCodePrefix}.UnableToDeleteUserInAdminRole", Resource.AuthUnableToDeleteUserInAdminRole);
        public static Error UnableToChangeUserPassword => Error.Failure($"{errorCodePrefix}.UnableToChangeUserPassword", Resource.AuthUnableToChangeUserPassword);
        public static Error InvalidEmailAddress => Error.Failure($"{errorCodePrefix}.InvalidEmailAddress", Resource.InvalidEmailAddress);
        public static Error NewPasswordIsInvalid => Error.Failure($"{errorCodePrefix}.NewPasswordIsInvalid", Resource.NewPasswordIsInvalid);

        /// <summary>
        /// Errors for putting an account into the standard role: a failed assignment is a Failure,
        /// and a missing role is NotFound with the APIAccountRoleNotFound resource text.
        /// </summary>
        public static Error AddToStandardUserRoleFailed => Error.Failure($"{errorCodePrefix}.AddToStandardUserRoleFailed", Resource.AddToStandardUserRoleFailed);
        public static Error StandardUserRoleNotFound => Error.NotFound($"{errorCodePrefix}.StandardUserRoleNotFound", Resource.APIAccountRoleNotFound);

        public static Error UserNameIsInvalid => Error.Failure($"{errorCodePrefix}.UserNameIsInvalid", Resource.AuthUserNameIsInvalid);
    }

    /// <summary>
    /// The code prefix is "CloudbaseCollection", with a lower-case b and in the singular, so codes
    /// read "CloudbaseCollection.NotFound" rather than following the class name.
    /// </summary>
    public class CloudBaseCollections
    {
        private const string _errorCodePrefix = "CloudbaseCollection";

        /// <summary>
        /// Resource.ProcessNoLongerExists is a format template that receives the item name as
        /// argument 0. If the template referenced any higher index, string.Format would throw a
        /// FormatException at the moment this property is read.
        /// </summary>
        public static Error NotFound => Error.NotFound($"{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessCloudbaseCollectionItem));
        /// <summary>
        /// Resource.ProcessFailed receives the operation as argument 0 and the item as argument 1.
        /// System.Enum.GetName(ProcessType.List) returns the enum member's identifier, "List", so
        /// the operation word is not looked up in Resource, while the item name is.
        /// </summary>
        public static Error ListFailed => Error.Failure($"{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessCloudbaseCollectionItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessCloudbaseCollectionItem));
    }

    /// <summary>
    /// Errors and helper texts shared across feature areas rather than tied to one entity.
    /// </summary>
    public class Common
    {
        private const string errorCodePrefix = "Common";

        /// <summary>
        /// Conflict kind with code "Common.Concurrency"; the code drops the "Error" suffix of the
        /// property name.
        /// </summary>
        public static Error ConcurrencyError => Error.Conflict($"{errorCodePrefix}.Concurrency", Resource.ConcurrencyError);


        /// <summary>
        /// Builds fixed English text that is not taken from Resource. For paramName "siteId" it
        /// returns "Missing Parameter (siteId)."; a null paramName gives "Missing Parameter ()."
        /// because interpolation writes nothing for null.
        /// </summary>
        public static string GetMissingParameterValidationText(string paramName) => $"Missing Parameter ({paramName}).";

        /// <summary>
        /// Same shape as the missing-parameter text: "userId" yields "Invalid Parameter (userId).".
        /// Both helpers return plain strings, not Error values, so any wrapping into an error is up
        /// to the caller.
        /// </summary>
        public static string GetInvalidParameterValidationText(string paramName) => $"Invalid Parameter ({paramName}).";
    }

    /// <summary>
    /// Full set of six errors (NotFound plus List, Load, Create, Update and Delete failures) for
    /// directory domains, all sharing one item name.
    /// </summary>
    public class ActiveDirectoryDomain
    {
        private const string errorCodePrefix = "ActiveDirectoryDomain";
        /// <summary>
        /// A static field rather than a property, so Resource.ProcessActiveDirectoryDomainItem is
        /// read once, when this class first initialises, and reused afterwards. The templates in
        /// the properties below are read on every access, so a later change in what Resource
        /// returns reaches the template but not this item name.
        /// </summary>
        private static string ProcessItem = Resource.ProcessActiveDirectoryDomainItem;
        
        /// <summary>
        /// Reading NotFound gives code "ActiveDirectoryDomain.NotFound" and the
        /// ProcessNoLongerExists template with argument 0 set to the stored item name.
        /// </summary>
        public static Error NotFound => Error.NotFound($"{errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, ProcessItem));
        public static Error ListFailed => Error.Failure($"{errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), ProcessItem));
        public static Error LoadFailed => Error.Failure($"{errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), ProcessItem));
        /// <summary>
        /// Create, Update and Delete pass ProcessType.Create, Update and Delete, so the operation
        /// words in the messages are the enum identifiers "Create", "Update" and "Delete".
        /// </summary>
        public static Error CreateFailed => Error.Failure($"{errorCodePrefix}.CreateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Create), ProcessItem));
        public static Error UpdateFailed => Error.Failure($"{errorCodePrefix}.UpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), ProcessItem));
        public static Error DeleteFailed => Error.Failure($"{errorCodePrefix}.DeleteFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Delete), ProcessItem));
    }

    /// <summary>
    /// Same six-error layout and code pattern as the directory-domain group, with codes such as
    /// "UserAccountMap.DeleteFailed".
    /// </summary>
    public class UserAccountMap
    {
        private const string errorCodePrefix = "UserAccountMap";
        /// <summary>
        /// Like the directory-domain item name, this is captured once at class initialisation and
        /// shared by all six properties below.
        /// </summary>
        private static string ProcessItem = Resource.ProcessUserAccountMapItem;

        public static Error NotFound => Error.NotFound($"{errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, ProcessItem));
        public static Error ListFailed => Error.Failure($"{errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), ProcessItem));
        public static Error LoadFailed => Error.Failure($"{errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), ProcessItem));
        public static Error CreateFailed => Error.Failure($"{errorCodePrefix}.CreateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Create), ProcessItem));
        public static Error UpdateFailed => Error.Failure($"{errorCodePrefix}.UpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), ProcessItem));
        public static Error DeleteFailed => Error.Failure($"{errorCodePrefix}.DeleteFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Delete), ProcessItem));
    }

    /// <summary>
    /// Licensing errors with fixed resource messages and no template formatting.
    /// </summary>
    public class Licence
    {
        private const string errorCodePrefix = "Licence";

        /// <summary>
        /// Inaccessible uses the Unexpected kind, while Exceeded and Invalid below use Conflict, so
        /// the kind separates a failed licence read from a licence that was read but does not
        /// permit the request.
        /// </summary>
        public static Error Inaccessible => Error.Unexpected($"{errorCodePrefix}.Inaccessible", Resource.ProductKeyInaccessible);
        public static Error Exceeded => Error.Conflict($"{errorCodePrefix}.Exceeded", Resource.ExceedLicence);
        public static Error Invalid => Error.Conflict($"{errorCodePrefix}.Invalid", Resource.InvalidLicense);
    }

    /// <summary>
    /// Errors for CMS server records. Here the item name is read from Resource.ProcessCMSServerItem
    /// inside each property, so every access picks up the current resource value.
    /// </summary>
    public class CmsServer
    {
        private const string _errorCodePrefix = "CmsServer";

        public static Error CreateFailed => Error.Failure($"{_errorCodePrefix}.CreateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Create), Resource.ProcessCMSServerItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessCMSServerItem));
        public static Error ListFailed => Error.Failure($"{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessCMSServerItem));
        public static Error UpdateFailed => Error.Failure($"{_errorCodePrefix}.UpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessCMSServerItem));
        public static Error DeleteFailed => Error.Failure($"{_errorCodePrefix}.DeleteFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Delete), Resource.ProcessCMSServerItem));
        /// <summary>
        /// Declared last in this group but built the same way as the other groups' NotFound: code
        /// "CmsServer.NotFound" with the item inserted into ProcessNoLongerExists.
        /// </summary>
        public static Error NotFound => Error.NotFound($"{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessCMSServerItem));
    }

    /// <summary>
    /// The code prefix is singular, so Sites.ListFailed carries the code "Site.ListFailed".
    /// </summary>
    public class Sites
    {
        private const string errorCodePrefix = "Site";

        public static Error NotFound => Error.NotFound($"{errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessSiteItem));
        /// <summary>
        /// ListFailed passes "List" as argument 0 and Resource.ProcessSiteItem as argument 1 of
        /// ProcessFailed; the other failures below differ only in the ProcessType member they pass.
        /// </summary>
        public static Error ListFailed => Error.Failure($"{errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessSiteItem));
        public static Error LoadFailed => Error.Failure($"{errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessSiteItem));
        public static Error CreateFailed => Error.Failure($"{errorCodePrefix}.CreateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Create), Resource.ProcessSiteItem));
        public static Error UpdateFailed => Error.Failure($"{errorCodePrefix}.UpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessSiteItem));
        public static Error DeleteFailed => Error.Failure($"{errorCodePrefix}.DeleteFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Delete), Resource.ProcessSiteItem));
    }

    /// <summary>
    /// The prefix "UserPbxAppearancePermissions" differs from the class name, so codes read
    /// "UserPbxAppearancePermissions.NotFound" and so on. This group has an Update failure but no
    /// Create or Delete error.
    /// </summary>
    public class PbxAppearancePermissions
    {
        private const string _errorCodePrefix = "UserPbxAppearancePermissions";

        public static Error NotFound => Error.NotFound($"{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessPbxAppearancePermissionItem));
        public static Error UpdateFailed => Error.Failure($"{_errorCodePrefix}.UpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessPbxAppearancePermissionItem));
        public static Error ListFailed => Error.Failure($"{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessPbxAppearancePermissionItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessPbxAppearancePermissionItem));
    }
    /// <summary>
    /// The prefix is the short form "PbxApp", and the item name comes from
    /// Resource.PbxAppearanceItem rather than from a Process-prefixed resource entry as in the
    /// other groups.
    /// </summary>
    public class PbxAppearances
    {
        private const string _errorCodePrefix = "PbxApp";
        
        public static Error CreateFailed => Error.Failure($"{_errorCodePrefix}.CreateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Create), Resource.PbxAppearanceItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.PbxAppearanceItem));
        public static Error ListFailed => Error.Failure($"{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.PbxAppearanceItem));
        public static Error UpdateFailed => Error.Failure($"{_errorCodePrefix}.UpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.PbxAppearanceItem));
        public static Error DeleteFailed => Error.Failure($"{_errorCodePrefix}.DeleteFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Delete), Resource.PbxAppearanceItem));
        public static Error NotFound => Error.NotFound($"{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.PbxAppearanceItem));
    }

    /// <summary>
    /// Read-only group for PBX records: only not-found, load and list errors.
    /// </summary>
    public class Pbxs
    {
        private const string _errorCodePrefix = "Pbx";
        
        /// <summary>
        /// The property is named PbxsNotFound, but its code is "Pbx.NotFound", the same shape as
        /// the NotFound codes of other groups.
        /// </summary>
        public static Error PbxsNotFound => Error.NotFound($"{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessPbxItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessPbxItem));
        public static Error ListFailed => Error.Failure($"{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessPbxItem));
    }

    /// <summary>
    /// Read-only lookups: only NotFound, ListFailed and LoadFailed, with codes "Region.NotFound",
    /// "Region.ListFailed" and "Region.LoadFailed".
    /// </summary>
    public class Regions
    {
        private const string _errorCodePrefix = "Region";

        public static Error NotFound => Error.NotFound($"{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessRegionItem));
        public static Error ListFailed => Error.Failure($"{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessRegionItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessRegionItem));
    }

    /// <summary>
    /// Same read-only trio as regions, under the singular prefix "Report".
    /// </summary>
    public class Reports
    {
        private const string errorCodePrefix = "Report";

        public static Error NotFound => Error.NotFound($"{errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessReportItem));
        public static Error ListFailed => Error.Failure($"{errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessReportItem));
        public static Error LoadFailed => Error.Failure($"{errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessReportItem));
    }
        
    /// <summary>
    /// One of six user-policy groups (with Preferences, Privileges, SpeakerPageNaming,
    /// UserRecording and Voicemail) whose codes have three dotted parts: group, item and outcome,
    /// for example "UserPolicies.KeyPage.NotFound". Each class declares its own copy of the group
    /// constant, so changing the group means editing all six.
    /// </summary>
    public class KeyPage
    {
        private const string _errorCodeGroup = "UserPolicies";
        private const string _errorCodePrefix = "KeyPage";

        public static Error NotFound => Error.NotFound($"{_errorCodeGroup}.{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessUserKeyPageItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessUserKeyPageItem));
        public static Error ListFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessUserKeyPageItem));
        /// <summary>
        /// Uses ProcessType.Assign, giving the operation word "Assign" in the message. The code
        /// ends in "AssignFailed" rather than repeating the property name AssignmentFailed.
        /// </summary>
        public static Error AssignmentFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.AssignFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Assign), Resource.ProcessUserKeyPageItem));
    }
    /// <summary>
    /// Codes read "UserPolicies.Preference.*"; the prefix is singular while the class name is
    /// plural.
    /// </summary>
    public class Preferences
    {
        private const string _errorCodeGroup = "UserPolicies";
        private const string _errorCodePrefix = "Preference";

        public static Error NotFound => Error.NotFound($"{_errorCodeGroup}.{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessUserPreferenceItem));
        public static Error ListFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessUserPreferenceItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessUserPreferenceItem));
        public static Error AssignmentFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.AssignFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Assign), Resource.ProcessUserPreferenceItem));
    }
    /// <summary>
    /// Codes read "UserPolicies.Privilege.*", again singular, with the same four errors as the
    /// other policy groups.
    /// </summary>
    public class Privileges
    {
        private const string _errorCodeGroup = "UserPolicies";
        private const string _errorCodePrefix = "Privilege";
        
        public static Error NotFound => Error.NotFound($"{_errorCodeGroup}.{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessUserPrivilegeItem));
        public static Error ListFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessUserPrivilegeItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessUserPrivilegeItem));
        public static Error AssignmentFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.AssignFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Assign), Resource.ProcessUserPrivilegeItem));
    }
    /// <summary>
    /// Same four policy errors, with codes under "UserPolicies.SpeakerPageNaming".
    /// </summary>
    public class SpeakerPageNaming
    {
        private const string _errorCodeGroup = "UserPolicies";
        private const string _errorCodePrefix = "SpeakerPageNaming";
        
        public static Error NotFound => Error.NotFound($"{_errorCodeGroup}.{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessSpeakerPageNamingItem));
        public static Error ListFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessSpeakerPageNamingItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessSpeakerPageNamingItem));
        public static Error AssignmentFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.AssignFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Assign), Resource.ProcessSpeakerPageNamingItem));
    }
    /// <summary>
    /// Shares Resource.ProcessUserRecordingItem with Users.UserRecordingUpdateFailed, so editing
    /// that resource changes messages in both groups, although the codes differ
    /// ("UserPolicies.UserRecording.*" versus "User.RecordingUpdateFailed").
    /// </summary>
    public class UserRecording
    {
        private const string _errorCodeGroup = "UserPolicies";
        private const string _errorCodePrefix = "UserRecording";
        
        public static Error NotFound => Error.NotFound($"{_errorCodeGroup}.{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessUserRecordingItem));
        public static Error ListFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessUserRecordingItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessUserRecordingItem));
        public static Error AssignmentFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.AssignFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Assign), Resource.ProcessUserRecordingItem));
    }
    /// <summary>
    /// Same four policy errors for voicemail, with codes under "UserPolicies.Voicemail".
    /// </summary>
    public class Voicemail
    {
        private const string _errorCodeGroup = "UserPolicies";
        private const string _errorCodePrefix = "Voicemail";
        
        public static Error NotFound => Error.NotFound($"{_errorCodeGroup}.{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessVoicemailItem));
        public static Error ListFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessVoicemailItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessVoicemailItem));
        public static Error AssignmentFailed => Error.Failure($"{_errorCodeGroup}.{_errorCodePrefix}.AssignFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Assign), Resource.ProcessVoicemailItem));
    }

    /// <summary>
    /// Read-only lookups for user groups: NotFound, ListFailed and LoadFailed under the prefix
    /// "UserGroup".
    /// </summary>
    public class UserGroup
    {
        private const string errorCodePrefix = "UserGroup";

        public static Error NotFound => Error.NotFound($"{errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessUserGroupItem));
        public static Error ListFailed => Error.Failure($"{errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessUserGroupItem));
        public static Error LoadFailed => Error.Failure($"{errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessUserGroupItem));
    }

    /// <summary>
    /// Mixed group covering users and user templates. Several codes differ from their property
    /// names: UserCreateFailed is "User.UnableToCreate" and UserDetailUpdateFailed is
    /// "User.DetailsUpdateFailed".
    /// </summary>
    public class Users
    {
        private const string errorCodePrefix = "User";

        /// <summary>
        /// The template not-found code stays under the "User" prefix as "User.TemplateNotFound",
        /// while the template delete, load and list codes at the end use a separate "UserTemplate"
        /// prefix.
        /// </summary>
        public static Error UserTemplateNotFound => Error.NotFound($"{errorCodePrefix}.TemplateNotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessUserTemplateItem));
        public static Error NotFound => Error.NotFound($"{errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessUserItem));
        public static Error UserListFailed => Error.Failure($"{errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessUserItem));
        public static Error UserLoadFailed => Error.Failure($"{errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessUserItem));
        /// <summary>
        /// Each sub-record update failure passes ProcessType.Update with its own item resource, so
        /// the message names the part that failed: intercom credentials, turret credentials,
        /// default appearance, recording, details, turret or intercom.
        /// </summary>
        public static Error UserIntercomCredentialsUpdateFailed => Error.Failure($"{errorCodePrefix}.IntercomCredentialsUpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessIntercomCredentialsItem));
        public static Error UserTurretCredentialUpdateFailed => Error.Failure($"{errorCodePrefix}.TurretCredentialUpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessUserTurretCredentialsItem));
        public static Error UserDefaultAppearanceUpdateFailed => Error.Failure($"{errorCodePrefix}.DefaultAppearanceUpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessUserDefaultAppearanceItem));
        /// <summary>
        /// The only ProcessFailed call whose operation word is a Resource string
        /// (ProcessApplyTemplateAction) instead of a ProcessType identifier, so this verb comes
        /// from resources.
        /// </summary>
        public static Error UserApplyTemplateFailed => Error.Failure($"{errorCodePrefix}.ApplyTemplateFailed", string.Format(Resource.ProcessFailed, Resource.ProcessApplyTemplateAction, Resource.ProcessUserItem));
        public static Error UserCreateFailed => Error.Failure($"{errorCodePrefix}.UnableToCreate", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Create), Resource.ProcessUserItem));
        public static Error UserRecordingUpdateFailed => Error.Failure($"{errorCodePrefix}.RecordingUpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessUserRecordingItem));
        public static Error UserDetailUpdateFailed => Error.Failure($"{errorCodePrefix}.DetailsUpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessUserDetailsItem));
        public static Error UserTurretUpdateFailed => Error.Failure($"{errorCodePrefix}.TurretUpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessUserTurretItem));
        public static Error UserIntercomUpdateFailed => Error.Failure($"{errorCodePrefix}.IntercomUpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessUserIntercomItem));
        /// <summary>
        /// Plain Failure errors whose messages come straight from Resource with no formatting,
        /// unlike the neighbouring template-based entries.
        /// </summary>
        public static Error InvalidTemplateId => Error.Failure($"{errorCodePrefix}.InvalidTemplateId", Resource.UsedUserIdInsteadOfTemplateId);
        public static Error InvalidUserId => Error.Failure($"{errorCodePrefix}.InvalidUserId", Resource.UsedTemplateIdInsteadOfUserId);
        public static Error UserDeleteFailed => Error.Failure($"{errorCodePrefix}.DeleteFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Delete), Resource.ProcessUserItem));
        /// <summary>
        /// These three use literal codes rather than errorCodePrefix, so they read
        /// "UserTemplate.DeleteFailed", "UserTemplate.LoadFailed" and "UserTemplate.ListFailed",
        /// and changing errorCodePrefix leaves them as they are.
        /// </summary>
        public static Error UserTemplateDeleteFailed => Error.Failure("UserTemplate.DeleteFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Delete), Resource.ProcessUserTemplateItem));
        public static Error UserTemplateLoadFailed => Error.Failure($"UserTemplate.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessUserTemplateItem));
        public static Error UserTemplateListFailed => Error.Failure("UserTemplate.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessUserTemplateItem));
    }

    /// <summary>
    /// The prefix "UserVoiceServicePermissions" differs from the class name. Besides the read-only
    /// trio, this group adds UpdateFailed but has no Create, Delete or Assign error.
    /// </summary>
    public class VoiceServicePermissions
    {
        private const string errorCodePrefix = "UserVoiceServicePermissions";

        public static Error NotFound => Error.NotFound($"{errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessVoiceServicePermissionItem));
        public static Error ListFailed => Error.Failure($"{errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessVoiceServicePermissionItem));
        public static Error LoadFailed => Error.Failure($"{errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessVoiceServicePermissionItem));
        public static Error UpdateFailed => Error.Failure($"{errorCodePrefix}.UpdateFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Update), Resource.ProcessVoiceServicePermissionItem));
    }

    /// <summary>
    /// Read-only lookups for voice services: NotFound, ListFailed and LoadFailed under the plural
    /// prefix "VoiceServices".
    /// </summary>
    public class VoiceServices
    {
        private const string _errorCodePrefix = "VoiceServices";

        public static Error NotFound => Error.NotFound($"{_errorCodePrefix}.NotFound", string.Format(Resource.ProcessNoLongerExists, Resource.ProcessVoiceServiceItem));
        public static Error ListFailed => Error.Failure($"{_errorCodePrefix}.ListFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.List), Resource.ProcessVoiceServiceItem));
        public static Error LoadFailed => Error.Failure($"{_errorCodePrefix}.LoadFailed", string.Format(Resource.ProcessFailed, System.Enum.GetName(ProcessType.Load), Resource.ProcessVoiceServiceItem));
    }
}
