using Microsoft.AspNetCore.Http;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// A directory domain as sent to and from the API. The row version accompanies changes to it.
    /// </summary>
    [SourceLink("ActiveDirectoryDomainBusinessModel")]
    public class ActiveDirectoryDomainDto : BaseParameterValidator, IDto
    {
        /// <summary>The Id of the ActiveDirectoryDomain object. </summary>
        [SwaggerSchema("The Id of the ActiveDirectoryDomain object. ", Nullable = false, Title = "Guid")]
        public Guid Id { get; set; }

        /// <summary>The RowVersion of the ActiveDirectoryDomain object. </summary>
        [SwaggerSchema("The RowVersion of the ActiveDirectoryDomain object. ", Nullable = false, Title = "RowVersion")]
        public string? RowVersion { get; set; }

        /// <summary>The Name of the ActiveDirectoryDomain object. </summary>
        [SwaggerSchema("The Name of the ActiveDirectoryDomain object. ", Nullable = false, Title = "Name")]
        public string? Name { get; set; }
    }
}
