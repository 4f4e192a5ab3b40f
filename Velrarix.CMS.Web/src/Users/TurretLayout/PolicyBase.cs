using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    /// <summary>
    /// Page and key page values the key layout screen tests: the general page that holds the fixed
    /// keys, and the key page id that stands for no key page policy.
    /// </summary>
    public static class PolicyBase
    {
        public const short GeneralPage = KeyEntry.kFixedKeysPage;
        public const int NotFound = -1;
    }
}
