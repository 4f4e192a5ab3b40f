/*
 * Pairs a UserId with a RoleId and holds nothing else.
 */
using System;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class VwAspnetUsersInRoles
    {
        public Guid UserId { get; set; }
        public Guid RoleId { get; set; }
    }
}
