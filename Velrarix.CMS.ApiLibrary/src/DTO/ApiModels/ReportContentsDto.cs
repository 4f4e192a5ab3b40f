/*
 * Carries a report's id, title, column headers and rows to the API, and builds itself from a
 * ReportContents data model through an explicit cast.
 */
using Velrarix.CMS.DataAccess.Models;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels;

public class ReportContentsDto : IDto
{
   [SwaggerSchema("The id of the Report object. ", Nullable = false, Title = "Guid")]
   public Guid Id { get; set; }

   [SwaggerSchema("The name of the Report object. ", Nullable = false, Title = "Title")]
   public string Title { get; set; }

   [SwaggerSchema("The columns of the Report object. ", Nullable = false, Title = "Columns")]
   public string[] Columns { get; set; }

   [SwaggerSchema("The rows of the Report object. ", Nullable = false, Title = "Rows")]
   public List<ReportContentsRow> Rows { get; set; }

   /// <summary>
   /// Columns are copied into a new array and each source row becomes a ReportContentsRow, in
   /// order; a null value, Columns or Rows makes the cast throw.
   /// </summary>
   public static explicit operator ReportContentsDto(ReportContents? value)
      => new()
      {
         Id = value.Id,
         Title = value.Title,
         Columns = value.Columns.Select(k => k).ToArray(),
         Rows = value.Rows.Select(r => new ReportContentsRow(r)).ToList(),
      };
}
