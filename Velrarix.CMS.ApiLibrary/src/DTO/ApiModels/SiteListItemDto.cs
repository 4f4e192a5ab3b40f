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
    public class SiteListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Site Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the SiteListItem object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// The site-unique display name of this site
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the SiteListItem object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Explicit conversion from Site to SiteListItemDto. Populates only the properties of the Business Model that are exposed by the API.
        /// </summary>
        /// <param name="value">Business Model object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Business Model object.</returns>
        public static explicit operator SiteListItemDto(Site value)
        {
            // Copies Guid and Name only. RemoteSite and RowVersion are left out, so clients must
            // load SiteDto to see remoteness or to update. A null argument throws
            // NullReferenceException, since value is dereferenced directly.
            return new SiteListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }

        /// <summary>
        /// Explicit conversion from Data Access Object to SiteListItemDto. Populates only the properties of the Data Access Object that are exposed by the API.
        /// </summary>
        /// <param name="value">Data Access object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Data Access object.</returns>
        public static explicit operator SiteListItemDto(DataAccess.Models.Site value)
        {
            // Same mapping as the business-model operator, so list output is independent of the
            // source. Change both together. Reads scalar columns only, so no includes are needed.
            // A null record throws.
            return new SiteListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }
    }
}
