/*
 * DirectoryException subtype whose message, including any limit, comes from the caller.
 */
namespace Velrarix.CMS.Exceptions
{
    public class MaxDirectoryEntriesReachedException : DirectoryException
    {
        public MaxDirectoryEntriesReachedException(string msg) : base(msg) { }
    }
}
