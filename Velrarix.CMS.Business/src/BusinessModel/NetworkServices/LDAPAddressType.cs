/*
 * Marks an LDAP address as Primary (0) or Backup (1). Neither member carries a UI description.
 */
namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    public enum LDAPAddressType
    {
        Primary,
        Backup
    }
}
