/*
 * DirectoryException with a fixed localised message; its internal constructor keeps creation
 * inside the assembly.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class MaxEntrySubEntriesReachedException : DirectoryException
    {
        internal MaxEntrySubEntriesReachedException()
            : base(Resources.MaxEntrySubEntriesReached)
        {}
    }
}
