/*
 * Builds a PrivilegesDto from a privileges policy, given as a business model or a data row,
 * copying Guid as Id, the name and the row version.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.UserPolicies.Privileges;
using DataModel = Velrarix.CMS.DataAccess.Models.Privileges;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("Privileges")]
public static class PrivilegesConverter
{
   public static PrivilegesDto ToDto(this BusinessObject model)
   {
      return new PrivilegesDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = model.RowVersion,
      };
   }

   /// <summary>
   /// Here the row version is taken from Rv and converted by BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static PrivilegesDto ToDto(this DataModel model)
   {
      return new PrivilegesDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
      };
   }
}
