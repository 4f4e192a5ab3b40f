/*
 * Enumerates error categories for results, including a partial not-found case.
 */
namespace Velrarix.CMS.ApiLibrary.ExceptionHandling;

public enum ErrorType
{
    Failure,
    Unexpected,
    Validation,
    Conflict,
    NotFound,
    NotFoundPartial
}
