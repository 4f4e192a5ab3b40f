/*
 * Adds to IResponse methods returning a failed OperationResponse from an error message or a valid
 * one; the generic form also carries a T.
 */
namespace Velrarix.CMS.Common.SoftClient
{
    internal interface IOperationResponse : IResponse
    {
        OperationResponse Failure(string errorMessage);
        OperationResponse Valid();
    }

    internal interface IOperationResponse<T> : IResponse
    {
        OperationResponse<T> Failure(string errorMessage);
        OperationResponse<T> Valid(T value);
        T GetValue();
    }
}
