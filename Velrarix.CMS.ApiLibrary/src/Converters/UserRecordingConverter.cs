/*
 * Builds a UserPolicyRecordingDto from a user recording policy, given as a business model or a
 * data row, copying Guid as Id and the name and giving the policy type as a
 * UserRecordingPolicyType member name.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.UserPolicies.UserRecording;
using DataModel = Velrarix.CMS.DataAccess.Models.UserRecording;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("UserRecording")]
public static class UserRecordingConverter
{
   public static UserPolicyRecordingDto ToDto(this BusinessObject model)
   {
      return new UserPolicyRecordingDto
      {
         Id = model.Guid,
         Name = model.Name,
         Type = Enum.GetName(typeof(UserRecordingPolicyType), model.Type),
         RowVersion = model.RowVersion,
      };
   }

   /// <summary>
   /// Enum.GetName yields null for a Type with no matching member; the row version is Rv after
   /// BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static UserPolicyRecordingDto ToDto(this DataModel model)
   {
      return new UserPolicyRecordingDto
      {
         Id = model.Guid,
         Name = model.Name,
         Type = Enum.GetName(typeof(UserRecordingPolicyType), model.Type),
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
      };
   }
}
