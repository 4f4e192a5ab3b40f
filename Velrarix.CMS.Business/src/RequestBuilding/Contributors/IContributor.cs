/*
 * Build passes tag and value pairs to a delegate that the caller supplies, rather than returning
 * them.
 */
namespace Velrarix.CMS.RequestBuilding.Contributors
{
    public delegate void ContributorBuilderDelegate(string tag, string value);
    internal interface IContributor
    {
        void Build(ContributorBuilderDelegate builder);
    }
}
