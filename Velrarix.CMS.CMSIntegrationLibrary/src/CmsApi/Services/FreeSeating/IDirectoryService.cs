using System.Collections.Generic;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// Directory searches by partial name (already escaped for LIKE with '|') and sub-entry lookups.
    /// </summary>
    public interface IDirectoryService
    {
        List<DirectoryEntryModel> GetCorporateDirectoryEntries(string partialName);

        List<DirectorySubEntryModel> GetCorporateDirectorySubEntries(int id);

        List<DirectoryEntryModel> GetCorporateDirectoryEntriesV2(string partialName);

        List<DirectorySubEntryModel> GetCorporateDirectorySubEntriesV2(int id);

        List<DirectoryEntryModel> GetPersonalDirectoryEntries(int userId, string partialName);

        List<DirectorySubEntryModel> GetPersonalDirectorySubEntries(int id);

        List<DirectoryEntryModel> GetPersonalDirectoryEntriesV2(int userId, string partialName);

        List<DirectorySubEntryModel> GetPersonalDirectorySubEntriesV2(int id);

        List<DirectoryEntryModel> GetGroupDirectoryEntries(int userId, string partialName);

        List<DirectoryEntryModel> GetIntercomDirectoryEntries(string partialName);
    }
}
