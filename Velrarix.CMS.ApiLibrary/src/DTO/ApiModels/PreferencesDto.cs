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
    /// Object representing a Preferences
    /// </summary>
    [SourceLink("Preferences")]
    public class PreferencesDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Preferences Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the Preferences object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Preferences Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the Preferences object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Preferences row version in base64. Used for concurrency checking of Preferences
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RowVersion", Description = "The RowVersion of the Preferences object. ", Nullable = false)]
        public string RowVersion { get; set; }
    }
}
