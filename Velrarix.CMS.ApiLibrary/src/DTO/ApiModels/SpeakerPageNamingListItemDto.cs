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
    /// Object representing a SpeakerPageNaming
    /// </summary>
    [SourceLink("SpeakerPageNaming")]
    public class SpeakerPageNamingListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// SpeakerPageNaming Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the SpeakerPageNamingListItem object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// SpeakerPageNaming Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the SpeakerPageNamingListItem object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Explicit conversion from SpeakerPageNaming to SpeakerPageNamingListItemDto. Populates only the properties of the Business Model that are exposed by the API.
        /// </summary>
        /// <param name="value">Business Model object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Business Model object.</returns>
        public static explicit operator SpeakerPageNamingListItemDto(SpeakerPageNaming value)
        {
            // Only Guid and Name are exposed. RowVersion is omitted, so an update needs the full
            // SpeakerPageNamingDto. The business object's Guid becomes Id. A null argument throws
            // NullReferenceException, because value is used without a check. This is the only
            // field set the list client sees.
            return new SpeakerPageNamingListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }

        /// <summary>
        /// Explicit conversion from Data Access Object to SpeakerPageNamingListItemDto. Populates only the properties of the Data Access Object that are exposed by the API.
        /// </summary>
        /// <param name="value">Data Access object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Data Access object.</returns>
        public static explicit operator SpeakerPageNamingListItemDto(DataAccess.Models.SpeakerPageNaming value)
        {
            // Mirrors the business-model conversion, so list items match regardless of source.
            // Keep both operators aligned. Only scalar columns are read, so the record needs no
            // loaded related entities. A null record throws.
            return new SpeakerPageNamingListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }
    }
}
