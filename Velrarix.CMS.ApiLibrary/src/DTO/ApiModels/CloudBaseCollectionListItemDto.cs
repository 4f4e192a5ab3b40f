/*
 * Defines the list-row shape for a cloud base collection, with explicit casts from two types of
 * the same short name: the business-model CloudBaseCollection and the data-access
 * CloudBaseCollection. Each cast copies the source's Guid into Id and its Name, and nothing else.
 */
using Velrarix.CMS.BusinessModel;
using Microsoft.AspNetCore.Http;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    [SourceLink("CloudBaseCollection")]
    public class CloudBaseCollectionListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>The Id of the CloudBaseCollectionListItem object. </summary>
        [SwaggerSchema("The Id of the CloudBaseCollectionListItem object. ", Nullable = false, Title = "Guid")]
        public Guid Id { get; set; }

        /// <summary>The Name of the CloudBaseCollectionListItem object. </summary>
        [SwaggerSchema("The Name of the CloudBaseCollectionListItem object. ", Nullable = false, Title = "Name")]
        public string? Name { get; set; }

        /// <summary>
        /// The source here is the business-model type brought in by the using directive, not the
        /// data-access entity.
        /// </summary>
        public static explicit operator CloudBaseCollectionListItemDto(CloudBaseCollection value) =>
            new CloudBaseCollectionListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };

        /// <summary>
        /// Fully qualified to tell the data-access entity apart from the business-model class of
        /// the same name; the mapping is identical.
        /// </summary>
        public static explicit operator CloudBaseCollectionListItemDto(CMS.DataAccess.Models.CloudBaseCollection value) =>
            new CloudBaseCollectionListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
    }
}
