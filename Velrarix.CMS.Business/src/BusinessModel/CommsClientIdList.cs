/*
 * Gives a list of integer client ids its own type, with no added behaviour.
 */
using System.Collections.Generic;

namespace Velrarix.CMS.BusinessModel
{
    public class CommsClientIdList : List<int>
    {
        public CommsClientIdList()
        {
        }
    }
}
