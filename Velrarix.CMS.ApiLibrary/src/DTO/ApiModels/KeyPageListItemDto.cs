using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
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
    public class KeyPageListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// KeyPage Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the KeyPageListItem object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// KeyPage Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the KeyPageListItem object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Explicit conversion from KeyPage to KeyPageListItemDto. Populates only the properties of the Business Model that are exposed by the API.
        /// </summary>
        /// <param name="value">Business Model object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Business Model object.</returns>
        public static explicit operator KeyPageListItemDto(KeyPage value)
        {
            // Only Guid and Name are copied. RowVersion, PageName and AllowAlertEditing stay out
            // of list items, so a client must fetch the full KeyPageDto before it can send an
            // update that passes the concurrency check. A null argument throws
            // NullReferenceException, because value is dereferenced without a check.
            return new KeyPageListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }

        /// <summary>
        /// Explicit conversion from Data Access Object to KeyPageListItemDto. Populates only the properties of the Data Access Object that are exposed by the API.
        /// </summary>
        /// <param name="value">Data Access object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Data Access object.</returns>
        public static explicit operator KeyPageListItemDto(DataAccess.Models.KeyPage value)
        {
            // This mirrors the business-model operator, so list results match whichever source
            // produced them. Change both together. Only scalar columns are read, so the record
            // needs no loaded navigation properties. A null record throws.
            return new KeyPageListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }
    }
}
