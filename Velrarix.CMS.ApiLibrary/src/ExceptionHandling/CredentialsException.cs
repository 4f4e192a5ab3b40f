namespace Velrarix.CMS.ApiLibrary.ExceptionHandling;

/// <summary>
/// Carried by a failed sign-in response so that the audit can name the account that tried to sign
/// in (see <see cref="ICMSResponse{T}.FindCredentialsExceptionUserName"/>).
/// </summary>
public class CredentialsException : Exception
{
    public CredentialsException(string userName) : base("Invalid credentials.")
    {
        UserName = userName;
    }

    public string UserName { get; }
}
