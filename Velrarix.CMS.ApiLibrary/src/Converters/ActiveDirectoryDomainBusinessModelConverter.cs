/*
 * Builds an ActiveDirectoryDomainDto from a domain given either as a business model or as a data
 * row, copying Guid as Id, the row version and the name.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.ExternalAccounts.ActiveDirectoryDomainBusinessModel;
using DataModel = Velrarix.CMS.DataAccess.Models.ActiveDirectoryDomain;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("ActiveDirectoryDomainBusinessModel")]
public static class ActiveDirectoryDomainBusinessModelConverter
{
   public static ActiveDirectoryDomainDto ToDto(this BusinessObject model)
   {
      return new ActiveDirectoryDomainDto
      {
         Id = model.Guid,
         RowVersion = model.RowVersion,
         Name = model.Name,
      };
   }

   /// <summary>
   /// Chosen instead of the business overload when the receiver is the data row; its Rv goes
   /// through BaseObject.ConvertRowVersionToString before filling RowVersion.
   /// </summary>
   public static ActiveDirectoryDomainDto ToDto(this DataModel model)
   {
      return new ActiveDirectoryDomainDto
      {
         Id = model.Guid,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         Name = model.Name,
      };
   }
}
