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
    /// Object representing a User's default appearance
    /// </summary>
    [SourceLink("User")]
    public class DefaultAppearanceDto : BaseParameterValidator
    {
        /// <summary>
        /// User's default appearance value
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "DefaultAppearanceGuid", Description = "The DefaultAppearanceGuid of the DefaultAppearance object. ", Nullable = false)]
        public Guid? DefaultAppearanceGuid { get; set; }
    }
}
