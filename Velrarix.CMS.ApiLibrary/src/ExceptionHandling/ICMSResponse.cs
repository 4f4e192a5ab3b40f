using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiLibrary.ExceptionHandling;

using System.Linq;
using Newtonsoft.Json;
using Swashbuckle.AspNetCore.Annotations;

/// <summary>
/// Untyped base, so callers can inspect Success and the error details without knowing the payload
/// type.
/// </summary>
public interface ICMSResponse
{
    public string Type { get; }
    Type ActualType();
    /// <summary>
    /// When this is false, ErrorType, ErrorDetails and ValidationDetails describe the failure.
    /// Value is nullable and should not be relied on.
    /// </summary>
    bool Success { get; }
    /// <summary>
    /// Represents the general error category -- <see href="Failure, Unexpected, Validation, Conflict, or NotFound."/>
    /// </summary>
    public string ErrorType { get; }
    /// <summary>
    /// Provides granular error details including type, message, and stack trace -- <see href="ExceptionErrorDetails type usage"/>.
    /// </summary>
    public ExceptionErrorDetails? ErrorDetails { get; }
    /// <summary>
    /// Holds detailed information for multiple errors (e.g., validation errors) -- each an ErrorDetail.
    /// </summary>
    public string[]? ValidationDetails { get; set; }
}

/// <summary>
/// Typed response used as the return of nearly every library member, so failures come back as data
/// rather than a bare value.
/// </summary>
public interface ICMSResponse<T> : ICMSResponse
{
    /// <summary>
    /// Nullable, so check Success rather than testing Value for null.
    /// </summary>
    public T? Value { get; set; }

    /// <summary>
    /// Hides this property from SwaggerUI, Serialization by Newtonsoft, and SwaggerSchematize
    /// </summary>
    [JsonIgnore]
    [SwaggerIgnore]
    public CMSRecordType CMSRecordType { get; set; }
    /// <summary>
    /// Converts the Error Object into a string by extracting response details and stack Trace.
    /// </summary>
    string ErrorDetailsToString();
    /// <summary>
    /// Finds the username from the exception details.
    /// </summary>
    string FindCredentialsExceptionUserName();
    /// <summary>
    /// Converts the current response to a new response of type T1.
    /// </summary>
    /// <typeparam name="T1"></typeparam>
    ICMSResponse<T1> ToType<T1>() where T1 : class;
}
