using System;
using System.Collections.Generic;
using log4net;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    /// <summary>
    /// Decorator over another IDirectoryService that logs any exception of the inner lookup and
    /// passes it on.
    /// </summary>
    public sealed class DirectoryLoggingService : IDirectoryService, IDisposable
    {
        #region Fields

        private readonly IDirectoryService directoryService;
        private readonly ILog logger;

        #endregion

        #region Constructors

        public DirectoryLoggingService(IDirectoryService directoryService, ILog logger)
        {
            this.directoryService = directoryService;
            this.logger = logger;
        }

        #endregion

        #region Methods

        public List<DirectoryEntryModel> GetCorporateDirectoryEntries(string partialName)
        {
            return ExceptionLogger.Log(logger, "GetCorporateDirectoryEntries threw an exception", () => directoryService.GetCorporateDirectoryEntries(partialName));
        }

        public List<DirectorySubEntryModel> GetCorporateDirectorySubEntries(int id)
        {
            return ExceptionLogger.Log(logger, "GetCorporateDirectorySubEntries threw an exception", () => directoryService.GetCorporateDirectorySubEntries(id));
        }

        public List<DirectoryEntryModel> GetCorporateDirectoryEntriesV2(string partialName)
        {
            return ExceptionLogger.Log(logger, "GetCorporateDirectoryEntriesV2 threw an exception", () => directoryService.GetCorporateDirectoryEntriesV2(partialName));
        }

        public List<DirectorySubEntryModel> GetCorporateDirectorySubEntriesV2(int id)
        {
            return ExceptionLogger.Log(logger, "GetCorporateDirectorySubEntriesV2 threw an exception", () => directoryService.GetCorporateDirectorySubEntriesV2(id));
        }

        public List<DirectoryEntryModel> GetPersonalDirectoryEntries(int userId, string partialName)
        {
            return ExceptionLogger.Log(logger, "GetPersonalDirectoryEntries threw an exception", () => directoryService.GetPersonalDirectoryEntries(userId, partialName));
        }

        public List<DirectorySubEntryModel> GetPersonalDirectorySubEntries(int id)
        {
            return ExceptionLogger.Log(logger, "GetPersonalDirectorySubEntries threw an exception", () => directoryService.GetPersonalDirectorySubEntries(id));
        }

        public List<DirectoryEntryModel> GetPersonalDirectoryEntriesV2(int userId, string partialName)
        {
            return ExceptionLogger.Log(logger, "GetPersonalDirectoryEntriesV2 threw an exception", () => directoryService.GetPersonalDirectoryEntriesV2(userId, partialName));
        }

        public List<DirectorySubEntryModel> GetPersonalDirectorySubEntriesV2(int id)
        {
            return ExceptionLogger.Log(logger, "GetPersonalDirectorySubEntriesV2 threw an exception", () => directoryService.GetPersonalDirectorySubEntriesV2(id));
        }

        public List<DirectoryEntryModel> GetGroupDirectoryEntries(int userId, string partialName)
        {
            return ExceptionLogger.Log(logger, "GetGroupDirectoryEntries threw an exception", () => directoryService.GetGroupDirectoryEntries(userId, partialName));
        }

        public List<DirectoryEntryModel> GetIntercomDirectoryEntries(string partialName)
        {
            return ExceptionLogger.Log(logger, "GetIntercomDirectoryEntries threw an exception", () => directoryService.GetIntercomDirectoryEntries(partialName));
        }

        public void Dispose()
        {
            (directoryService as IDisposable)?.Dispose();
        }

        #endregion
    }
}
