/*
 * Abstract VelrarixException root for device errors; subclasses pass a message, optionally with an
 * inner exception that keeps the original cause.
 */
namespace Velrarix.CMS.Exceptions
{
    using System;
    using Velrarix.CMS.Common.Exceptions;

    public abstract class DeviceException : VelrarixException
    {
        protected DeviceException(string message)
            : base(message)
        {
        }

        protected DeviceException(string message, Exception innerEx)
            : base(message, innerEx)
        {
            
        }
    }
}
