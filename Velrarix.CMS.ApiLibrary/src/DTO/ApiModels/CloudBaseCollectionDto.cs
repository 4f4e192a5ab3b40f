using Microsoft.AspNetCore.Http;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// A cloud collection as sent to and from the API, identified by Id and carrying a row version.
    /// </summary>
    [SourceLink("CloudBaseCollection")]
    public class CloudBaseCollectionDto : BaseParameterValidator, IDto
    {
        /// <summary>The Id of the CloudBaseCollection object. </summary>
        [SwaggerSchema("The Id of the CloudBaseCollection object. ", Nullable = false, Title = "Guid")]
        public Guid Id { get; set; }

        /// <summary>The Name of the CloudBaseCollection object. </summary>
        [SwaggerSchema("The Name of the CloudBaseCollection object. ", Nullable = false, Title = "Name")]
        public string? Name { get; set; }

        /// <summary>The RowVersion of the CloudBaseCollection object. </summary>
        [SwaggerSchema("The RowVersion of the CloudBaseCollection object. ", Nullable = false, Title = "RowVersion")]
        public string? RowVersion { get; set; }
    }
}
