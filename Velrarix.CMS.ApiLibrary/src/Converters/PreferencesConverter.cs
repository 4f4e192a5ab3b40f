/*
 * Builds a PreferencesDto from a preferences policy, given as a business model or a data row,
 * copying Guid as Id, the name and the row version.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.UserPolicies.Preferences;
using DataModel = Velrarix.CMS.DataAccess.Models.Preferences;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("Preferences")]
public static class PreferencesConverter
{
   public static PreferencesDto ToDto(this BusinessObject model)
   {
      return new PreferencesDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = model.RowVersion,
      };
   }

   /// <summary>
   /// Reads the row version from Rv through BaseObject.ConvertRowVersionToString rather than from a
   /// ready RowVersion.
   /// </summary>
   public static PreferencesDto ToDto(this DataModel model)
   {
      return new PreferencesDto
      {
         Id = model.Guid,
         Name = model.Name,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
      };
   }
}
