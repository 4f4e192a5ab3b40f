/*
 * A list type for ActiveDirectoryDomain items that adds no behaviour beyond List.
 */
using System.Collections.Generic;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ActiveDirectoryDomainList : List<ActiveDirectoryDomain>
    {
        public ActiveDirectoryDomainList()
        {
            
        }
        /// <summary>
        /// The base List constructor copies the given domains in order and throws if the sequence
        /// is null.
        /// </summary>
        public ActiveDirectoryDomainList(IEnumerable<ActiveDirectoryDomain> domains) :base(domains)
        {
            
        }
    }
}
