namespace Velrarix.CMS.ApiLibrary.ExceptionHandling;

/// <summary>
/// The error part of a failed response: the error's code and description, and, when an exception
/// caused it, that exception's type, message and stack trace.
/// </summary>
public class ExceptionErrorDetails
{
    public ExceptionErrorDetails()
    {
    }

    public ExceptionErrorDetails(Error error, Exception? exception)
    {
        Code = error?.Code;
        Description = error?.Description;
        if (exception != null)
        {
            ExceptionType = exception.GetType().Name;
            ExceptionMessage = exception.Message;
            StackTrace = exception.StackTrace;
        }
    }

    public string? Code { get; set; }

    public string? Description { get; set; }

    public string? ExceptionType { get; set; }

    public string? ExceptionMessage { get; set; }

    public string? StackTrace { get; set; }
}
