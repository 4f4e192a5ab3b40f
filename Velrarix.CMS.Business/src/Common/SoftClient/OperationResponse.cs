namespace Velrarix.CMS.Common.SoftClient
{
    /// <summary>
    /// Result of an operation that either succeeded or failed with a message. Valid and Failure
    /// return new results, so one instance can be used as a factory:
    /// <c>new OperationResponse().Failure("...")</c>.
    /// </summary>
    public class OperationResponse : IOperationResponse
    {
        private readonly bool _isValid;
        private readonly string _errorMessage;

        public OperationResponse()
            : this(false, string.Empty)
        {
        }

        private OperationResponse(bool isValid, string errorMessage)
        {
            _isValid = isValid;
            _errorMessage = errorMessage ?? string.Empty;
        }

        public OperationResponse Failure(string errorMessage)
        {
            return new OperationResponse(false, errorMessage);
        }

        public OperationResponse Valid()
        {
            return new OperationResponse(true, string.Empty);
        }

        public bool IsValid()
        {
            return _isValid;
        }

        /// <summary>
        /// The failure message; empty for a valid result.
        /// </summary>
        public string GetErrorMessage()
        {
            return _errorMessage;
        }
    }

    /// <summary>
    /// Result of an operation that either produced a value or failed with a message.
    /// </summary>
    public class OperationResponse<T> : IOperationResponse<T>
    {
        private readonly bool _isValid;
        private readonly T _value;
        private readonly string _errorMessage;

        public OperationResponse()
            : this(false, default(T), string.Empty)
        {
        }

        private OperationResponse(bool isValid, T value, string errorMessage)
        {
            _isValid = isValid;
            _value = value;
            _errorMessage = errorMessage ?? string.Empty;
        }

        public OperationResponse<T> Failure(string errorMessage)
        {
            return new OperationResponse<T>(false, default(T), errorMessage);
        }

        public OperationResponse<T> Valid(T value)
        {
            return new OperationResponse<T>(true, value, string.Empty);
        }

        public bool IsValid()
        {
            return _isValid;
        }

        /// <summary>
        /// The value of a valid result; the type's default for a failed one.
        /// </summary>
        public T GetValue()
        {
            return _value;
        }

        public string GetErrorMessage()
        {
            return _errorMessage;
        }
    }
}
