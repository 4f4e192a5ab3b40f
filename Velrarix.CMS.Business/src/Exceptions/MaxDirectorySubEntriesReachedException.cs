/*
 * DirectoryException that formats the limit into a localised template; with N0 under en-US
 * culture, 10000 appears as 10,000.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class MaxDirectorySubEntriesReachedException : DirectoryException
    {
        public MaxDirectorySubEntriesReachedException(int directorySubEntryMaxCount)
            : base(string.Format(Resources.MaxDirectorySubEntriesReached, directorySubEntryMaxCount.ToString("N0")))
        {}
    }
}
