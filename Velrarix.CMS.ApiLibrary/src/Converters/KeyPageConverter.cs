/*
 * Builds a KeyPageDto from a key page policy, given as a business model or a data row, copying
 * Guid as Id, name, row version, page name and the alert-editing flag.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.UserPolicies.KeyPage;
using DataModel = Velrarix.CMS.DataAccess.Models.KeyPage;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("KeyPage")]
public static class KeyPageConverter
{
   public static KeyPageDto ToDto(this BusinessObject model)
   {
      return new KeyPageDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = model.RowVersion,
         PageName = model.PageName,
         AllowAlertEditing = model.AllowAlertEditing,
      };
   }

   /// <summary>
   /// Same fields as the business overload except that the row version comes from Rv through
   /// BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static KeyPageDto ToDto(this DataModel model)
   {
      return new KeyPageDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         PageName = model.PageName,
         AllowAlertEditing = model.AllowAlertEditing,
      };
   }
}
