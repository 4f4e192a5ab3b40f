/*
 * Tells an ordinary user record apart from a template record.
 */
namespace Velrarix.CMS.ApiLibrary.Libraries.Users;

public enum UserRecordType
{
    User,
    Template
}
