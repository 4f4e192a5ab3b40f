/*
 * Gives API controllers two shared helpers. One turns an OperationResponse into HTTP 200 with its
 * value or HTTP 400 with its error message; the other runs a JSON property check before any
 * handler work.
 */
using System;
using System.Web.Http;
using System.Web.Http.Results;
using Newtonsoft.Json.Linq;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.JsonValidators;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Controllers
{
    public abstract class CmsApiController : ApiController
    {
        #region Methods

        /// <summary>
        /// A valid response gives 200 carrying GetValue(); otherwise 400 carrying
        /// GetErrorMessage().
        /// </summary>
        protected IHttpActionResult ReturnResponse<T>(OperationResponse<T> response)
        {
            if (response.IsValid())
            {
                return Ok(response.GetValue());
            }

            return BadRequest(response.GetErrorMessage());
        }

        /// <summary>
        /// onSuccess runs only after the validator accepts settings, so a failing check returns 400
        /// without ever calling the handler.
        /// </summary>
        protected IHttpActionResult Validate(System.Collections.Generic.List<string> propertiesToCheck, JObject settings, Func<IHttpActionResult> onSuccess)
        {
            JsonValidator validator = new JsonValidator(propertiesToCheck, settings);
            OperationResponse response = validator.Validate();
            if (!response.IsValid())
            {
                return BadRequest(response.GetErrorMessage());
            }

            return onSuccess.Invoke();
        }
        #endregion
    }
}
