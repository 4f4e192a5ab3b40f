/*
 * Builds a UserGroupDto from a user group, given as a business model or a Group data row, copying
 * Guid as Id, row version and name.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.UserGroup;
using DataModel = Velrarix.CMS.DataAccess.Models.Group;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("UserGroup")]
public static class UserGroupConverter
{
   public static UserGroupDto ToDto(this BusinessObject model)
   {
      return new UserGroupDto
      {
         Id = model.Guid,
         RowVersion = model.RowVersion,
         Name = model.Name,
      };
   }

   /// <summary>
   /// For the Group row the row version is Rv converted by BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static UserGroupDto ToDto(this DataModel model)
   {
      return new UserGroupDto
      {
         Id = model.Guid,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         Name = model.Name,
      };
   }
}
