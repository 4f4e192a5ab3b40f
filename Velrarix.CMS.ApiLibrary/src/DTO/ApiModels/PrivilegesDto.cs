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
    /// Object representing a Privileges
    /// </summary>
    [SourceLink("Privileges")]
    public class PrivilegesDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Privileges Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the Privileges object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Privileges Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the Privileges object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Privileges row version in base64. Used for concurrency checking of Privileges
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RowVersion", Description = "The RowVersion of the Privileges object. ", Nullable = false)]
        public string RowVersion { get; set; }
    }
}
