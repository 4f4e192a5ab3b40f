/*
 * Issues one-time authorization codes kept in memory, where each code maps to a serialized ticket
 * in a concurrent dictionary. A code is removed when it is received, so a second use finds
 * nothing. The codes belong to this instance and last only as long as the process.
 */
using Microsoft.Owin.Security.Infrastructure;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers
{
	internal sealed class AuthorizationCodeProvider : IAuthenticationTokenProvider
	{
		private readonly ConcurrentDictionary<string, string> authenticationCodes = new ConcurrentDictionary<string, string>(StringComparer.Ordinal);

		public void Create(AuthenticationTokenCreateContext context)
		{
			SetToken(context);
		}

		public Task CreateAsync(AuthenticationTokenCreateContext context)
		{
			SetToken(context);

			return Task.FromResult<object>(null);
		}

		public void Receive(AuthenticationTokenReceiveContext context)
		{
			RemoveToken(context);
		}

		public Task ReceiveAsync(AuthenticationTokenReceiveContext context)
		{
			RemoveToken(context);

			return Task.FromResult<object>(null);
		}

		private void SetToken(AuthenticationTokenCreateContext context)
		{
			// Two GUIDs in "n" format make a 64-character hex code.
			context.SetToken(Guid.NewGuid().ToString("n") + Guid.NewGuid().ToString("n"));

			authenticationCodes[context.Token] = context.SerializeTicket();
		}

		private void RemoveToken(AuthenticationTokenReceiveContext context)
		{

			string token;

			// TryRemove reads and deletes in one atomic step, so two concurrent requests with the
			// same code cannot both get the ticket, and an unknown code leaves the context without
			// one.
			if (authenticationCodes.TryRemove(context.Token, out token))
			{
				context.DeserializeTicket(token);
			}
		}
	}
}
