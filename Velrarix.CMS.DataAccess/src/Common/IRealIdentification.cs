/*
 * Contract that resolves a Guid to an integer id; several data-access interfaces here extend it.
 */
using System;

namespace Velrarix.CMS.DataAccess.Common
{
    public interface IRealIdentification
    {
        int GetRealId(Guid guid);
    }
}
