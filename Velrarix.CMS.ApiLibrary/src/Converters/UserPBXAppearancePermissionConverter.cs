/*
 * Builds a PbxAppearancePermissionDto describing one user's permission on one PBX appearance, from
 * a business model or a UserPbxappPermission data row; the DTO carries both Guids, the appearance
 * address, the row version and the permission as an ePBXAppUserPermission member name.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.UserPBXAppearancePermission;
using DataModel = Velrarix.CMS.DataAccess.Models.UserPbxappPermission;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("UserPBXAppearancePermission")]
public static class UserPBXAppearancePermissionConverter
{
   public static PbxAppearancePermissionDto ToDto(this BusinessObject model)
   {
      return new PbxAppearancePermissionDto
      {
         UserId = model.UserGuid,
         PbxAppearanceId = model.PbxAppearanceGuid,
         RowVersion = model.RowVersion,
         Address = model.Address,
         Permission = Enum.GetName(typeof(ePBXAppUserPermission), model.Permission),
      };
   }

   /// <summary>
   /// Reads the user and appearance Guids and the address through the User and Pbxappearance
   /// navigations, so both must be non-null or NullReferenceException is thrown.
   /// </summary>
   public static PbxAppearancePermissionDto ToDto(this DataModel model)
   {
      return new PbxAppearancePermissionDto
      {
         UserId = model.User.Guid,
         PbxAppearanceId = model.Pbxappearance.Guid,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         Address = model.Pbxappearance.Address,
         Permission = Enum.GetName(typeof(ePBXAppUserPermission), model.Permission),
      };
   }
}
