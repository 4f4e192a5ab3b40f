/*
 * Builds a UserVoiceServicePermissionDto holding a user's Guid, a voice service's Guid, the row
 * version and the permission as an eVoiceServicePermission member name, from a business model or a
 * data row.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.UserVoiceServicePermission;
using DataModel = Velrarix.CMS.DataAccess.Models.UserVoiceServicePermission;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("UserVoiceServicePermission")]
public static class UserVoiceServicePermissionConverter
{
   /// <summary>
   /// RowVersion and Permission are read through the model viewed as VoiceServicePermission, so the
   /// members declared on that type are the ones used.
   /// </summary>
   public static UserVoiceServicePermissionDto ToDto(this BusinessObject model)
   {
      return new UserVoiceServicePermissionDto
      {
         UserId = model.UserGuid,
         VoiceServiceId = model.VoiceServiceGuid,
         RowVersion = ((VoiceServicePermission)model).RowVersion,
         Permission = Enum.GetName(typeof(eVoiceServicePermission), ((VoiceServicePermission)model).Permission),
      };
   }

   /// <summary>
   /// The User and VoiceService navigations must be non-null or NullReferenceException is thrown.
   /// </summary>
   public static UserVoiceServicePermissionDto ToDto(this DataModel model)
   {
      return new UserVoiceServicePermissionDto
      {
         UserId = model.User.Guid,
         VoiceServiceId = model.VoiceService.Guid,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         Permission = Enum.GetName(typeof(eVoiceServicePermission), model.Permission),
      };
   }
}
