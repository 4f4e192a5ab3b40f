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
    /// Object representing a Privileges
    /// </summary>
    [SourceLink("Privileges")]
    public class PrivilegesListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Privileges Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the PrivilegesListItem object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Privileges Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the PrivilegesListItem object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Explicit conversion from Privileges to PrivilegesListItemDto. Populates only the properties of the Business Model that are exposed by the API.
        /// </summary>
        /// <param name="value">Business Model object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Business Model object.</returns>
        public static explicit operator PrivilegesListItemDto(Privileges value)
        {
            // Copies only Guid and Name. RowVersion is dropped, so a client cannot issue a
            // concurrency-checked update from a list item and must fetch PrivilegesDto first. Guid
            // is published as Id. A null argument throws NullReferenceException, because value is
            // dereferenced directly.
            return new PrivilegesListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }

        /// <summary>
        /// Explicit conversion from Data Access Object to PrivilegesListItemDto. Populates only the properties of the Data Access Object that are exposed by the API.
        /// </summary>
        /// <param name="value">Data Access object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Data Access object.</returns>
        public static explicit operator PrivilegesListItemDto(DataAccess.Models.Privileges value)
        {
            // Same two fields as the business-model operator; change both together so list results
            // stay consistent. Only scalar columns of the record are read, so no related data has
            // to be loaded. A null record throws.
            return new PrivilegesListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }
    }
}
