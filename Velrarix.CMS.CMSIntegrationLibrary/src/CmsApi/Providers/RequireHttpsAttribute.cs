/*
 * A Web API authorization filter that answers any non-HTTPS request with 403 and the reason phrase
 * "HTTPS Required", and otherwise defers to the base filter.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers
{
	internal class RequireHttpsAttribute : AuthorizationFilterAttribute
	{
		public override void OnAuthorization(HttpActionContext actionContext)
		{
			if (actionContext.Request.RequestUri.Scheme != Uri.UriSchemeHttps)
			{
				// Setting Response short-circuits the pipeline, so the action never runs.
				actionContext.Response = new HttpResponseMessage(HttpStatusCode.Forbidden)
				{
					ReasonPhrase = "HTTPS Required"
				};
			}
			else
			{
				base.OnAuthorization(actionContext);
			}
		}
	}
}
