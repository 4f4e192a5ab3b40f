/*
 * Base for errors raised when data breaks a database constraint, carrying a message.
 */
namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class DataConstraintException : DataAccessException
    {
        protected DataConstraintException() {}

        public DataConstraintException(string message) : base(message) {}
    }
}
