/*
 * Gives callers directory lookups by delegating every query straight to the directory context
 * passed in, with no filtering, caching or error handling of its own. Corporate and intercom
 * searches take only a partial name. Personal and group searches also take a user id. Sub-entries
 * are fetched by an entry id. Each V1 method and its V2 variant call separate context loads.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.DbContexts;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public sealed class DirectoryService : IDirectoryService, IDisposable
    {
        private readonly DirectoryContextBase directoryContext;
        /// <summary>
        /// The service takes ownership of the context: Dispose disposes it, so a context shared
        /// with other code must not be handed in if that code outlives this service.
        /// </summary>
        public DirectoryService(DirectoryContextBase directoryContext)
        {
            this.directoryContext = directoryContext;
        }
        public List<DirectoryEntryModel> GetCorporateDirectoryEntries(string partialName)
        {
            return directoryContext.LoadCorporateDirectoryEntriesByPartialName(partialName);
        }
        public List<DirectorySubEntryModel> GetCorporateDirectorySubEntries(int id)
        {
            return directoryContext.LoadCorporateDirectorySubEntries(id);
        }
        public List<DirectoryEntryModel> GetCorporateDirectoryEntriesV2(string partialName)
        {
            return directoryContext.LoadCorporateDirectoryEntriesByPartialNameV2(partialName);
        }
        public List<DirectorySubEntryModel> GetCorporateDirectorySubEntriesV2(int id)
        {
            return directoryContext.LoadCorporateDirectorySubEntriesV2(id);
        }
        public List<DirectoryEntryModel> GetPersonalDirectoryEntries(int userId, string partialName)
        {
            return directoryContext.LoadPersonalDirectoryEntriesByPartialName(userId, partialName);
        }
        public List<DirectorySubEntryModel> GetPersonalDirectorySubEntries(int id)
        {
            return directoryContext.LoadPersonalDirectorySubEntries(id);
        }
        public List<DirectoryEntryModel> GetPersonalDirectoryEntriesV2(int userId, string partialName)
        {
            return directoryContext.LoadPersonalDirectoryEntriesByPartialNameV2(userId, partialName);
        }
        public List<DirectorySubEntryModel> GetPersonalDirectorySubEntriesV2(int id)
        {
            return directoryContext.LoadPersonalDirectorySubEntriesV2(id);
        }
        public List<DirectoryEntryModel> GetGroupDirectoryEntries(int userId, string partialName)
        {
            return directoryContext.LoadGroupDirectoryEntriesByPartialName(userId, partialName);
        }
        public List<DirectoryEntryModel> GetIntercomDirectoryEntries(string partialName)
        {
            return directoryContext.LoadIntercomDirectoryEntriesByPartialName(partialName);
        }
        /// <summary>
        /// After Dispose, every Get method still calls into the disposed context; the service keeps
        /// no flag to stop this.
        /// </summary>
        public void Dispose()
        {
            directoryContext.Dispose();
        }
    }
}
