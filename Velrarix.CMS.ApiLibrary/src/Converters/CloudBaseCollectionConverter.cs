/*
 * Builds a CloudBaseCollectionDto from a cloud base collection, given as a business model or a
 * data row, copying Guid as Id, the name and the row version.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.CloudBaseCollection;
using DataModel = Velrarix.CMS.DataAccess.Models.CloudBaseCollection;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("CloudBaseCollection")]
public static class CloudBaseCollectionConverter
{
   public static CloudBaseCollectionDto ToDto(this BusinessObject model)
   {
      return new CloudBaseCollectionDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = model.RowVersion,
      };
   }

   /// <summary>
   /// The data row's Rv is converted by BaseObject.ConvertRowVersionToString, while the business
   /// overload copies RowVersion as it stands.
   /// </summary>
   public static CloudBaseCollectionDto ToDto(this DataModel model)
   {
      return new CloudBaseCollectionDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
      };
   }
}
