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
    /// Object representing a user's Turret credentials
    /// </summary>
    [SourceLink("User")]
    public class TurretCredentialDto : BaseParameterValidator
    {
        /// <summary>
        /// alphanumeric string between 6-8 chars to use as a logon name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "LogonName", Description = "The LogonName of the TurretCredential object. ", Nullable = false)]
        public string LogonName { get; set; }

        /// <summary>
        /// SipUser row version in base64. Used for concurrency checking of sipUsers
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "SipUserRowVersion", Description = "The RowVersion of the TurretCredential object. ", Nullable = false)]
        public string RowVersion { get; set; }
    }
}
