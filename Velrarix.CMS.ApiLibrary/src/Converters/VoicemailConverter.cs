/*
 * Builds a VoicemailDto from a voicemail policy, given as a business model or a data row, copying
 * Guid as Id, name, row version and voicemail address.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.UserPolicies.Voicemail;
using DataModel = Velrarix.CMS.DataAccess.Models.Voicemail;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("Voicemail")]
public static class VoicemailConverter
{
   public static VoicemailDto ToDto(this BusinessObject model)
   {
      return new VoicemailDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = model.RowVersion,
         VoicemailAddress = model.VoicemailAddress,
      };
   }

   /// <summary>
   /// Matches the business overload field for field, with RowVersion taken from Rv through
   /// BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static VoicemailDto ToDto(this DataModel model)
   {
      return new VoicemailDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         VoicemailAddress = model.VoicemailAddress,
      };
   }
}
