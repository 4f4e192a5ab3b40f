using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Swashbuckle.AspNetCore.Annotations;
using OpenAPIAnnotations = Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// Object representing a Pbx
    /// </summary>
    [SourceLink("PBX")]
    public class PbxDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Pbx Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the Pbx object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Pbx row version in base64. Used for concurrency checking of Pbxs
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RowVersion", Description = "The RowVersion of the Pbx object. ", Nullable = false)]
        public string RowVersion { get; set; }

        /// <summary>
        /// Pbx Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the Pbx object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// The Type of PBX, which determines system behavior Default | Asterisk | Cisco | Avaya | ICS | Mitel
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "PBXType", Description = "The PbxType enumeration of the Pbx object. <br/>options: <em>Default | Asterisk | Cisco | Avaya | ICS | Mitel</em>.", Nullable = false)]
        public string PbxType { get; set; }

        /// <summary>
        /// The SIP protocol PBX Uses to Communicate UDP or TCP
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "SipSignallingProtocol", Description = "The SipSignallingProtocol enumeration of the Pbx object. <br/>options: <em>UDP | TCP</em>.", Nullable = false)]
        public string SipSignallingProtocol { get; set; }
    }
}
