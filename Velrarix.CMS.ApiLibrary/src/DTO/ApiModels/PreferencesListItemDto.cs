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
    /// Object representing a Preferences
    /// </summary>
    [SourceLink("Preferences")]
    public class PreferencesListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Preferences Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the PreferencesListItem object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Preferences Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the PreferencesListItem object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Explicit conversion from Preferences to PreferencesListItemDto. Populates only the properties of the Business Model that are exposed by the API.
        /// </summary>
        /// <param name="value">Business Model object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Business Model object.</returns>
        public static explicit operator PreferencesListItemDto(Preferences value)
        {
            // Only Guid and Name are exposed. RowVersion is omitted, so callers must load the full
            // PreferencesDto before updating. The business object's Guid becomes Id, and no
            // internal key leaves the server. A null argument throws NullReferenceException,
            // because value is read without a check.
            return new PreferencesListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }

        /// <summary>
        /// Explicit conversion from Data Access Object to PreferencesListItemDto. Populates only the properties of the Data Access Object that are exposed by the API.
        /// </summary>
        /// <param name="value">Data Access object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Data Access object.</returns>
        public static explicit operator PreferencesListItemDto(DataAccess.Models.Preferences value)
        {
            // Mirrors the business-model conversion field for field, so list output does not
            // depend on which layer supplied the record. Keep both operators aligned when the list
            // shape changes. Only scalar columns are read. A null record throws.
            return new PreferencesListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }
    }
}
