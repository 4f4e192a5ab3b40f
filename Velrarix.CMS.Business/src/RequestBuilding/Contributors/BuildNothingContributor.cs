namespace Velrarix.CMS.RequestBuilding.Contributors
{
    /// <summary>
    /// Contributes no tags: used where a device type takes nothing for a setting.
    /// </summary>
    internal class BuildNothingContributor : IContributor
    {
        public void Build(ContributorBuilderDelegate builder)
        {
        }
    }
}
