/*
 * Constraint error for a duplicate Active Directory domain name, using the localised
 * UQ_ActiveDirectoryDomain_Name message.
 */
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class DuplicateActiveDirectoryDomainNameException : DataConstraintException
    {
        public DuplicateActiveDirectoryDomainNameException() : base(Resources.UQ_ActiveDirectoryDomain_Name) { }
    }
}
