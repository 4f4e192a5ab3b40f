/*
 * Enumerates the four result codes a soft-client unlock can report.
 */
namespace Velrarix.CMS.ApiWeb.Services
{
    public enum SoftClientUnlockResponse
    {
        ValidCredentials,
        InvalidRequest,
        InvalidCredentials,
        AccountLocked
    }
}
