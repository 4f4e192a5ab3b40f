/*
 * Keys for the extra identifiers that an audit entry can carry.
 */
namespace Velrarix.CMS.ApiLibrary.Helpers;

public enum IdentifierType
{
    PolicyId,
    UserId,
    PageNumber,
    TemplateId
}
