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
    /// Object representing a SpeakerPageNaming
    /// </summary>
    [SourceLink("SpeakerPageNaming")]
    public class SpeakerPageNamingDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// SpeakerPageNaming Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the SpeakerPageNaming object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// SpeakerPageNaming Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the SpeakerPageNaming object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// SpeakerPageNaming row version in base64. Used for concurrency checking of SpeakerPageNamings
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RowVersion", Description = "The RowVersion of the SpeakerPageNaming object. ", Nullable = false)]
        public string RowVersion { get; set; }
    }
}
