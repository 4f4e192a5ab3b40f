using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    /// <summary>
    /// Derives from VelrarixException, not DirectoryException, so a catch for DirectoryException
    /// misses it.
    /// </summary>
    public class ExternalIdConflictException : VelrarixException
    {
        public ExternalIdConflictException() : base(Resources.CDExternalIdConflict) { }
    }
}
