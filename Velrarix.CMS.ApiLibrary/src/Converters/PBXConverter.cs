/*
 * Builds a PbxDto from a PBX, given as a business model or a data row, copying Guid as Id, row
 * version and name and sending the PBX type and SIP signalling transport as enum member names.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.PBX;
using DataModel = Velrarix.CMS.DataAccess.Models.Pbx;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("PBX")]
public static class PBXConverter
{
   public static PbxDto ToDto(this BusinessObject model)
   {
      return new PbxDto
      {
         Id = model.Guid,
         RowVersion = model.RowVersion,
         Name = model.Name,
         PbxType = Enum.GetName(typeof(PBXType), model.PBXType),
         SipSignallingProtocol = Enum.GetName(typeof(TransportProtocol), model.SipSignallingProtocol),
      };
   }

   /// <summary>
   /// The data row names the type field Pbxtype; values with no PBXType or TransportProtocol member
   /// come out null.
   /// </summary>
   public static PbxDto ToDto(this DataModel model)
   {
      return new PbxDto
      {
         Id = model.Guid,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
         Name = model.Name,
         PbxType = Enum.GetName(typeof(PBXType), model.Pbxtype),
         SipSignallingProtocol = Enum.GetName(typeof(TransportProtocol), model.SipSignallingProtocol),
      };
   }
}
