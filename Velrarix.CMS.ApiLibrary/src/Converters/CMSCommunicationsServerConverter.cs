/*
 * Builds a CmsserverDto from a communications server given either as a business model or as a
 * Cmsserver data row; both overloads fill Id, name, hostname, last-contacted time and row version.
 */
using BusinessObject = Velrarix.CMS.BusinessModel.NetworkServices.CMSCommunicationsServer;
using DataModel = Velrarix.CMS.DataAccess.Models.Cmsserver;
using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.Converters;

/// <summary>
/// Converts model and dto objects
/// </summary>
[SourceLink("CMSCommunicationsServer")]
public static class CMSCommunicationsServerConverter
{
   public static CmsserverDto ToDto(this BusinessObject model)
   {
      return new CmsserverDto
      {
         Id = model.Guid,
         Name = model.Name,
         Hostname = model.Hostname,
         LastContacted = model.LastContacted,
         RowVersion = model.RowVersion,
      };
   }

   /// <summary>
   /// Reads LastContacted through the CmsserverStatus navigation, which must be non-null or the
   /// call throws NullReferenceException, and converts Rv with
   /// BaseObject.ConvertRowVersionToString.
   /// </summary>
   public static CmsserverDto ToDto(this DataModel model)
   {
      return new CmsserverDto
      {
         Id = model.Guid,
         Name = model.Name,
         Hostname = model.Hostname,
         LastContacted = model.CmsserverStatus.LastContacted,
         RowVersion = BaseObject.ConvertRowVersionToString(model.Rv),
      };
   }
}
