/*
 * DirectoryException subtype; the caller composes the whole message, including any range details.
 */
namespace Velrarix.CMS.Exceptions
{
    public class EntryExternalIDOutOfRangeException : DirectoryException
    {
        public EntryExternalIDOutOfRangeException (string message) : base(message) { }
    }
}
