/*
 * Names the user whose lockout end date Unlock clears.
 */
namespace Velrarix.CMS.ApiWeb.Models.Authentication
{
    public sealed class UnlockRequest
    {
        public string Username { get; set; }
    }
}
