using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.TestHelpers;

/// <summary>
/// Fixed responses for the test endpoints, one of each kind, so the response wrapper and its
/// status mapping can be checked without touching any data.
/// </summary>
public static class CMSResponseTestFactory
{
    private const string errorCodePrefix = "Test";

    /// <summary>
    /// A success holding a one-item page.
    /// </summary>
    public static ICMSResponse<PaginatedList<object>> CreateHelloResponse()
    {
        var items = new object[] { "Hello" };
        return new SuccessResponse<PaginatedList<object>>(new PaginatedList<object>
        {
            TotalItems = items.Length,
            Offset = 0,
            Length = items.Length,
            Items = items
        });
    }

    /// <summary>
    /// A success with no value.
    /// </summary>
    public static ICMSResponse<PaginatedList<object>> CreateEmptySuccessResponse()
    {
        return new SuccessResponse<PaginatedList<object>>(null);
    }

    /// <summary>
    /// An error in the Validation category, which the controllers answer with 400.
    /// </summary>
    public static ICMSResponse<PaginatedList<object>> CreateErrorResponse()
    {
        return new ErrorResponse<PaginatedList<object>>(Error.Validation($"{errorCodePrefix}.Error", "Test error response."));
    }

    /// <summary>
    /// A failed validation with one message.
    /// </summary>
    public static ICMSResponse<PaginatedList<object>> CreateValidationResponse()
    {
        return new ValidationResponse<PaginatedList<object>>(Errors.Common.GetInvalidParameterValidationText("Test"));
    }
}
