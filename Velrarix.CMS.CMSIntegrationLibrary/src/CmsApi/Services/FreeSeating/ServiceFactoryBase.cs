/*
 * Defines the service-creation contract and keeps a list of disposables created along the way, for
 * the caller to release.
 */
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public abstract class ServiceFactoryBase
    {
        #region Fields

        protected readonly List<IDisposable> InternalDisposables = new List<IDisposable>();

        #endregion

        #region Methods

        public abstract ISeatingService CreateSeatingService();

        public abstract IUnlockService CreateUnlockService();

        public abstract IDataService CreateDataService();

        public abstract IDirectoryService CreateDirectoryService();

        public abstract IConfigurationService CreateConfigurationService();

        /// <summary>
        /// Appends without checking for duplicates or nulls, so a service added twice is returned
        /// twice.
        /// </summary>
        protected void AddDisposables(params IDisposable[] disposablesToBeAdded)
        {
            foreach (IDisposable disposable in disposablesToBeAdded)
            {
                InternalDisposables.Add(disposable);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so later Create calls add to what the caller already
        /// holds.
        /// </summary>
        public IEnumerable<IDisposable> Disposables()
        {
            return InternalDisposables;
        }

        #endregion
    }
}
