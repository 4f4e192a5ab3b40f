/*
 * Immutable identity values for security records: the base holds a Guid and a name fixed at
 * construction. RoleIdentity adds a record type and exposes the three as RoleId, RoleName and
 * RoleType.
 */
using System;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Security
{
    internal abstract class SecurityRecordIdentity
    {
        protected readonly Guid recordId;
        protected readonly string recordName;

        protected SecurityRecordIdentity(Guid id, string name)
        {
            recordId = id;
            recordName = name;
        }
    }

    /// <summary>
    /// CMSRoles works by RoleName, while the administrator roles page audits by RoleId and
    /// RoleType.
    /// </summary>
    internal class RoleIdentity : SecurityRecordIdentity
    {
        private readonly CMSRecordType roleType;

        internal RoleIdentity(Guid roleId, string roleName, CMSRecordType roleType)
            : base(roleId, roleName)
        {
            this.roleType = roleType;
        }

        public Guid RoleId
        {
            get { return recordId; }
        }

        public string RoleName
        {
            get { return recordName; }
        }

        public CMSRecordType RoleType
        {
            get { return roleType; }
        }
    }
}
