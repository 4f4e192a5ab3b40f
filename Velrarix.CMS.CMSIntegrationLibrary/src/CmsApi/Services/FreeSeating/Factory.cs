/*
 * Builds instances of T by reflection, always passing the stored data service as the sole
 * constructor argument.
 */
using System;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public class Factory<T> : IFactory<T>
    {
        private readonly IDataService dataService;
        public Factory(IDataService dataService)
        {
            this.dataService = dataService;
        }
        public T Create()
        {
            // T must have a public constructor accepting that argument, or Activator throws at run
            // time.
            return (T)Activator.CreateInstance(typeof(T), dataService);
        }
    }
}
