/*
 * Raised when a requested row, or a related row it requires, is not found.
 */
namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class RowDoesNotExistException : DataAccessException
    {
        public RowDoesNotExistException(string msg) : base(msg) { }
    }
}
