using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.Converters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.ExternalAccounts;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Users;

namespace Velrarix.CMS.ApiLibrary.Libraries.ExternalAccounts
{
    /// <summary>
    /// Load of a directory domain and load, create, update and delete of user account mappings.
    /// Reads go through the data access, writes through the business domain, which checks the
    /// row version and refuses to change or delete the mapping of a seated user.
    /// </summary>
    public partial class ExternalAccountsLibrary
    {
        public ICMSResponse<ActiveDirectoryDomainDto> LoadActiveDirectoryDomain(Guid guid)
        {
            try
            {
                var id = _activeDirectoryDomainDataAccess.GetRealId(guid);
                if (id == NONEXISTANT_ID)
                {
                    return new ErrorResponse<ActiveDirectoryDomainDto>(Errors.ActiveDirectoryDomain.NotFound);
                }

                var domain = _activeDirectoryDomainDataAccess.LoadActiveDirectoryDomain(id);
                if (domain == null)
                {
                    return new ErrorResponse<ActiveDirectoryDomainDto>(Errors.ActiveDirectoryDomain.NotFound);
                }

                return new SuccessResponse<ActiveDirectoryDomainDto>(domain.ToDto());
            }
            catch (RowDoesNotExistException ex)
            {
                _log.LogError(ex, nameof(LoadActiveDirectoryDomain));
                return new ErrorResponse<ActiveDirectoryDomainDto>(Errors.ActiveDirectoryDomain.NotFound, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(LoadActiveDirectoryDomain));
                return new ErrorResponse<ActiveDirectoryDomainDto>(Errors.ActiveDirectoryDomain.LoadFailed, ex);
            }
        }

        /// <summary>
        /// A detached load reads the mapping without change tracking.
        /// </summary>
        public ICMSResponse<UserAccountMapDto> LoadUserAccountMapping(Guid guid, bool detached = false)
        {
            try
            {
                var id = _userAccountMapDataAccess.GetRealId(guid);
                if (id == NONEXISTANT_ID)
                {
                    return new ErrorResponse<UserAccountMapDto>(Errors.UserAccountMap.NotFound);
                }

                var mapping = _userAccountMapDataAccess.LoadUserAccountMap(id, (int)ExternalAccountType.ActiveDirectory, !detached);
                return new SuccessResponse<UserAccountMapDto>(mapping.ToDto());
            }
            catch (RowDoesNotExistException ex)
            {
                _log.LogError(ex, nameof(LoadUserAccountMapping));
                return new ErrorResponse<UserAccountMapDto>(Errors.UserAccountMap.NotFound, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(LoadUserAccountMapping));
                return new ErrorResponse<UserAccountMapDto>(Errors.UserAccountMap.LoadFailed, ex);
            }
        }

        public ICMSResponse<UserAccountMapDto> CreateUserAccountMapping(RawParameters parameters)
        {
            try
            {
                var valid = UserAccountMappingCreateParameters.Validates(parameters).ToResponse();
                if (!valid.Success)
                {
                    return valid.ToType<UserAccountMapDto>();
                }

                var userId = _serviceProvider.GetService<IUsersDataAccess>()?.GetRealId(valid.Value.UserId) ?? NONEXISTANT_ID;
                if (userId == NONEXISTANT_ID)
                {
                    return new ErrorResponse<UserAccountMapDto>(Errors.Users.NotFound);
                }

                var accountType = valid.Value.AccountType.ToEnumValue<ExternalAccountType>();
                var (error, activeDirectoryDomainId, accountName) = GetCreateUpdateSupportValues(valid.Value.AccountName, valid.Value.ActiveDirectoryDomainId);
                if (error != null)
                {
                    return error;
                }

                var typeCheck = _externalAccountsValidator.EnsureCorrectExternalAccountTypeParameters(accountType, activeDirectoryDomainId);
                if (!typeCheck.Success)
                {
                    return typeCheck.ToType<UserAccountMapDto>();
                }

                var created = _settings.GetUserAccountMapDomain().CreateUserAccountMapping(
                    new UserAccountMappingCreateParams(userId, accountType, accountName, activeDirectoryDomainId));

                return LoadUserAccountMapping(created.Guid, true);
            }
            catch (ConcurrencyException ex)
            {
                _log.LogError(ex, nameof(CreateUserAccountMapping));
                return new ErrorResponse<UserAccountMapDto>(Errors.Common.ConcurrencyError, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(CreateUserAccountMapping));
                return new ErrorResponse<UserAccountMapDto>(Errors.UserAccountMap.CreateFailed, ex);
            }
        }

        public ICMSResponse<UserAccountMapDto> UpdateUserAccountMapping(Guid guid, RawParameters rawParameters)
        {
            try
            {
                var valid = UserAccountMappingParameters.Validates(rawParameters, autoValidateRowVersion: true).ToResponse();
                if (!valid.Success)
                {
                    return valid.ToType<UserAccountMapDto>();
                }

                var id = _userAccountMapDataAccess.GetRealId(guid);
                if (id == NONEXISTANT_ID)
                {
                    return new ErrorResponse<UserAccountMapDto>(Errors.UserAccountMap.NotFound);
                }

                var (error, activeDirectoryDomainId, accountName) = GetCreateUpdateSupportValues(valid.Value.AccountName, valid.Value.ActiveDirectoryDomainId);
                if (error != null)
                {
                    return error;
                }

                var accountType = (ExternalAccountType)_userAccountMapDataAccess.GetAccountTypeByUserAccountMapId(id);
                var typeCheck = _externalAccountsValidator.EnsureCorrectExternalAccountTypeParameters(accountType, activeDirectoryDomainId);
                if (!typeCheck.Success)
                {
                    return typeCheck.ToType<UserAccountMapDto>();
                }

                var updated = _settings.GetUserAccountMapDomain().UpdateUserAccountMapping(id, valid.Value.RowVersion,
                    new UserAccountMappingParams(accountName, activeDirectoryDomainId));

                return LoadUserAccountMapping(updated.Guid, true);
            }
            catch (ConcurrencyException ex)
            {
                _log.LogError(ex, nameof(UpdateUserAccountMapping));
                return new ErrorResponse<UserAccountMapDto>(Errors.Common.ConcurrencyError, ex);
            }
            catch (RowDoesNotExistException ex)
            {
                _log.LogError(ex, nameof(UpdateUserAccountMapping));
                return new ErrorResponse<UserAccountMapDto>(Errors.UserAccountMap.NotFound, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(UpdateUserAccountMapping));
                return new ErrorResponse<UserAccountMapDto>(Errors.UserAccountMap.UpdateFailed, ex);
            }
        }

        /// <summary>
        /// A successful delete returns a success response with a null value.
        /// </summary>
        public ICMSResponse<UserAccountMapDto> DeleteUserAccountMapping(Guid guid)
        {
            try
            {
                var id = _userAccountMapDataAccess.GetRealId(guid);
                if (id == NONEXISTANT_ID)
                {
                    return new ErrorResponse<UserAccountMapDto>(Errors.UserAccountMap.NotFound);
                }

                _settings.GetUserAccountMapDomain().DeleteUserAccountMapping(id);
                return new SuccessResponse<UserAccountMapDto>(null);
            }
            catch (RowDoesNotExistException ex)
            {
                _log.LogError(ex, nameof(DeleteUserAccountMapping));
                return new ErrorResponse<UserAccountMapDto>(Errors.UserAccountMap.NotFound, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(DeleteUserAccountMapping));
                return new ErrorResponse<UserAccountMapDto>(Errors.UserAccountMap.DeleteFailed, ex);
            }
        }
    }
}
