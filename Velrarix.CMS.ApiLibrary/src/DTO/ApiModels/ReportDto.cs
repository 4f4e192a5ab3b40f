/*
 * Carries a report's id, name, description and culture to the API, built from a Report data model
 * by an explicit cast.
 */
using Velrarix.CMS.DataAccess.Models;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels;

public class ReportDto : IDto
{
   [SwaggerSchema("The Id of the Report object. ", Nullable = false, Title = "Guid")]
   public Guid Id { get; set; }

   [SwaggerSchema("The Name of the Report object. ", Nullable = false, Title = "Name")]
   public string Name { get; set; }

   [SwaggerSchema("The Description of the Report object. ", Nullable = false, Title = "Description")]
   public string Description { get; set; }

   [SwaggerSchema("The Culture of the Report object. ", Nullable = false, Title = "Culture")]
   public string Culture { get; set; }

   /// <summary>
   /// Maps Report.Guid to Id and copies the other three strings as they are; a null value makes the
   /// cast throw NullReferenceException.
   /// </summary>
   public static explicit operator ReportDto(Report? value)
   {
      return new ReportDto
      {
         Id = value.Guid,
         Name = value.Name,
         Description = value.Description,
         Culture = value.Culture,
      };
   }
}
