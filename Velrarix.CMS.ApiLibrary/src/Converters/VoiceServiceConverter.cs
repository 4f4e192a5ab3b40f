/*
 * Builds a VoiceServiceDto from a voice service, given as a business model or a data row. Both
 * overloads fill the same DTO fields, giving the mode as an eVoiceServiceMode member name, but the
 * data row stores some of them under other names or types.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.VoiceService;
using DataModel = Velrarix.CMS.DataAccess.Models.VoiceService;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("VoiceService")]
public static class VoiceServiceConverter
{
   public static VoiceServiceDto ToDto(this BusinessObject model)
   {
      return new VoiceServiceDto
      {
         Id = model.Guid,
         RowVersion = model.RowVersion,
         Name = model.Name,
         Mode = Enum.GetName(typeof(eVoiceServiceMode), model.Mode),
         DefaultMnemonic = model.DefaultMnemonic,
         DefaultLabel = model.DefaultLabel,
         ShortLabel = model.ShortLabel,
         Record = model.Record,
         DialNumber = model.DialNumber,
         Precedence = model.Precedence,
         SetupTimeout = model.SetupTimeout,
         HostDialNumber = model.HostDialNumber,
      };
   }

   /// <summary>
   /// Record is read with .Value, so a null Record throws InvalidOperationException; Precedence and
   /// SetupTimeout come from GroupCallPrecedence and GroupCallSetupTimeout, and Rv is converted by
   /// BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static VoiceServiceDto ToDto(this DataModel model)
   {
      return new VoiceServiceDto
      {
         Id = model.Guid,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         Name = model.Name,
         Mode = Enum.GetName(typeof(eVoiceServiceMode), model.Mode),
         DefaultMnemonic = model.DefaultMnemonic,
         DefaultLabel = model.DefaultLabel,
         ShortLabel = model.ShortLabel,
         Record = model.Record.Value,
         DialNumber = model.DialNumber,
         Precedence = model.GroupCallPrecedence,
         SetupTimeout = model.GroupCallSetupTimeout,
         HostDialNumber = model.HostDialNumber,
      };
   }
}
