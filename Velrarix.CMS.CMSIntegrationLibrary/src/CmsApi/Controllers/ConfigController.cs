/*
 * Serves soft-client security tokens, cloud base and Active Directory lists, soft-client and
 * gateway configuration, and CTI configuration under api/config, with every class member and
 * action marked [Obsolete]. Each action hands its work to the injected IConfigurationService, and
 * the controller keeps no state beyond that reference. Most actions reject a blank logon name or
 * an invalid LogonConfigurationModel with 400 before calling the service, then pass the result to
 * ReturnResponse or Ok. The two IGS GET routes build a LogonConfigurationModel from the URL
 * segment and go through the same path as the v2 POST route.
 */
using System;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Velrarix.CMS.BusinessModel.SoftClient;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.JsonValidators;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Controllers
{
    [Obsolete]
    [RequireHttps]
    [Authorize]
    [RoutePrefix("api/config")]
    public class ConfigController : CmsApiController
    {
        private readonly IConfigurationService _configurationService;

        public ConfigController(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        [HttpPost]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("softclientigssecuritytoken/v2/")]
        public IHttpActionResult GetSecurityTokenV2([FromBody] BrowserSessionModel Authentication)
        {
            // Serializing the bound model with JObject.FromObject lets Validate check its
            // properties against JsonProperties.BrowserSessionProperties(). The token call is
            // wrapped in a lambda handed to Validate, so this line does not call the service
            // itself.
            return Validate(JsonProperties.BrowserSessionProperties(), JObject.FromObject(Authentication),
                () => ReturnResponse(CreateSecurityToken(Authentication)));
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("softclientigssecuritytoken/{address}")]
        public IHttpActionResult GetSecurityToken(string address)
        {
            // An empty address gets 400. The service's token goes back wrapped in Ok, not through
            // ReturnResponse.
            if (address.IsNullOrEmpty())
            {
                return BadRequest("address is required.");
            }
            return Ok(_configurationService.CreateSecurityToken(address));
        }

        /// <summary>
        /// In Web API, [AllowAnonymous] lets this action skip the class-level [Authorize] check,
        /// while the ClientAuthorization attribute stays listed on it.
        /// </summary>
        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [AllowAnonymous]
        [Obsolete]
        [Route("cloudbasecollections")]
        public IHttpActionResult GetCloudBaseCollections()
        {
            return Ok(_configurationService.SoftClientCloudBaseCollectionList());
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [AllowAnonymous]
        [Obsolete]
        [Route("activedirectorydomains")]
        public IHttpActionResult GetActiveDirectoryDomains()
        {
            return Ok(_configurationService.SoftClientActiveDirectoryDomainList());
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("softclient/{logonName}")]
        public IHttpActionResult SoftClientConfiguration(string logonName)
        {
            // A logon name made only of whitespace counts as missing and gets 400. Otherwise the
            // Try-style service result goes to ReturnResponse.
            if (logonName.IsNullOrWhiteSpace())
            {
                return BadRequest("Logon name is required.");
            }
            var response = _configurationService.TryCreateConfiguration(logonName);
            return ReturnResponse(response);
        }

        [HttpPost]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("softclient/v2/")]
        public IHttpActionResult SoftClientConfigurationV2([FromBody] LogonConfigurationModel logonConfigModel)
        {
            // The v2 route takes the whole model from the body. The static
            // LogonConfigurationModel.IsValid decides whether it reaches the service, and a
            // missing body is handed to that check as it is.
            if (!LogonConfigurationModel.IsValid(logonConfigModel))
            {
                return BadRequest("Valid logon configuration model is required.");
            }
            var response = _configurationService.TryCreateConfiguration(logonConfigModel);
            return ReturnResponse(response);
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("softclient/gateway/{logonName}")]
        public IHttpActionResult GetGatewayConfiguration(string logonName)
        {
            if (logonName.IsNullOrWhiteSpace())
            {
                return BadRequest("Logon name is required.");
            }
            var response = _configurationService.TryGetGatewayConfiguration(logonName);
            return ReturnResponse(response);
        }

        /// <summary>
        /// Shares its C# name with the GET action above. The parameter type and the route attribute
        /// keep the two apart.
        /// </summary>
        [HttpPost]
        [ClientAuthorization(CmsApiClientType.AriaClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("softclient/gateway/v2/")]
        public IHttpActionResult GetGatewayConfiguration([FromBody] LogonConfigurationModel logonConfigModel)
        {
            if (!LogonConfigurationModel.IsValid(logonConfigModel))
            {
                return BadRequest("Valid logon configuration model is required.");
            }
            var response = _configurationService.TryGetGatewayConfiguration(logonConfigModel);
            return ReturnResponse(response);
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.IgsClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("igs/cti/{logonName}")]
        public IHttpActionResult IgsCtiConfiguration(string logonName)
        {
            // Fixes AuthenticationType to IceStudyMode and calls IgsCtiConfigurationV2 as a plain
            // method, so the same IsValid check applies. For example, GET igs/cti/abc becomes {
            // LogonName = "abc", AuthenticationType = IceStudyMode }.
            var model = new LogonConfigurationModel{LogonName = logonName, AuthenticationType = CmsApiAuthenticationType.IceStudyMode};
            return IgsCtiConfigurationV2(model);
        }

        [HttpGet]
        [ClientAuthorization(CmsApiClientType.IgsClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("igs/cti_intercom/{logonId}")]
        public IHttpActionResult IgsCtiIntercomConfiguration(string logonId)
        {
            // Same pattern with IntercomWithToken. The segment is named logonId but is stored in
            // LogonName.
            var model = new LogonConfigurationModel { LogonName = logonId, AuthenticationType = CmsApiAuthenticationType.IntercomWithToken };
            return IgsCtiConfigurationV2(model);
        }

        [HttpPost]
        [ClientAuthorization(CmsApiClientType.IgsClient, CmsApiClientType.SwaggerClient)]
        [Obsolete]
        [Route("igs/cti/v2/")]
        public IHttpActionResult IgsCtiConfigurationV2([FromBody] LogonConfigurationModel logonConfigModel)
        {
            if (!LogonConfigurationModel.IsValid(logonConfigModel))
            {
                return BadRequest("Valid logon configuration model is required.");
            }
            // Both IGS GET routes end here, so CtiConfiguration sees CTI requests from all three
            // routes.
            var response = _configurationService.CtiConfiguration(logonConfigModel);
            return ReturnResponse(response);
        }

        /// <summary>
        /// Forwards to the service overload that takes a BrowserSessionModel. GetSecurityTokenV2
        /// calls it only from inside its Validate lambda.
        /// </summary>
        private OperationResponse<string> CreateSecurityToken(BrowserSessionModel settings)
        {
            return _configurationService.CreateSecurityToken(settings);
        }
    }
}
