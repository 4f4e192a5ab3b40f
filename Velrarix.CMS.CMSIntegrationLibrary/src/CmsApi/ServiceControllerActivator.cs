namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi
{
    using System;
    using System.Net.Http;
    using System.Web.Http.Controllers;
    using System.Web.Http.Dispatcher;
    using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Controllers;
    using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating;
    using Velrarix.CMS.CMSIntegrationLibrary.Core;

    /// <summary>
    /// Creates the seating, unlock, directory and configuration controllers with the services of
    /// a service factory of their own request; what the factory made is disposed with the request.
    /// The other controllers are created as Web API does.
    /// </summary>
    internal sealed class ServiceControllerActivator : IHttpControllerActivator
    {
        private readonly IHttpControllerActivator defaultActivator = new DefaultHttpControllerActivator();

        public IHttpController Create(HttpRequestMessage request, HttpControllerDescriptor controllerDescriptor, Type controllerType)
        {
            var serviceFactory = new ServiceFactory(IntegrationLibraryLogger.Log);
            IHttpController controller;
            if (controllerType == typeof(SeatingController))
            {
                controller = new SeatingController(serviceFactory.CreateSeatingService());
            }
            else if (controllerType == typeof(UnlockController))
            {
                controller = new UnlockController(serviceFactory.CreateUnlockService());
            }
            else if (controllerType == typeof(DirectoryController))
            {
                controller = new DirectoryController(serviceFactory.CreateDirectoryService());
            }
            else if (controllerType == typeof(ConfigController))
            {
                controller = new ConfigController(serviceFactory.CreateConfigurationService());
            }
            else
            {
                return defaultActivator.Create(request, controllerDescriptor, controllerType);
            }

            foreach (IDisposable disposable in serviceFactory.Disposables())
            {
                request.RegisterForDispose(disposable);
            }
            return controller;
        }
    }
}
