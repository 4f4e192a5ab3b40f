using System;
using System.Security.Cryptography.X509Certificates;
using System.Web.Http;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Controllers
{
    /// <summary>
    /// The endpoints for the certificate
    /// </summary>
    [Obsolete]
    [RoutePrefix("api/certificate")]
    public class CertificateController : ApiController
    {
        /// <summary>
        /// polls meant to store certificates on the client
        /// </summary>
        [Obsolete]
        [HttpGet]
        [RequireHttps]
        [Route("poll")]
        public IHttpActionResult Poll()
        {
            return Ok("Success");
        }

        /// <summary>
        /// find the certificate on the client based on the sublect
        /// </summary>
        /// <param name="subject">the subject of the required certificate</param>
        [Obsolete]
        [HttpGet]
        [Route("find/{subject}")]
        public IHttpActionResult Find(string subject)
        {
            // Checked before the store is opened, so a blank subject never touches the certificate
            // store.
            if (subject.IsNullOrEmpty())
            {
                return BadRequest("subject is required.");
            }

            try
            {
                // Only the local machine's trusted root store is searched.
                X509Store store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                store.Open(OpenFlags.ReadOnly);
                // A subject-name search matches any certificate whose subject contains the text.
                // Passing false includes certificates that are expired or untrusted.
                X509Certificate2Collection certificateCollection =
                    store.Certificates.Find(X509FindType.FindBySubjectName, subject, false);
                // When several certificates match, the first is returned. An empty result throws
                // on the index, and the catch turns that into a 400.
                return Ok(certificateCollection[0]);
            }
            catch
            {
                return BadRequest("The certificate could not be found.");
            }
        }
    }
}
