/*
 * Declares a true-or-false validity check on a refresh token string.
 */
namespace Velrarix.CMS.ApiWeb.Helpers.Authentication
{
	public interface IRefreshTokenValidator
    {
        bool Validate(string refreshToken);
    }
}
