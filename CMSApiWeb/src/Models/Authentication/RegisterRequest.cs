/*
 * Data for a new account; Email is optional and may be empty.
 */
namespace Velrarix.CMS.ApiWeb.Models.Authentication
{
	public sealed class RegisterRequest
	{
		public string Email { get; set; }
		public string Password { get; set; }
		public string UserName { get; set; }
	}
}
