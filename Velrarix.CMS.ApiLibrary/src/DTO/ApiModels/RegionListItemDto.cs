using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Swashbuckle.AspNetCore.Annotations;
using OpenAPIAnnotations = Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// Object representing a Region
    /// </summary>
    [SourceLink("Region")]
    public class RegionListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Region Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the RegionListItem object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Region Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the RegionListItem object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Explicit conversion from Region to RegionListItemDto. Populates only the properties of the Business Model that are exposed by the API.
        /// </summary>
        /// <param name="value">Business Model object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Business Model object.</returns>
        public static explicit operator RegionListItemDto(Region value)
        {
            // Only Guid and Name reach the list. RowVersion is excluded, so an update requires the
            // full RegionDto. The business Guid becomes the public Id. A null argument throws
            // NullReferenceException, since value is not checked before use.
            return new RegionListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }

        /// <summary>
        /// Explicit conversion from Data Access Object to RegionListItemDto. Populates only the properties of the Data Access Object that are exposed by the API.
        /// </summary>
        /// <param name="value">Data Access object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Data Access object.</returns>
        public static explicit operator RegionListItemDto(DataAccess.Models.Region value)
        {
            // Matches the business-model mapping exactly, so regions look the same whichever
            // source is used. Keep the two in step. Reads scalar columns only. A null record
            // throws.
            return new RegionListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }
    }
}
