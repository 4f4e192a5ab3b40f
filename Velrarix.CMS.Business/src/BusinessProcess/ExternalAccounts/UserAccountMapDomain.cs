/*
 * Manages mappings between CMS users and external Active Directory or Microsoft accounts. It
 * creates, loads, updates and deletes them through UserAccountMapDataAccess, and resolves an
 * external account name to a turret logon name, user id or mapping id. Creation sets the user and
 * account type once. Creation and update then both pass through one private setter, which assigns
 * the account name and domain id and checks that the domain id matches the account type before
 * Update is called. Updates and deletes are refused while the mapping has any UserDeviceSeatMap
 * entries, and the lookup methods return null instead of throwing on any failure.
 */
using System;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.ExternalAccounts;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Helpers;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.ExternalAccounts;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessProcess.ExternalAccounts
{
    public class UserAccountMapDomain : BusinessProcessEntityFrameworkUpdater
    {
        internal UserAccountMapDomain(BusinessProcessHandler handler) : base(handler)
        {
            _dataAccess = new UserAccountMapDataAccess(Connection);
        }


        #region API Types


        /// <summary>
        /// Maps the two supported external account types to their API authentication type; any
        /// other value throws BadLogicException.
        /// </summary>
        public static CmsApiAuthenticationType ConvertExternalAccountTypeToCmsApiAuthenticationType(ExternalAccountType externalAccountType)
        {
            switch (externalAccountType)
            {
                case ExternalAccountType.ActiveDirectory:
                    return CmsApiAuthenticationType.ActiveDirectory;
                case ExternalAccountType.Microsoft:
                    return CmsApiAuthenticationType.Microsoft;
                default:
                    throw new BadLogicException($"Invalid external account type {externalAccountType}");
            }
        }
        #endregion

        #region Public API

        public UserAccountMappingBusinessModel CreateUserAccountMapping(UserAccountMappingCreateParams createParams)
        {
            var newBusinessModel = new UserAccountMappingBusinessModel(UserAccountMapDA.CreateUserAccountMap());

            // UserId and AccountType are set only here, since UserAccountMappingParams has no such
            // fields and an update cannot change them.
            newBusinessModel.UserId = createParams.UserId;
            newBusinessModel.AccountType = createParams.AccountType;
            // The validation inside this call reads AccountType, so AccountType must be assigned
            // first.
            UpdateUserAccountMappingBusinessModelFromParams(newBusinessModel, createParams);
            Update();
            return newBusinessModel;
        }

        public UserAccountMappingBusinessModel LoadUserAccountMapping(int id)
        {
            return new UserAccountMappingBusinessModel(UserAccountMapDA.LoadUserAccountMap(id, 1, false));
        }

        /// <summary>
        /// Returns the data access entity itself rather than wrapping it in
        /// UserAccountMappingBusinessModel.
        /// </summary>
        public UserAccountMap LoadUserAccountMappingForApi(int id)
        {
            return UserAccountMapDA.LoadUserAccountMap(id, 1, false);
        }

        public string GetTurretLogonNameByActiveDirectoryAccount(string domainAccountName)
        {
            try
            {
                // The helper splits the combined name into domain and account parts. When the
                // split fails, control falls through to return null, and any exception from the
                // split or the lookup also yields null.
                if(ActiveDirectoryIdentityHelper.TrySplitActiveDirectoryDomainAccountName(ref domainAccountName, out var domainName, out var accountName))
                {
                    return UserAccountMapDA.GetTurretLogonNameByActiveDirectoryAccount(domainName, accountName, 1);
                }
            }
            catch
            {
                return null;
            }

            return null;
        }

        public string GetTurretLogonNameByMicrosoftAccount(string accountName)
        {
            try
            {
                // Microsoft accounts are looked up by name alone, with no domain split, and any
                // exception becomes a null result.
                return UserAccountMapDA.GetTurretLogonNameByMicrosoftAccount(accountName, 2, true);
            }
            catch
            {
                return null;
            }
        }

        public int? GetUserIdByActiveDirectoryAccount(string domainAccountName)
        {
            try
            {
                // Follows the same split-and-lookup pattern as
                // GetTurretLogonNameByActiveDirectoryAccount, returning the mapped user id or
                // null.
                if(ActiveDirectoryIdentityHelper.TrySplitActiveDirectoryDomainAccountName(ref domainAccountName, out var domainName, out var accountName))
                {
                    return UserAccountMapDA.GetUserIdByActiveDirectoryAccount(domainName, accountName, 1);
                }
            }
            catch
            {
                return null;
            }

            return null;
        }

        public int? GetUserIdByMicrosoftAccount(string accountName)
        {
            try
            {
                return UserAccountMapDA.GetUserIdByMicrosoftAccount(accountName, 2, true);
            }
            catch
            {
                return null;
            }
        }

        public int? GetUserAccountMapIdByActiveDirectoryAccount(string domainAccountName)
        {
            try
            {
                // Follows the same pattern again and returns the mapping's own id; a failed split
                // or any exception gives null.
                if(ActiveDirectoryIdentityHelper.TrySplitActiveDirectoryDomainAccountName(ref domainAccountName, out var domainName, out var accountName))
                {
                    return UserAccountMapDA.GetUserAccountMapIdByActiveDirectoryAccount(domainName, accountName, 1);
                }
            }
            catch
            {
                return null;
            }

            return null;
        }

        public int? GetUserAccountMapIdByMicrosoftAccount(string accountName)
        {
            try
            {
                return UserAccountMapDA.GetUserAccountMapIdByMicrosoftAccount(accountName, 2);
            }
            catch
            {
                return null;
            }
        }

        public UserAccountMappingBusinessModel UpdateUserAccountMapping(int id, string rowVersion, UserAccountMappingParams updateParams)
        {
            UserAccountMap domainModel = UserAccountMapDA.LoadUserAccountMap(id, 1, true);
            var updateBusinessModel = new UserAccountMappingBusinessModel(domainModel);
            // The row version comparison comes before the seated check, so a stale rowVersion is
            // met before the seated state is considered.
            BaseObject.CheckRowVersionsEqual(rowVersion, updateBusinessModel.RowVersion);

            // A null UserDeviceSeatMap collection counts as not seated, the same as an empty one.
            if (domainModel.UserDeviceSeatMap != null && domainModel.UserDeviceSeatMap.Count > 0)
            {
                throw new VelrarixException(Resources.CantUpdateUserAccountMapBecauseUserSeated);
            }

            UpdateUserAccountMappingBusinessModelFromParams(updateBusinessModel, updateParams);
            Update();
            return updateBusinessModel;
        }

        public void DeleteUserAccountMapping(int id)
        {
            UserAccountMap domainModel = UserAccountMapDA.LoadUserAccountMap(id, 1, false);

            // Applies the same seated rule as UpdateUserAccountMapping, checked on a load made
            // before the delete.
            if (domainModel.UserDeviceSeatMap != null && domainModel.UserDeviceSeatMap.Count > 0)
            {
                throw new VelrarixException(Resources.CantDeleteUserAccountMapBecauseUserSeated);
            }
            
            UserAccountMapDA.DeleteUserAccountMap(id, 1);
            Update();
        }

        #endregion

        #region Private implementation

        private void UpdateUserAccountMappingBusinessModelFromParams(UserAccountMappingBusinessModel businessModel, UserAccountMappingParams userAccountMappingParams)
        {
            businessModel.AccountName = userAccountMappingParams.AccountName;
            businessModel.ActiveDirectoryDomainId = userAccountMappingParams.ActiveDirectoryDomainId;
            // Validation runs after both fields are assigned, so it checks the combination the
            // caller supplied together with the stored AccountType.
            EnsureAccountMapIsValid(businessModel);
        }

        /// <summary>
        /// An ActiveDirectory mapping must have a domain id and a Microsoft mapping must have none.
        /// For example, AccountType Microsoft with ActiveDirectoryDomainId 3 throws
        /// MicrosoftAccountMappingHasDomainSet. Any other account type passes unchecked.
        /// </summary>
        private void EnsureAccountMapIsValid(UserAccountMappingBusinessModel businessModel)
        {
            if (businessModel.AccountType == ExternalAccountType.ActiveDirectory)
            {
                if (businessModel.ActiveDirectoryDomainId == null)
                {
                    throw new VelrarixException(Resources.ActiveDirectoryAccountMappingHasNoDomain);
                }
            }

            if (businessModel.AccountType == ExternalAccountType.Microsoft)
            {
                if (businessModel.ActiveDirectoryDomainId != null)
                {
                    throw new VelrarixException(Resources.MicrosoftAccountMappingHasDomainSet);
                }
            }
        }

        #endregion

        #region private accessors

        /// <summary>
        /// Casts the inherited _dataAccess back to the UserAccountMapDataAccess stored in the
        /// constructor.
        /// </summary>
        private UserAccountMapDataAccess UserAccountMapDA => _dataAccess as UserAccountMapDataAccess;

        #endregion
    }


    /// <summary>
    /// Input for updating a mapping and base of the create input; on update only AccountName and
    /// ActiveDirectoryDomainId reach the business model.
    /// </summary>
    [ApiParameterModel(Name = "UserAccountMapping")]
    public class
    UserAccountMappingParams
    {
        public UserAccountMappingParams(string accountName, int? activeDirectoryDomainId)
        {
            AccountName = accountName;
            ActiveDirectoryDomainId = activeDirectoryDomainId;
        }

        [ApiParameter]
        public string AccountName { get; set; }
        /// <summary>
        /// Optional in the API model, but EnsureAccountMapIsValid requires a value for Active
        /// Directory mappings and requires null for Microsoft ones.
        /// </summary>
        [ApiParameter(IsOptional = true, ReturnType = typeof(Guid))]
        public int? ActiveDirectoryDomainId { get; set; }
    }

    /// <summary>
    /// Adds the user and account type, which CreateUserAccountMapping sets once and
    /// UpdateUserAccountMapping never changes.
    /// </summary>
    [ApiParameterModel(Name = "UserAccountMappingCreate")]
    public class UserAccountMappingCreateParams : UserAccountMappingParams
    {
        public UserAccountMappingCreateParams(int userId, ExternalAccountType accountType, string accountName, int? activeDirectoryDomainId) : base(accountName, activeDirectoryDomainId)
        {
            UserId = userId;
            AccountType = accountType;
        }

        [ApiParameter(ReturnType = typeof(Guid))]
        public int UserId { get; set; }
        [ApiParameter]
        public ExternalAccountType AccountType { get; set; }        
    }
}
