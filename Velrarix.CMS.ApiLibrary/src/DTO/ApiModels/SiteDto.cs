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
    /// Object representing a Site
    /// </summary>
    [SourceLink("Site")]
    public class SiteDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Site Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the Site object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Site row version in base64. Used for concurrency checking of sites
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RowVersion", Description = "The RowVersion of the Site object. ", Nullable = false)]
        public string RowVersion { get; set; }

        /// <summary>
        /// The site-unique display name of this site
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the Site object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Whether this site is remote from the local server
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RemoteSite", Description = "The RemoteSite of the Site object. ", Nullable = false)]
        public bool RemoteSite { get; set; }
    }
}
