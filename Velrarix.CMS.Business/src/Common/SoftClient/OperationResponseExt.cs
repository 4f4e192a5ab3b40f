using System;

namespace Velrarix.CMS.Common.SoftClient
{
    /// <summary>
    /// Extension helpers that wrap values in OperationResponse results and chain work so it runs
    /// only after a valid result.
    /// </summary>
    public static class OperationResponseExt
    {
        //For quickly creating a operation response that can be returned from a function
        //Good for use with ternary operators too. 

        public static OperationResponse<T> ToSuccess<T>(this T value)
        {
            return new OperationResponse<T>().Valid(value);
        }

        //Returns a failed response when the value is null, otherwise a successful response holding the value
        public static OperationResponse<T> ValidateModel<T>(this T value)
        {
            // For a value type T this test is never true, so only reference and nullable types can
            // come back as a failure.
            if (value == null)
            {
                // The failure carries an empty message, so callers cannot tell why the model was
                // rejected.
                return new OperationResponse<T> ().Failure("");
            }
            return value.ToSuccess();
        }

        //Invokes the given action only when the response is valid
        public static void OnSuccess<T>(this OperationResponse<T> response, Action success)
        {
            if (response.IsValid())
            {
                success();
            }
        }
        //Returns the response's value when valid, otherwise the given fallback value
        public static T OnSuccessOrValue<T>(this OperationResponse<T> response, T value)
        {
            if (!response.IsValid())
            {
                return value;
            }
            return response.GetValue();
        }
        //Used as a quick way invoking a generic response of a different type back; a failure passes its error message on
        public static OperationResponse<T1> OnSuccess<T, T1>(this OperationResponse<T> response, Func<OperationResponse<T1>> success)
        {
            if (!response.IsValid())
            {
                // The failure is rebuilt as the new result type with the same error message,
                // because the value of type T cannot be carried into OperationResponse<T1>.
                return new OperationResponse<T1>().Failure(response.GetErrorMessage());
            }
            // The success delegate runs only when the incoming response is valid, so its work is
            // skipped after any earlier failure.
            return success();

        }

        public static OperationResponse OnSuccess(this OperationResponse response, Func<OperationResponse> success)
        {
            if (!response.IsValid())
            {
                // The non-generic failure is returned as it is, so its error message reaches the
                // caller unchanged.
                return response;
            }
            return success();

        }



    }
}
