/*
 * DirectoryException subtype whose message comes entirely from the caller at construction.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class InvalidSubEntryException : DirectoryException
    {
        public InvalidSubEntryException(string message)
            : base(message)
        {
        }
    }
}
