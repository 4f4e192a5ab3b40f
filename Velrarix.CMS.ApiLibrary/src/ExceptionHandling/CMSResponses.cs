using Newtonsoft.Json;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.Common;
using ErrorCategory = Velrarix.CMS.ApiLibrary.ExceptionHandling.ErrorType;

namespace Velrarix.CMS.ApiLibrary.ExceptionHandling;

/// <summary>
/// The part every response shares, whatever its payload: whether it succeeded and, when it did
/// not, the error category, the error details and any validation messages.
/// </summary>
public abstract class CMSResponse : ICMSResponse
{
    public abstract string Type { get; }

    public abstract System.Type ActualType();

    public abstract bool Success { get; }

    public string ErrorType { get; protected set; }

    public ExceptionErrorDetails? ErrorDetails { get; protected set; }

    public string[]? ValidationDetails { get; set; }
}

/// <summary>
/// A successful response with no payload of a known type (used to document such endpoints).
/// </summary>
public class SuccessResponse : CMSResponse
{
    public override string Type => nameof(Object);

    public override System.Type ActualType() => typeof(object);

    public override bool Success => true;
}

/// <summary>
/// A successful response carrying its value.
/// </summary>
public class SuccessResponse<T> : SuccessResponse, ICMSResponse<T>
{
    public SuccessResponse(T? value)
    {
        Value = value;
    }

    public override string Type => typeof(T).Name;

    public override System.Type ActualType() => typeof(T);

    public T? Value { get; set; }

    [JsonIgnore]
    [SwaggerIgnore]
    public CMSRecordType CMSRecordType { get; set; }

    public string ErrorDetailsToString() => string.Empty;

    public string FindCredentialsExceptionUserName() => null;

    public ICMSResponse<T1> ToType<T1>() where T1 : class
    {
        return new SuccessResponse<T1>(Value as T1) { CMSRecordType = CMSRecordType };
    }
}

/// <summary>
/// A failed response: the error says what failed and of which category; the exception, when one
/// caused it, adds its type, message and stack trace to the details.
/// </summary>
public class ErrorResponse : CMSResponse
{
    public ErrorResponse(Error error, Exception? exception = null)
    {
        Error = error;
        Exception = exception;
        ErrorType = (error?.Type ?? ErrorCategory.Failure).ToString();
        ErrorDetails = error != null || exception != null ? new ExceptionErrorDetails(error, exception) : null;
    }

    [JsonIgnore]
    [SwaggerIgnore]
    public Error Error { get; }

    [JsonIgnore]
    [SwaggerIgnore]
    public Exception? Exception { get; }

    public override string Type => nameof(Object);

    public override System.Type ActualType() => typeof(object);

    public override bool Success => false;

    public virtual string ErrorDetailsToString()
    {
        var text = Error?.ToString() ?? string.Empty;
        if (ValidationDetails != null && ValidationDetails.Length > 0)
        {
            text = (text.Length > 0 ? text + " " : "") + string.Join(" ", ValidationDetails);
        }
        if (Exception != null)
        {
            text += Environment.NewLine + Exception.GetType().Name + ": " + Exception.Message + Environment.NewLine + Exception.StackTrace;
        }
        return text;
    }

    public string FindCredentialsExceptionUserName()
    {
        return (Exception as CredentialsException)?.UserName;
    }
}

/// <summary>
/// A failed response of a given payload type; its value is always the default.
/// </summary>
public class ErrorResponse<T> : ErrorResponse, ICMSResponse<T>
{
    public ErrorResponse(Error error, Exception? exception = null) : base(error, exception)
    {
    }

    public override string Type => typeof(T).Name;

    public override System.Type ActualType() => typeof(T);

    public T? Value { get; set; }

    [JsonIgnore]
    [SwaggerIgnore]
    public CMSRecordType CMSRecordType { get; set; }

    public virtual ICMSResponse<T1> ToType<T1>() where T1 : class
    {
        return new ErrorResponse<T1>(Error, Exception) { CMSRecordType = CMSRecordType };
    }
}

/// <summary>
/// A request whose input failed validation: the messages say what was wrong (category Validation).
/// </summary>
public class ValidationResponse<T> : ErrorResponse<T>
{
    public ValidationResponse(IEnumerable<string> messages) : base(null)
    {
        ErrorType = ErrorCategory.Validation.ToString();
        ValidationDetails = messages?.ToArray() ?? Array.Empty<string>();
    }

    public ValidationResponse(string message) : this(new[] { message })
    {
    }

    public override ICMSResponse<T1> ToType<T1>()
    {
        return new ValidationResponse<T1>(ValidationDetails) { CMSRecordType = CMSRecordType };
    }
}
