/*
 * Issues refresh tokens that are the serialized authentication ticket itself and reads them back
 * by deserializing, so no server-side store is kept. The synchronous and asynchronous members
 * share the same two helpers, and the async ones return an already completed task.
 */
using Microsoft.Owin.Security.Infrastructure;
using System.Threading.Tasks;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers
{
	internal sealed class ApplicationRefreshTokenProvider : IAuthenticationTokenProvider
	{
		public void Create(AuthenticationTokenCreateContext context)
		{
			CreateRefreshToken(context);
		}

		public Task CreateAsync(AuthenticationTokenCreateContext context)
		{
			CreateRefreshToken(context);

			return Task.FromResult<object>(null);
		}

		public void Receive(AuthenticationTokenReceiveContext context)
		{
			ReceiveRefreshToken(context);
		}

		public Task ReceiveAsync(AuthenticationTokenReceiveContext context)
		{
			ReceiveRefreshToken(context);

			return Task.FromResult<object>(null);
		}

		private static void CreateRefreshToken(AuthenticationTokenCreateContext context)
		{
			context.SetToken(context.SerializeTicket());
		}

		private static void ReceiveRefreshToken(AuthenticationTokenReceiveContext context)
		{
			context.DeserializeTicket(context.Token);
		}
	}
}
