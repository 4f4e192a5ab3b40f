// A stand-in for WindowsTokenRoleProvider of .NET Framework's System.Web, which Mono's System.Web lacks, written
// from its one caller (CMSWindowsTokenRoleProvider): the roles of a user are the Windows groups of the signed-in
// Windows identity; the provider keeps no roles of its own.
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Security.Principal;

namespace System.Web.Security
{
    public class WindowsTokenRoleProvider : RoleProvider
    {
        public override string ApplicationName { get; set; }

        /// <summary>The groups of the current request's Windows identity, which must be the named user.</summary>
        public override string[] GetRolesForUser(string username)
        {
            HttpContext context = HttpContext.Current;
            WindowsIdentity identity = context == null || context.User == null ? null : context.User.Identity as WindowsIdentity;
            if (identity == null || !string.Equals(identity.Name, username, StringComparison.OrdinalIgnoreCase))
            {
                throw new ProviderException("The roles of a user come from the Windows token of that user's own request.");
            }

            List<string> groups = new List<string>();
            if (identity.Groups != null)
            {
                foreach (IdentityReference group in identity.Groups)
                {
                    try
                    {
                        groups.Add(group.Translate(typeof(NTAccount)).Value);
                    }
                    catch (IdentityNotMappedException)
                    {
                    }
                }
            }
            return groups.ToArray();
        }

        public override bool IsUserInRole(string username, string roleName)
        {
            return Array.IndexOf(GetRolesForUser(username), roleName) >= 0;
        }

        public override void AddUsersToRoles(string[] usernames, string[] roleNames)
        {
            throw new ProviderException("Windows groups are not changed through this provider.");
        }

        public override void CreateRole(string roleName)
        {
            throw new ProviderException("Windows groups are not changed through this provider.");
        }

        public override bool DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            throw new ProviderException("Windows groups are not changed through this provider.");
        }

        public override string[] FindUsersInRole(string roleName, string usernameToMatch)
        {
            throw new ProviderException("This provider does not list the members of Windows groups.");
        }

        public override string[] GetAllRoles()
        {
            throw new ProviderException("This provider does not list Windows groups.");
        }

        public override string[] GetUsersInRole(string roleName)
        {
            throw new ProviderException("This provider does not list the members of Windows groups.");
        }

        public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames)
        {
            throw new ProviderException("Windows groups are not changed through this provider.");
        }

        public override bool RoleExists(string roleName)
        {
            throw new ProviderException("This provider does not list Windows groups.");
        }
    }
}
