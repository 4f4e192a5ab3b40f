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
    /// Object representing a User's Intercom configuration
    /// </summary>
    [SourceLink("User")]
    public class IntercomDto : BaseParameterValidator
    {
        /// <summary>
        /// User's intercom dial number
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "DialNumber", Description = "The DialNumber of the Intercom object. ", Nullable = false)]
        public string DialNumber { get; set; }

        /// <summary>
        /// Whether user has talk latching enabled
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "TalkLatched", Description = "The TalkLatched of the Intercom object. ", Nullable = false)]
        public bool TalkLatched { get; set; }

        /// <summary>
        /// User's intercom logon id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "IntercomLogonId", Description = "The LogonId of the Intercom object. ", Nullable = false)]
        public string LogonId { get; set; }

        /// <summary>
        /// Intercom row version in base64. Used for concurrency checking of sipUsers
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "IntercomUserRowVersion", Description = "The RowVersion of the Intercom object. ", Nullable = false)]
        public string RowVersion { get; set; }
    }
}
