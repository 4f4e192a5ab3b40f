/*
 * Customizes the OWIN OAuth authorization server. Client authentication goes to an injected
 * validator, and password grants are checked by a validator picked from the authentication_type
 * form field. Refresh grants are accepted only for an authenticated ticket, and token responses
 * gain every ticket property as an extra field. Each override records its verdict on the context,
 * logs failures, and then returns the base implementation's task.
 */
using log4net;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.OAuth;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication;
using Velrarix.CMS.Common;
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers
{
	internal sealed class ApplicationOAuthServerProvider : OAuthAuthorizationServerProvider
	{
		private readonly IClientAuthenticationValidator clientAuthenticationValidator;
		private readonly IGrantResourceOwnerCredentialsFactory grantResourceOwnerCredentialsFactory;
		private readonly ILog logger;

		public ApplicationOAuthServerProvider(
			IClientAuthenticationValidator clientAuthenticationValidator,
			IGrantResourceOwnerCredentialsFactory grantResourceOwnerCredentialsFactory,
			ILog logger)
		{
			this.clientAuthenticationValidator = clientAuthenticationValidator;
			this.grantResourceOwnerCredentialsFactory = grantResourceOwnerCredentialsFactory;
			this.logger = logger;
		}

		public override Task ValidateClientAuthentication(OAuthValidateClientAuthenticationContext context)
		{
			// TryGetBasicCredentials is handed over as a delegate, so the validator decides
			// whether and when the Basic authorization header is read.
			var validationResult = clientAuthenticationValidator.FindValidClient(context.TryGetBasicCredentials);

			if (validationResult.IsValid)
			{
				context.Validated();
			}
			else
			{
				context.SetError("invalid_client", "client authentication failed");
				logger.Error("client authentication failed");
			}

			return base.ValidateClientAuthentication(context);
		}

		public override Task GrantResourceOwnerCredentials(OAuthGrantResourceOwnerCredentialsContext context)
		{
			try
			{
				logger.InfoFormat("Logon attempt...User={0}, IP Address={1}, User-Agent={2}", context.UserName, context.Request.RemoteIpAddress, context.Request.Headers["User-Agent"]);

				// The form field is converted to the enum with Unknown supplied as the default,
				// and the factory then picks the validator for that type.
				var authenticationType = context.Request.GetFormValue("authentication_type").ToEnumValue(CmsApiAuthenticationType.Unknown, false);
				var validator = grantResourceOwnerCredentialsFactory.Create(authenticationType);

				// The validator records its outcome on the context, as validated or with an error,
				// and the checks below read that outcome.
				validator.ValidateContext(context);

				// The token records the client it is granted to; ClientAuthorization checks it.
				if (context.IsValidated)
				{
					context.Ticket.Identity.AddClaim(new Claim(ClientAuthorizationAttribute.kClaimType_ClientId, context.ClientId));
				}

				if (context.HasError)
				{
					logger.ErrorFormat("Logon failed...User={0}, IP Address={1}, Error={2}", context.UserName, context.Request.RemoteIpAddress, context.ErrorDescription);
				}
			}
			catch (Exception ex)
			{
				// Any exception from parsing, the factory or the validator rejects the grant with
				// a generic error, and the exception detail goes only to the log.
				context.Rejected();
				context.SetError("invalid_credentials_exception", "credential validation failed");
				logger.Error("Grant failed for " + context.UserName + " with the exception: " + ex);
			}

			return base.GrantResourceOwnerCredentials(context);
		}

		public override Task TokenEndpoint(OAuthTokenEndpointContext context)
		{
			// Copies every authentication property into the JSON token response, and a key already
			// present there makes Add throw.
			foreach (KeyValuePair<string, string> property in context.Properties.Dictionary)
				context.AdditionalResponseParameters.Add(property.Key, property.Value);

			return base.TokenEndpoint(context);
		}

		public override Task GrantRefreshToken(OAuthGrantRefreshTokenContext context)
		{
			if (!IsAuthenticated(context))
			{
				context.SetError("invalid_grant", "Refresh token is not valid");
				logger.Error("invalid_grant, Refresh token is not valid");
			}
			else
			{
				// The copied identity gains a refreshToken claim and the new ticket keeps the
				// original properties, so the new access token carries the claims of the first
				// grant plus that marker.
				var identity = new ClaimsIdentity(context.Ticket.Identity);
				identity.AddClaim(new Claim("refreshToken", "refreshToken"));

				var ticket = new AuthenticationTicket(identity, context.Ticket.Properties);
				context.Validated(ticket);
			}


			return base.GrantRefreshToken(context);
		}

		private static bool IsAuthenticated(OAuthGrantRefreshTokenContext context)
		{
			// Short-circuits so that a missing ticket or identity counts as not authenticated
			// instead of throwing.
			return context.Ticket != null && context.Ticket.Identity != null && context.Ticket.Identity.IsAuthenticated;
		}
	}
}
