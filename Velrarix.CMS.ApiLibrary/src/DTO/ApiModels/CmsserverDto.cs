using Microsoft.AspNetCore.Http;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// A communications server, with an optional link to a secondary server by its ID.
    /// </summary>
    [SourceLink("CMSCommunicationsServer")]
    public class CmsserverDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Null when no secondary server is linked.
        /// </summary>
        public Guid? SecondaryCmsServerId { get; set; }

        /// <summary>The Id of the Cmsserver object. </summary>
        [SwaggerSchema("The Id of the Cmsserver object. ", Nullable = false, Title = "Guid")]
        public Guid Id { get; set; }

        /// <summary>The Name of the Cmsserver object. </summary>
        [SwaggerSchema("The Name of the Cmsserver object. ", Nullable = false, Title = "Name")]
        public string? Name { get; set; }

        /// <summary>The Hostname of the Cmsserver object. </summary>
        [SwaggerSchema("The Hostname of the Cmsserver object. ", Nullable = false, Title = "Hostname")]
        public string? Hostname { get; set; }

        /// <summary>The LastContacted of the Cmsserver object. </summary>
        [SwaggerSchema("The LastContacted of the Cmsserver object. ", Nullable = false, Title = "LastContacted")]
        public DateTime? LastContacted { get; set; }

        /// <summary>The RowVersion of the Cmsserver object. </summary>
        [SwaggerSchema("The RowVersion of the Cmsserver object. ", Nullable = false, Title = "RowVersion")]
        public string? RowVersion { get; set; }
    }
}
