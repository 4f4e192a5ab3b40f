/*
 * Collects distinct port numbers, skipping null ports, which Add reports as not added.
 */
using System;
using System.Collections.Generic;


namespace Velrarix.CMS.BusinessModel
{
	internal class UniquePortList : HashSet< int >
	{
		public bool Add(Nullable< int > port)
		{
			if (port != null )
			{
				return base.Add((int)port);
			}
			return false;
		}
	}
}
