/*
 * Common base exception, passing message and inner exception straight to ApplicationException.
 */
namespace Velrarix.CMS.Common.Exceptions
{
    public class VelrarixException : System.ApplicationException
    {
        public VelrarixException(string message, System.Exception innerEx) : base(message, innerEx)
        {
        }

        public VelrarixException(string message) : base(message)
        {
        }

        /// <summary>
        /// Only subclasses can construct it without a message.
        /// </summary>
        protected VelrarixException()
        {
        }
    }
}
