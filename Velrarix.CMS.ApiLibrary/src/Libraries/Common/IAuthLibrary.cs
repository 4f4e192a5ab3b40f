namespace Velrarix.CMS.ApiLibrary.Libraries.Common;

/// <summary>
/// Returns a plain string rather than an ICMSResponse, so a failure cannot be reported through
/// Success or ErrorType here.
/// </summary>
public interface IAuthLibrary
{
    /// <summary>
    /// Gets the Hashed version of the user password if a user with this username exists.
    /// </summary>
    string GetPasswordHashByUsername(string userName);
}
