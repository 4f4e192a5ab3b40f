/*
 * Product-key exceptions under an abstract base with a protected constructor, so only the six
 * concrete subclasses can be created, and a ProductKeyException handler catches all of them. Three
 * subclasses take fixed resource messages: the two invalid-state types and the expired type. The
 * other three take text from the caller.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class ProductKeyException : VelrarixException
    {
        /// <summary>
        /// Protected, so the only way to construct the base is from a subclass constructor.
        /// </summary>
        protected ProductKeyException(string message) : base(message)
        {
        }
    }

    public class InvalidStateToGenerateActivationKeyException : ProductKeyException
    {
        public InvalidStateToGenerateActivationKeyException() : base(Resources.InvalidStateToGenerateActivationKey)
        {
        }
    }

    public class InvalidStateToEnterProductKeyException : ProductKeyException
    {
        public InvalidStateToEnterProductKeyException() : base(Resources.InvalidStateToEnterProductKey)
        {
        }
    }

    /// <summary>
    /// This and the next two types take the message from the thrower, so their text is not fixed by
    /// a resource and can carry details specific to the failure.
    /// </summary>
    public class FailedToGenerateNewActivationKeyException : ProductKeyException
    {
        public FailedToGenerateNewActivationKeyException(string message) : base(message)
        {
        }
    }

    public class InsufficientMaxLicenceCountException : ProductKeyException
    {
        public InsufficientMaxLicenceCountException(string message) : base(message)
        {
        }
    }

    public class InvalidProductKeyException : ProductKeyException
    {
        public InvalidProductKeyException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Takes no arguments, so every instance has the same ExpiredLicence message.
    /// </summary>
    public class ExpiredProductKeyException : ProductKeyException
    {
        public ExpiredProductKeyException() : base(Resources.ExpiredLicence)
        {
        }
    }
}
