/*
 * Builds a SiteDto from a site, given as a business model or a data row, copying Guid as Id, row
 * version, name and the remote-site flag.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.Site;
using DataModel = Velrarix.CMS.DataAccess.Models.Site;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("Site")]
public static class SiteConverter
{
   public static SiteDto ToDto(this BusinessObject model)
   {
      return new SiteDto
      {
         Id = model.Guid,
         RowVersion = model.RowVersion,
         Name = model.Name,
         RemoteSite = model.RemoteSite,
      };
   }

   /// <summary>
   /// Copies the same fields as the business overload, except that RowVersion comes from Rv via
   /// BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static SiteDto ToDto(this DataModel model)
   {
      return new SiteDto
      {
         Id = model.Guid,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         Name = model.Name,
         RemoteSite = model.RemoteSite,
      };
   }
}
