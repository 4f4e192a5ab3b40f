/*
 * Marked for registration as a transient IExternalAccountsLibrary service, this class receives
 * data access for user account maps and Active Directory domains, plus a validator, and passes
 * settings, the service provider and the logger to its base class. The list and lookup methods in
 * the other partial part of the class read these fields.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.ExternalAccounts;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.ApiLibrary.Libraries.ExternalAccounts
{
    [Service(ServiceLifetime.Transient, typeof(IExternalAccountsLibrary))]
    public partial class ExternalAccountsLibrary : ApiLibraryBase, IExternalAccountsLibrary
    {

        private readonly UserAccountMapDataAccess _userAccountMapDataAccess;
        private readonly ActiveDirectoryDomainDataAccess _activeDirectoryDomainDataAccess;
        private readonly ExternalAccountsValidator _externalAccountsValidator;

        public ExternalAccountsLibrary(ISettings settings, IServiceProvider serviceProvider, ILogger<ExternalAccountsLibrary> log,
            UserAccountMapDataAccess userAccountMapDataAccess,
            ActiveDirectoryDomainDataAccess activeDirectoryDomainDataAccess, 
            ExternalAccountsValidator externalAccountsValidator)
            : base(settings, serviceProvider, log)
        {
            _userAccountMapDataAccess = userAccountMapDataAccess;
            _activeDirectoryDomainDataAccess = activeDirectoryDomainDataAccess;
            _externalAccountsValidator = externalAccountsValidator;
        }

    }
}
