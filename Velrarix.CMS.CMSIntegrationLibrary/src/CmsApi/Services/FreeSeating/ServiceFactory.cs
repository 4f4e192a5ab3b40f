/*
 * Builds the free-seating, unlock, data, directory and configuration services, wrapping most of
 * them in log4net logging decorators. Each data, directory and configuration service it creates is
 * recorded through AddDisposables, so the owner can release them later via Disposables(). Every
 * call creates new instances; nothing is cached between calls.
 */
using log4net;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.DbContexts;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public sealed class ServiceFactory : ServiceFactoryBase
    {
        #region Fields

        private readonly ILog logger;

        #endregion

        #region Constructors

        public ServiceFactory(ILog logger)
        {
            this.logger = logger;
        }

        #endregion

        #region Methods

        public override ISeatingService CreateSeatingService()
        {
            IDataService dataService = CreateDataService();
            // One SeatService instance and one data service are shared by the Iducx and iTurret
            // seating paths.
            var iudxSeatingService = new SeatService();
            var iducxFreeSeating = new IducxFreeSeating(dataService, iudxSeatingService);
            var iturretFreeSeating = new ITurretSeating(dataService, iudxSeatingService);
            return new SeatingLoggingService(
                new SeatingService(
                    new UnseatService(), iducxFreeSeating, iturretFreeSeating), logger);
        }

        public override IUnlockService CreateUnlockService()
        {
            // CreateDataService registers its own instance, so each unlock service built here adds
            // one disposable.
            return new UnlockService(CreateDataService(), logger);
        }

        public override IDataService CreateDataService()
        {
            var dataService = new DataLoggingService(new DataService(new DataContext()), logger);
            AddDisposables(dataService);
            return dataService;
        }

        public override IDirectoryService CreateDirectoryService()
        {
            var directoryService = new DirectoryLoggingService(new DirectoryService(new DirectoryContext()), logger);
            AddDisposables(directoryService);
            return directoryService;
        }

        public override IConfigurationService CreateConfigurationService()
        {
            var environmentDataService = CreateDataService();
            var configContext = new ConfigurationContext();
            var configSvc = new ConfigurationService(environmentDataService, configContext);
            var loggingConfigService = new ConfigurationLoggingService(configSvc, logger);

            // The inner ConfigurationService is registered rather than its logging wrapper. The
            // data service it uses was already registered by CreateDataService.
            AddDisposables(configSvc);
            return loggingConfigService;
        }

        #endregion
    }
}
