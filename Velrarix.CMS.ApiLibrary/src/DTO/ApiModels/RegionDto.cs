using System;
using System.ComponentModel.DataAnnotations;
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
    public class RegionDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Region Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the Region object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Region Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the Region object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Region row version in base64. Used for concurrency checking of Regions
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RowVersion", Description = "The RowVersion of the Region object. ", Nullable = false)]
        public string RowVersion { get; set; }
    }
}
