/*
 * Builds a UserAccountMapDto linking a user to an external account, from a business model or a
 * UserAccountMap data row. Both overloads fill the user's id and name, the account name, the
 * optional Active Directory domain and the account type as an ExternalAccountType member name.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.ExternalAccounts.UserAccountMappingBusinessModel;
using DataModel = Velrarix.CMS.DataAccess.Models.UserAccountMap;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("UserAccountMappingBusinessModel")]
public static class UserAccountMappingBusinessModelConverter
{
   public static UserAccountMapDto ToDto(this BusinessObject model)
   {
      return new UserAccountMapDto
      {
         Id = model.Guid,
         RowVersion = model.RowVersion,
         UserId = model.UserGuid,
         UserName = model.UserName,
         AccountName = model.AccountName,
         ActiveDirectoryDomainId = model.ActiveDirectoryDomainGuid,
         ActiveDirectoryDomainName = model.DomainName,
         AccountType = Enum.GetName(typeof(ExternalAccountType), model.AccountType),
      };
   }

   /// <summary>
   /// User must be loaded and non-null or this throws NullReferenceException, while
   /// ActiveDirectoryDomain may be null: the ?. operators then leave ActiveDirectoryDomainId and
   /// ActiveDirectoryDomainName null.
   /// </summary>
   public static UserAccountMapDto ToDto(this DataModel model)
   {
      return new UserAccountMapDto
      {
         Id = model.Guid,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         UserId = model.User.Guid,
         UserName = model.User.Name,
         AccountName = model.AccountName,
         ActiveDirectoryDomainId = model.ActiveDirectoryDomain?.Guid,
         ActiveDirectoryDomainName = model.ActiveDirectoryDomain?.Name,
         AccountType = Enum.GetName(typeof(ExternalAccountType), model.AccountType),
      };
   }
}
