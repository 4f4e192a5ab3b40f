/*
 * Cross-checks an external account type against an optional Active Directory domain id. It returns
 * either a validation response with one error or a success that carries no parameters.
 */
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiLibrary.DTO.Validators
{
    [Service(ServiceLifetime.Transient, serviceInterface: typeof(ExternalAccountsValidator))]
    public class ExternalAccountsValidator : BaseParameterValidator
    {
        public ICMSResponse<UserAccountMappingParameters> EnsureCorrectExternalAccountTypeParameters(ExternalAccountType accountType, int? activeDirectoryDomainId)
        {
            // ActiveDirectory accounts need a domain id and Microsoft accounts must not have one;
            // any other account type passes with or without it.
            if (accountType == ExternalAccountType.ActiveDirectory && activeDirectoryDomainId == null)
            {
                return new ValidationResponse<UserAccountMappingParameters>(Errors.Common.GetMissingParameterValidationText("ActiveDirectoryDomainId"));
            }

            if (accountType == ExternalAccountType.Microsoft && activeDirectoryDomainId != null)
            {
                return new ValidationResponse<UserAccountMappingParameters>(Errors.Common.GetInvalidParameterValidationText("ActiveDirectoryDomainId"));
            }
            return new SuccessResponse<UserAccountMappingParameters>(null);
        }
    }
}
