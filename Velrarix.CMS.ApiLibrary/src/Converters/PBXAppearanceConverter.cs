/*
 * Builds a PbxAppearanceDto from a PBX appearance, given as a business model or a data row. Both
 * overloads copy address, labels, maximum appearances, message-waiting, pickup and muting
 * settings, and send the line type and outbound-call setting as enum member names.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.PBXAppearance;
using DataModel = Velrarix.CMS.DataAccess.Models.Pbxappearance;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("PBXAppearance")]
public static class PBXAppearanceConverter
{
   /// <summary>
   /// Enum.GetName returns the PBXLineType or OutboundCalls member whose value matches the stored
   /// one, or null when none does, so an unmatched value reaches the API as a null string.
   /// </summary>
   public static PbxAppearanceDto ToDto(this BusinessObject model)
   {
      return new PbxAppearanceDto
      {
         Id = model.Guid,
         RowVersion = model.RowVersion,
         Address = model.Address,
         LongLabel = model.LongLabel,
         MaxAppearances = model.MaxAppearances,
         MessageIndication = model.RecieveMessageWaitingIndication,
         ShortLabel = model.ShortLabel,
         Type = Enum.GetName(typeof(PBXLineType), model.Type),
         OutboundCalls = Enum.GetName(typeof(OutboundCalls), model.OutboundCalls),
         CallPickup = model.CallPickup,
         GlobalMuting = model.GlobalMuting,
      };
   }

   /// <summary>
   /// Differs from the business overload only in reading the row version from Rv via
   /// BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static PbxAppearanceDto ToDto(this DataModel model)
   {
      return new PbxAppearanceDto
      {
         Id = model.Guid,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         Address = model.Address,
         LongLabel = model.LongLabel,
         MaxAppearances = model.MaxAppearances,
         MessageIndication = model.RecieveMessageWaitingIndication,
         ShortLabel = model.ShortLabel,
         Type = Enum.GetName(typeof(PBXLineType), model.Type),
         OutboundCalls = Enum.GetName(typeof(OutboundCalls), model.OutboundCalls),
         CallPickup = model.CallPickup,
         GlobalMuting = model.GlobalMuting,
      };
   }
}
