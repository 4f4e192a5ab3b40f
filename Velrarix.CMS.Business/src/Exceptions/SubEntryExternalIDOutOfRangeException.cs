/*
 * DirectoryException subtype; the caller composes the whole message, including any range details.
 */
namespace Velrarix.CMS.Exceptions
{
    public class SubEntryExternalIDOutOfRangeException : DirectoryException
    {
        public SubEntryExternalIDOutOfRangeException(string message) : base(message) { }
    }
}
