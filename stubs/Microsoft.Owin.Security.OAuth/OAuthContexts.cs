// A stand-in for the provider contexts of the package Microsoft.Owin.Security.OAuth: only the members
// their callers use.
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Text;

namespace Microsoft.Owin.Security.OAuth
{
    /// <summary>
    /// A step of a token request that the provider accepts (Validated) or refuses (Rejected,
    /// SetError). SetError rejects as well; an error without a description sends the error alone.
    /// </summary>
    public abstract class BaseValidatingContext
    {
        protected BaseValidatingContext(IOwinContext context, OAuthAuthorizationServerOptions options)
        {
            OwinContext = context;
            Options = options;
        }

        public IOwinContext OwinContext { get; private set; }

        public IOwinRequest Request { get { return OwinContext.Request; } }

        public OAuthAuthorizationServerOptions Options { get; private set; }

        public bool IsValidated { get; private set; }

        public bool HasError { get; private set; }

        public string Error { get; private set; }

        public string ErrorDescription { get; private set; }

        public virtual bool Validated()
        {
            IsValidated = true;
            HasError = false;
            return true;
        }

        public virtual void Rejected()
        {
            IsValidated = false;
            HasError = false;
        }

        public void SetError(string error)
        {
            SetError(error, null);
        }

        public void SetError(string error, string errorDescription)
        {
            Error = error;
            ErrorDescription = errorDescription;
            Rejected();
            HasError = true;
        }
    }

    /// <summary>
    /// A step that ends with the ticket to issue.
    /// </summary>
    public abstract class BaseValidatingTicketContext : BaseValidatingContext
    {
        protected BaseValidatingTicketContext(IOwinContext context, OAuthAuthorizationServerOptions options, AuthenticationTicket ticket)
            : base(context, options)
        {
            Ticket = ticket;
        }

        public AuthenticationTicket Ticket { get; private set; }

        public bool Validated(AuthenticationTicket ticket)
        {
            Ticket = ticket;
            return Validated();
        }

        public bool Validated(ClaimsIdentity identity)
        {
            AuthenticationProperties properties = Ticket != null ? Ticket.Properties : new AuthenticationProperties();
            return Validated(new AuthenticationTicket(identity, properties));
        }
    }

    /// <summary>
    /// Authenticates the client application that sends the token request: its id and secret come
    /// in a Basic Authorization header.
    /// </summary>
    public class OAuthValidateClientAuthenticationContext : BaseValidatingContext
    {
        public OAuthValidateClientAuthenticationContext(IOwinContext context, OAuthAuthorizationServerOptions options, IFormCollection parameters)
            : base(context, options)
        {
            Parameters = parameters;
        }

        public IFormCollection Parameters { get; private set; }

        public string ClientId { get; private set; }

        public bool Validated(string clientId)
        {
            ClientId = clientId;
            return Validated();
        }

        /// <summary>
        /// Reads "Authorization: Basic base64(id:secret)". On success the id becomes the client id
        /// of the request.
        /// </summary>
        public bool TryGetBasicCredentials(out string clientId, out string clientSecret)
        {
            clientId = null;
            clientSecret = null;

            string authorization = Request.Headers.Get("Authorization");
            if (string.IsNullOrWhiteSpace(authorization) || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            try
            {
                string text = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring("Basic ".Length).Trim()));
                int delimiter = text.IndexOf(':');
                if (delimiter < 0)
                {
                    return false;
                }
                clientId = text.Substring(0, delimiter);
                clientSecret = text.Substring(delimiter + 1);
                ClientId = clientId;
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

    }

    /// <summary>
    /// The grant_type=password request: the user's name and password.
    /// </summary>
    public class OAuthGrantResourceOwnerCredentialsContext : BaseValidatingTicketContext
    {
        public OAuthGrantResourceOwnerCredentialsContext(IOwinContext context, OAuthAuthorizationServerOptions options, string clientId, string userName, string password, IList<string> scope)
            : base(context, options, null)
        {
            ClientId = clientId;
            UserName = userName;
            Password = password;
            Scope = scope;
        }

        public string ClientId { get; private set; }

        public string UserName { get; private set; }

        public string Password { get; private set; }

        public IList<string> Scope { get; private set; }
    }

    /// <summary>
    /// The grant_type=refresh_token request: the ticket read from the refresh token.
    /// </summary>
    public class OAuthGrantRefreshTokenContext : BaseValidatingTicketContext
    {
        public OAuthGrantRefreshTokenContext(IOwinContext context, OAuthAuthorizationServerOptions options, AuthenticationTicket ticket, string clientId)
            : base(context, options, ticket)
        {
            ClientId = clientId;
        }

        public string ClientId { get; private set; }
    }


    /// <summary>
    /// The last step before the token response is written: the ticket to issue and the extra
    /// values to return beside the access token.
    /// </summary>
    public class OAuthTokenEndpointContext
    {
        public OAuthTokenEndpointContext(IOwinContext context, OAuthAuthorizationServerOptions options, AuthenticationTicket ticket)
        {
            OwinContext = context;
            Options = options;
            Identity = ticket.Identity;
            Properties = ticket.Properties;
            AdditionalResponseParameters = new Dictionary<string, object>(StringComparer.Ordinal);
            TokenIssued = Identity != null;
        }

        public IOwinContext OwinContext { get; private set; }

        public OAuthAuthorizationServerOptions Options { get; private set; }

        public ClaimsIdentity Identity { get; private set; }

        public AuthenticationProperties Properties { get; private set; }

        public IDictionary<string, object> AdditionalResponseParameters { get; private set; }

        public bool TokenIssued { get; private set; }
    }
}
