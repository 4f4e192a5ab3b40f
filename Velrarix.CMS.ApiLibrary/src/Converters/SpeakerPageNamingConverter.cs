/*
 * Builds a SpeakerPageNamingDto from a speaker page naming policy, given as a business model or a
 * data row, copying Guid as Id, the name and the row version.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.UserPolicies.SpeakerPageNaming;
using DataModel = Velrarix.CMS.DataAccess.Models.SpeakerPageNaming;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("SpeakerPageNaming")]
public static class SpeakerPageNamingConverter
{
   public static SpeakerPageNamingDto ToDto(this BusinessObject model)
   {
      return new SpeakerPageNamingDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = model.RowVersion,
      };
   }

   /// <summary>
   /// Takes the row version from Rv, converted by BaseObject.ConvertRowVersionToString, where the
   /// business overload copies RowVersion directly.
   /// </summary>
   public static SpeakerPageNamingDto ToDto(this DataModel model)
   {
      return new SpeakerPageNamingDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
      };
   }
}
