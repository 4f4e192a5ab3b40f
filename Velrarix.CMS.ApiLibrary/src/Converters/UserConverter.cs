/*
 * Builds a UserDto from a user, given as a business model or a data row, copying Guid as Id, name,
 * the template flag and the row version.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.User;
using DataModel = Velrarix.CMS.DataAccess.Models.User;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("User")]
public static class UserConverter
{
   /// <summary>
   /// The business model's row version is read from UserRowVersion, not RowVersion.
   /// </summary>
   public static UserDto ToDto(this BusinessObject model)
   {
      return new UserDto
      {
         Id = model.Guid,
         Name = model.Name,
         IsTemplate = model.IsTemplate,
         RowVersion = model.UserRowVersion,
      };
   }

   /// <summary>
   /// Rv is converted by BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static UserDto ToDto(this DataModel model)
   {
      return new UserDto
      {
         Id = model.Guid,
         Name = model.Name,
         IsTemplate = model.IsTemplate,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
      };
   }
}
