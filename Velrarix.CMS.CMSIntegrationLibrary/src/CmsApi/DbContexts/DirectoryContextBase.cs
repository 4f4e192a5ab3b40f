using System.Collections.Generic;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.DbContexts
{
	/// <summary>
	/// The directory lookups of the soft client. A partial name comes escaped for LIKE with '|' as
	/// the escape character.
	/// </summary>
	public abstract class DirectoryContextBase : DatabaseContext
	{
		public abstract List<DirectoryEntryModel> LoadCorporateDirectoryEntriesByPartialName(string partialName);

		public abstract List<DirectorySubEntryModel> LoadCorporateDirectorySubEntries(int id);

		public abstract List<DirectoryEntryModel> LoadCorporateDirectoryEntriesByPartialNameV2(string partialName);

		public abstract List<DirectorySubEntryModel> LoadCorporateDirectorySubEntriesV2(int id);

		public abstract List<DirectoryEntryModel> LoadPersonalDirectoryEntriesByPartialName(int userId, string partialName);

		public abstract List<DirectorySubEntryModel> LoadPersonalDirectorySubEntries(int id);

		public abstract List<DirectoryEntryModel> LoadPersonalDirectoryEntriesByPartialNameV2(int userId, string partialName);

		public abstract List<DirectorySubEntryModel> LoadPersonalDirectorySubEntriesV2(int id);

		public abstract List<DirectoryEntryModel> LoadGroupDirectoryEntriesByPartialName(int userId, string partialName);

		public abstract List<DirectoryEntryModel> LoadIntercomDirectoryEntriesByPartialName(string partialName);
	}
}
