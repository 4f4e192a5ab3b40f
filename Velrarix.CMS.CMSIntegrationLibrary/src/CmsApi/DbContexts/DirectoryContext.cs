using System.Collections.Generic;
using System.Data.SqlClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.DbContexts
{
	/// <summary>
	/// Each lookup runs its stored procedure with the values as parameters; EF maps the result
	/// columns to the model's properties by name. The procedures' names are guesses (the database's
	/// own objects are not in the first commit), in the form of SoftClientCloudBaseCollectionList.
	/// </summary>
	public sealed class DirectoryContext : DirectoryContextBase
	{
		public override List<DirectoryEntryModel> LoadCorporateDirectoryEntriesByPartialName(string partialName)
		{
			return SqlQueryToList<DirectoryEntryModel>("SoftClientCorporateDirectoryEntryList @partialName", new object[] { new SqlParameter("@partialName", partialName) });
		}

		public override List<DirectorySubEntryModel> LoadCorporateDirectorySubEntries(int id)
		{
			return SqlQueryToList<DirectorySubEntryModel>("SoftClientCorporateDirectorySubEntryList @id", new object[] { new SqlParameter("@id", id) });
		}

		public override List<DirectoryEntryModel> LoadCorporateDirectoryEntriesByPartialNameV2(string partialName)
		{
			return SqlQueryToList<DirectoryEntryModel>("SoftClientCorporateDirectoryEntryListV2 @partialName", new object[] { new SqlParameter("@partialName", partialName) });
		}

		public override List<DirectorySubEntryModel> LoadCorporateDirectorySubEntriesV2(int id)
		{
			return SqlQueryToList<DirectorySubEntryModel>("SoftClientCorporateDirectorySubEntryListV2 @id", new object[] { new SqlParameter("@id", id) });
		}

		public override List<DirectoryEntryModel> LoadPersonalDirectoryEntriesByPartialName(int userId, string partialName)
		{
			return SqlQueryToList<DirectoryEntryModel>("SoftClientPersonalDirectoryEntryList @userId, @partialName", new object[] { new SqlParameter("@userId", userId), new SqlParameter("@partialName", partialName) });
		}

		public override List<DirectorySubEntryModel> LoadPersonalDirectorySubEntries(int id)
		{
			return SqlQueryToList<DirectorySubEntryModel>("SoftClientPersonalDirectorySubEntryList @id", new object[] { new SqlParameter("@id", id) });
		}

		public override List<DirectoryEntryModel> LoadPersonalDirectoryEntriesByPartialNameV2(int userId, string partialName)
		{
			return SqlQueryToList<DirectoryEntryModel>("SoftClientPersonalDirectoryEntryListV2 @userId, @partialName", new object[] { new SqlParameter("@userId", userId), new SqlParameter("@partialName", partialName) });
		}

		public override List<DirectorySubEntryModel> LoadPersonalDirectorySubEntriesV2(int id)
		{
			return SqlQueryToList<DirectorySubEntryModel>("SoftClientPersonalDirectorySubEntryListV2 @id", new object[] { new SqlParameter("@id", id) });
		}

		public override List<DirectoryEntryModel> LoadGroupDirectoryEntriesByPartialName(int userId, string partialName)
		{
			return SqlQueryToList<DirectoryEntryModel>("SoftClientGroupDirectoryEntryList @userId, @partialName", new object[] { new SqlParameter("@userId", userId), new SqlParameter("@partialName", partialName) });
		}

		public override List<DirectoryEntryModel> LoadIntercomDirectoryEntriesByPartialName(string partialName)
		{
			return SqlQueryToList<DirectoryEntryModel>("SoftClientIntercomDirectoryEntryList @partialName", new object[] { new SqlParameter("@partialName", partialName) });
		}
	}
}
