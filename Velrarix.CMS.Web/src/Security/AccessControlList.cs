using System.Collections.ObjectModel;

namespace Velrarix.CMS.Web.Security
{
    /// <summary>
    /// The roles that may reach a piece of content, each with the write permission it grants there
    /// (see CMSAccessControl.DoesAdministratorHaveAccess).
    /// </summary>
    public class AccessControlList
    {
        public AccessControlList(params RoleAccessLevel[] items)
        {
            Items = new ReadOnlyCollection<RoleAccessLevel>(items ?? new RoleAccessLevel[0]);
        }

        public ReadOnlyCollection<RoleAccessLevel> Items { get; private set; }
    }
}
