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
    /// Object representing user iSeries configuration
    /// </summary>
    [SourceLink("User")]
    public class ISeriesDto : BaseParameterValidator
    {
        /// <summary>
        /// SipUser row version in base64. Used for concurrency checking of sipUsers
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "iSeriesUserRowVersion", Description = "The RowVersion of the ISeries object. ", Nullable = false)]
        public string RowVersion { get; set; }
    }
}
