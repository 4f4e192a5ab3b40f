/*
 * Public interface whose DomainUpdate event carries plain EventArgs with no payload.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public interface IDomainUpdater
    {
        event EventHandler<EventArgs> DomainUpdate;
    }
}
