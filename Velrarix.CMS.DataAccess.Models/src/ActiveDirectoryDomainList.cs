/*
 * Lists ActiveDirectoryDomain items, either starting empty or copied from a given sequence.
 */
using System.Collections.Generic;

namespace Velrarix.CMS.DataAccess.Models
{
	public class ActiveDirectoryDomainList : List<ActiveDirectoryDomain>
	{
		public ActiveDirectoryDomainList() {}
		public ActiveDirectoryDomainList(IEnumerable<ActiveDirectoryDomain> domains) : base(domains) {}
	}
}
