/*
 * Builds a RegionDto from a region, given as a business model or a data row, copying Guid as Id,
 * the name and the row version.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.Region;
using DataModel = Velrarix.CMS.DataAccess.Models.Region;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("Region")]
public static class RegionConverter
{
   public static RegionDto ToDto(this BusinessObject model)
   {
      return new RegionDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = model.RowVersion,
      };
   }

   /// <summary>
   /// The row version here is the data row's Rv after BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static RegionDto ToDto(this DataModel model)
   {
      return new RegionDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
      };
   }
}
