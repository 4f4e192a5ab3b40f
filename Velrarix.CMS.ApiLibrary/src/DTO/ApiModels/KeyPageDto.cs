using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Swashbuckle.AspNetCore.Annotations;
using OpenAPIAnnotations = Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// Object representing a KeyPage
    /// </summary>
    [SourceLink("KeyPage")]
    public class KeyPageDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// KeyPage Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the KeyPage object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// KeyPage Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the KeyPage object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// KeyPage row version in base64. Used for concurrency checking of KeyPages
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RowVersion", Description = "The RowVersion of the KeyPage object. ", Nullable = false)]
        public string RowVersion { get; set; }

        /// <summary>
        /// Name assigned to Key Page
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "PageName", Description = "The PageName of the KeyPage object. ", Nullable = false)]
        public string PageName { get; set; }

        /// <summary>
        /// KeyPage AllowAlertEditing
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "AllowAlertEditing", Description = "The AllowAlertEditing of the KeyPage object. ", Nullable = false)]
        public bool AllowAlertEditing { get; set; }
    }
}
