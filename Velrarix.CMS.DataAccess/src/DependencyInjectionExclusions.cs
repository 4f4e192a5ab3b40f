/*
 * Holds a public, static, non-readonly array of three interface names as strings.
 */
namespace Velrarix.CMS.DataAccess
{
    public class DependencyInjectionExclusions
    {
        static public string[] exclude = new string[] { "ITransactionContributor", "IExistingTransactionContributor", "IRealIdentification" };
    }

}
