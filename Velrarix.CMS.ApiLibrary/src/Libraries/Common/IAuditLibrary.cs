using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiLibrary.Libraries.Common;

/// <summary>
/// Writes one audit entry per action and returns the resulting AuditLog. The two overloads differ
/// only in how extra identifiers are passed.
/// </summary>
public interface IAuditLibrary
{
    /// <summary>
    /// Adds audit log to the table.
    /// </summary>
    /// <param name="auditAction">The <see cref="AuditAction"/> to be added to the audit log.</param>
    /// <param name="theResult">Pass the result of the process, true if succeeded and false if it fails.</param>
    /// <param name="cmsRecordType">The <see cref="CMSRecordType"/> to be added to the audit log.</param>
    /// <param name="ipAddress">The IPAddress of the user making the request.</param>
    /// <param name="account">The Username of the user making the request / performing the process.</param>
    /// <param name="cmsResponse">The <see cref="ICMSResponse"/> value to be added to the audit log.</param>
    /// <param name="additionalIdForAuditing">The <see cref="Guid"/> to be added to the audit log.</param>
    /// <param name="auditLog">The auditLog even if the action isn't performed like login, etc.</param>
    AuditLog AuditCMSRecordType<T>(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType,
        string ipAddress, string account, ICMSResponse<T> cmsResponse, Guid? additionalIdForAuditing, AuditLog? auditLog = null);
    /// <summary>
    /// Use this overload when an action has several identifiers to record, such as a user plus a
    /// page number. A bare null in this argument position matches both overloads. When there is no
    /// extra id, pass (Guid?)null so the single-Guid overload is chosen.
    /// </summary>
    AuditLog AuditCMSRecordType<T>(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, string ipAddress, string account,
        ICMSResponse<T> cmsResponse, Dictionary<IdentifierType, object> additionalIdentifiers, AuditLog? auditLog = null);
}
