/*
 * Base class for API libraries. The constructor stores the settings, service provider and logger
 * for subclasses, then checks the database version. It throws VelrarixException if the database
 * can't be reached or its version is incompatible. Subclasses get a helper that wraps one page of
 * items with its offset, length and total count. Disposal releases the settings object once.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.CmsSystem;

namespace Velrarix.CMS.ApiLibrary.Libraries
{
    public abstract class ApiLibraryBase : IDisposable
    {
        /// <summary>
        /// What GetRealId returns for a public identifier that matches no record.
        /// </summary>
        protected const int NONEXISTANT_ID = -1;

        protected readonly ILogger _log;
        protected readonly IServiceProvider _serviceProvider;
        protected readonly ISettings _settings;
        private bool _disposedValue;

        public ApiLibraryBase(ISettings settings, IServiceProvider serviceProvider, ILogger log)
        {
            _settings = settings;
            _serviceProvider = serviceProvider;
            _log = log;

            // This runs inside the constructor, so a failed check stops the instance from being
            // created.
            EnsureDatabaseCompatibilityOnRequest();
        }

        private void EnsureDatabaseCompatibilityOnRequest()
        {
            // If the provider is null or no ISystemDataAccess is registered, the compatibility
            // check is skipped entirely.
            var systemDataAccess = _serviceProvider?.GetService<ISystemDataAccess>();
            if (systemDataAccess != null)
            {
                if (!systemDataAccess.CheckDatabaseCompatibility(_log, out var compatible, out var v))
                    throw new VelrarixException("Unable to access database to check compatibility.");

                if (!compatible)
                    throw new VelrarixException($"Invalid Database Version ({v}).");
            }
        }

        /// <summary>
        /// count is the total across all pages, not the size of list; for example, offset 20,
        /// length 10, count 95 describes items 21–30 of 95.
        /// </summary>
        protected PaginatedList<T> CreatePaginatedList<T>(int offset, int length, IEnumerable<T> list, int count)
        {
            return new PaginatedList<T>
            {
                TotalItems = count,
                Offset = offset,
                Length = length,
                Items = list
            };
        }

        protected virtual void Dispose(bool disposing)
        {
            // This guard makes repeated Dispose calls release the settings only once.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    _settings.Dispose();
                }

                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
