/*
 * Contract for models that carry both a settable integer Id and a settable Guid.
 */
using System;

namespace Velrarix.CMS.DataAccess.Models
{
    public interface IRealIdentifier
    {
        int Id { get; set; }
        Guid Guid { get; set; }
    }
}
