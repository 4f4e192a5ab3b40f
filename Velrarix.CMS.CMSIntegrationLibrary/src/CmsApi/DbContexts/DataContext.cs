namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.DbContexts
{
	/// <summary>
	/// The CMS database connection of a data service: its data access classes read through it.
	/// </summary>
	public sealed class DataContext : DatabaseContext
	{
	}
}
