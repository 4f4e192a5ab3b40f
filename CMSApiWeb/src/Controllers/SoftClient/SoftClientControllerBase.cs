/*
 * Gives SoftClient controllers two shared behaviours: a database compatibility check at
 * construction and parsing of sign-in details from the request's bearer token. When the check
 * fails the constructor throws, so the controller is not created and its action does not run.
 * Derived actions call ExtractSigninDetailsFromHeader first and answer with a bad request when it
 * returns false.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.CmsSystem;

namespace Velrarix.CMS.ApiWeb.Controllers.SoftClient
{
	/// <summary>
	/// Helper methods for SoftClient controllers.
	/// </summary>
	public abstract class SoftClientControllerBase : BaseCmsController
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SoftClientControllerBase"/> class.
		/// </summary>
		/// <param name="dependancyAggregate">The dependency aggregate.</param>
		public SoftClientControllerBase(IDependancyAggregate dependancyAggregate) : base(dependancyAggregate)
		{
			// Runs whenever a derived controller is constructed, so the database version is
			// checked again for each new controller instance.
			EnsureDatabaseCompatibilityOnRequest();
		}

		/// <summary>
		/// Extracts the signin details from header.
		/// </summary>
		/// <param name="signinData">The signin data.</param>
		/// <returns>True if successful</returns>
		protected bool ExtractSigninDetailsFromHeader(out SoftClientSigninData signinData)
		{
			// Defaults are set before parsing so the out value is defined even on a false return.
			signinData = new SoftClientSigninData
			{
				SigninName = string.Empty,
				AuthenticationType = CmsApiAuthenticationType.Unknown,
				ApplicationType = SoftClientApplicationType.None
			};

			try
			{
				if (HttpContext.Request.Headers.TryGetValue("Authorization", out var authHeader))
				{
					var tokenHandler = new JwtSecurityTokenHandler();
					// Takes the second space-separated part, e.g. "Bearer abc" gives "abc"; a
					// header with no second part throws and is caught below as false.
					var bearerJwt = authHeader.ToString().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];
					var parsedToken = tokenHandler.ReadJwtToken(bearerJwt);

					// SigninName is null when the token has no "name" claim.
					signinData.SigninName = parsedToken.Claims.Where(claim => claim.Type == "name").Select(x => x.Value).FirstOrDefault();
					// A missing claim yields null, which Convert.ToInt32 turns into 0; a
					// non-numeric value throws and ends in the catch.
					signinData.AuthenticationType = (CmsApiAuthenticationType)Convert.ToInt32(parsedToken.Claims.Where(claim => claim.Type == "auth_type").Select(x => x.Value).FirstOrDefault());
					signinData.ApplicationType = (SoftClientApplicationType)Convert.ToInt32(parsedToken.Claims.Where(claim => claim.Type == "softclient_app_type").Select(x => x.Value).FirstOrDefault());

					return true;
				}

				Log.Debug("Unable to extract signin details from request header.");
				return false;
			}
			catch (Exception ex)
			{
				Log.Debug("Unable to extract signin details from request header. " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// The check is skipped when there is no service provider or no ISystemDataAccess service.
		/// </summary>
		private void EnsureDatabaseCompatibilityOnRequest()
		{
			// Verify database version compatibility with server.
			if (_serviceProvider?.GetService<ISystemDataAccess>() is {} systemDataAccess)
			{
				// A false return means the database could not be queried, while a true return with
				// compatible false reports a version mismatch.
				if (!systemDataAccess.CheckDatabaseCompatibility(Logging.ApiWebLogger, out bool compatible, out var version))
				{
					throw new VelrarixException("Unable to access database to check compatibility.");
				}

				if (!compatible)
				{
					throw new VelrarixException($"Invalid Database Version ({version}).");
				}
			}
		}
	}
}
