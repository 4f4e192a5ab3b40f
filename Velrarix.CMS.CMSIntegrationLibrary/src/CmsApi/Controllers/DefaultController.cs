/*
 * Probe endpoints that report the supported API version and the running product version with its
 * build date, and confirm whether the HTTPS and authorization filters pass.
 */
using System;
using System.Web.Http;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Controllers
{
    /// <summary>
    /// default numbers endpoint
    /// </summary>
    [RoutePrefix("api")]
    public class DefaultController : CmsApiController
    {
        // GET api/gethighestsupportedapiversion
        [HttpGet]
        [Route("gethighestsupportedapiversion")]
        public IHttpActionResult GetHighestSupportedApiVersion()
        {
            // Clients are told this fixed number is the highest API version; changing it changes
            // what they believe they may call.
            return Json(new {highestSupportedApiVersion = 12});
        }

        // GET api/hello
        [HttpGet]
        [Route("hello")]
        [RequireHttps]
        public IHttpActionResult Hello()
        {
            return Ok("Success");
        }

        // GET api/geticmsversion
        [HttpGet]
        [Route("geticmsversion")]
        public IHttpActionResult GetICMSVersion()
        {
            // The build date is formatted with "MMMM d yyyy HH:mm:ss" in the current culture: full
            // month name, unpadded day and 24-hour time.
            return Json(new {version = SBVersionInfo.CurrentVersionString, buildDate = SBVersionInfo.GetBuildDate().ToString("MMMM d yyyy HH:mm:ss")});
        }

        // GET api/authenticationtest
        [Authorize]
        [RequireHttps]
        [HttpGet]
        [Route("authenticationtest")]
        public IHttpActionResult AuthenticationTest()
        {
            // Reaching this body means both Authorize and RequireHttps passed; the response itself
            // carries no data.
            return Ok("Success");
        }
    }
}
