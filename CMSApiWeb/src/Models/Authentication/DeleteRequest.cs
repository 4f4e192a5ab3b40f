/*
 * Request body naming the user account to delete.
 */
namespace Velrarix.CMS.ApiWeb.Models.Authentication
{
	public sealed class DeleteRequest
	{
		public string Username { get; set; }
	}
}
