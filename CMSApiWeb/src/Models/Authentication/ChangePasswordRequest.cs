/*
 * Request body naming a user and the new password to set.
 */
namespace Velrarix.CMS.ApiWeb.Models.Authentication
{
	public sealed class ChangePasswordRequest
	{
		public string UserName { get; set; }
		public string Password { get; set; }
	}
}
