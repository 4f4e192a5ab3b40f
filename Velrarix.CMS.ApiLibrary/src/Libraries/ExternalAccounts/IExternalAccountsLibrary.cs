using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;

namespace Velrarix.CMS.ApiLibrary.Libraries.ExternalAccounts;

/// <summary>
/// Active Directory domains are read-only here, with list and load only. User account mappings have
/// full create, load, update and delete.
/// </summary>
public interface IExternalAccountsLibrary
{
    /// <summary>
    /// Retrieves a paginated list of Active Directory domains.
    /// </summary>
    /// <param name="offset">The number of items to skip. Default is 0.</param>
    /// <param name="length">The number of items to return. Default is 20.</param>
    /// <returns>A paginated list of Active Directory domains.</returns>
    ICMSResponse<PaginatedList<ActiveDirectoryDomainListItemDto>> ListActiveDirectoryDomain(int offset = 0, int length = 20);

    /// <summary>
    /// Loads an Active Directory domain by its unique identifier.
    /// </summary>
    /// <param name="guid">The unique identifier of the Active Directory domain.</param>
    /// <returns>The Active Directory domain details.</returns>
    ICMSResponse<ActiveDirectoryDomainDto> LoadActiveDirectoryDomain(Guid guid);

    /// <summary>
    /// Retrieves a paginated list of User Account Mappings.
    /// </summary>
    /// <param name="offset">The number of items to skip. Default is 0.</param>
    /// <param name="length">The number of items to return. Default is 20.</param>
    /// <returns>A paginated list of User Account Mappings.</returns>
    ICMSResponse<PaginatedList<UserAccountMapListItemDto>> ListUserAccountMapping(int offset = 0, int length = 20);

    /// <summary>
    /// Loads a User Account Mapping by its unique identifier.
    /// </summary>
    /// <param name="guid">The unique identifier of the User Account Mapping.</param>
    /// <param name="detached">Specifies whether to load the mapping as detached. Default is false.</param>
    /// <returns>The User Account Mapping details.</returns>
    ICMSResponse<UserAccountMapDto> LoadUserAccountMapping(Guid guid, bool detached = false);

    /// <summary>
    /// Creates a new User Account Mapping.
    /// </summary>
    /// <param name="parameters">The parameters containing details for the new mapping.</param>
    /// <returns>The newly created User Account Mapping.</returns>
    ICMSResponse<UserAccountMapDto> CreateUserAccountMapping(RawParameters parameters);

    /// <summary>
    /// Updates an existing User Account Mapping.
    /// </summary>
    /// <param name="guid">The unique identifier of the User Account Mapping to update.</param>
    /// <param name="rawParameters">The parameters containing updated details for the mapping.</param>
    /// <returns>The updated User Account Mapping.</returns>
    ICMSResponse<UserAccountMapDto> UpdateUserAccountMapping(Guid guid, RawParameters rawParameters);

    /// <summary>
    /// Deletes a User Account Mapping by its unique identifier.
    /// </summary>
    /// <param name="guid">The unique identifier of the User Account Mapping to delete.</param>
    /// <returns>Confirmation of deletion.</returns>
    ICMSResponse<UserAccountMapDto> DeleteUserAccountMapping(Guid guid);
}
